using Xamarin.Forms;

namespace Bravevan.Xamarin.Bindables
{
    /// <summary>
    /// Creates the bindable properties of TOwner, so a control names only the property, its type
    /// and, where needed, its default value and binding mode.
    /// </summary>
    public class ClassBindable<TOwner>
    {
        public BindableProperty Property<TProperty>(string propertyName, BindingMode defaultBindingMode = BindingMode.OneWay)
            => Property(propertyName, default(TProperty), defaultBindingMode);

        public BindableProperty Property<TProperty>(string propertyName, TProperty defaultValue, BindingMode defaultBindingMode = BindingMode.OneWay)
            => BindableProperty.Create(propertyName, typeof(TProperty), typeof(TOwner), defaultValue, defaultBindingMode);
    }
}
