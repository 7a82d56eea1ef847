/*
 * Code-behind for a MenuItem subclass that adds no logic beyond loading its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.FlyoutMenu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VersionMenuItem : MenuItem
    {
        public VersionMenuItem()
        {
            InitializeComponent();
        }
    }
}
