using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace Bravevan.Xamarin.Xaml
{
    /// <summary>
    /// The converters that the app's XAML names as static resources.
    /// </summary>
    public class Converters : ResourceDictionary
    {
        public Converters()
        {
            Add("InverseBool", new InverseBoolConverter());
            Add("AllTrue", new AllTrueConverter());
        }

        /// <summary>
        /// True only for false, and the reverse; a value that is not a bool gives false.
        /// </summary>
        private class InverseBoolConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is false;

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => value is false;
        }

        /// <summary>
        /// For a MultiBinding: true when every value is true.
        /// </summary>
        private class AllTrueConverter : IMultiValueConverter
        {
            public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) => values.All(value => value is true);

            public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
        }
    }
}
