/*
 * Defines a StackLayout-based flyout header whose contents come from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.FlyoutMenu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FlyoutHeader : StackLayout
    {
        /// <summary>
        /// InitializeComponent builds the children declared in XAML; skipping it leaves the layout
        /// empty.
        /// </summary>
        public FlyoutHeader() => InitializeComponent();
    }
}
