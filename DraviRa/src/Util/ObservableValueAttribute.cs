using System;

namespace DraviRa.Util
{
    /// <summary>
    /// Marks a field of a partial view model that has a property of the same name, capitalized,
    /// that raises PropertyChanged when its value changes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ObservableValueAttribute : Attribute
    {
    }
}
