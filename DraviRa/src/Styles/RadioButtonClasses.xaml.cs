/*
 * Code-behind for a resource dictionary whose XAML is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RadioButtonClasses : ResourceDictionary
    {
        /// <summary>
        /// Without InitializeComponent, the XAML-declared entries would never be added here.
        /// </summary>
        public RadioButtonClasses() => InitializeComponent();
    }
}
