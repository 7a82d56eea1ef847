/*
 * Code-behind for a resource dictionary whose XAML is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ShadowClasses : ResourceDictionary
    {
        /// <summary>
        /// Loads the paired XAML's resources into this dictionary on construction.
        /// </summary>
        public ShadowClasses() => InitializeComponent();
    }
}
