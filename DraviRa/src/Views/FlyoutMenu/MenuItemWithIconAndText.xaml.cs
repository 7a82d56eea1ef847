/*
 * Code-behind for a XAML-defined menu item whose constructor builds its declared content.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.FlyoutMenu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuItemWithIconAndText : MenuItem
    {
        public MenuItemWithIconAndText()
        {
            // Loads the build-time compiled XAML markup into this instance.
            InitializeComponent();
        }
    }
}
