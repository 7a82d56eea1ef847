/*
 * Code-behind for a MenuItem subclass whose content comes entirely from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Bravevan.Xamarin.Views.Buttons;

namespace DraviRa.Views.FlyoutMenu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuItemWithPrimaryButton : MenuItem
    {
        public MenuItemWithPrimaryButton()
        {
            // Builds the elements declared in the paired XAML.
            InitializeComponent();
        }
    }
}
