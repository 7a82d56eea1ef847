/*
 * Code-behind for a resource dictionary whose XAML is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PickerClasses : ResourceDictionary
    {
        /// <summary>
        /// InitializeComponent fills this dictionary with the resources declared in its XAML.
        /// </summary>
        public PickerClasses() => InitializeComponent();
    }
}
