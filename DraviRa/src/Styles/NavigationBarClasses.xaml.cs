/*
 * Code-behind for a XAML resource dictionary that is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NavigationBarClasses : ResourceDictionary
    {
        /// <summary>
        /// InitializeComponent fills the dictionary from its paired XAML when an instance is
        /// constructed.
        /// </summary>
        public NavigationBarClasses() => this.InitializeComponent();
    }
}
