/*
 * Code-behind for a StackLayout whose child views come from its XAML, compiled at build time.
 */
using Xamarin.Forms.Xaml;
using Xamarin.Forms;

namespace DraviRa.Views.StudySessions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SensorDeviceList : StackLayout
    {
        public SensorDeviceList()
        {
            // Builds the children declared in the XAML, so they exist only after this call.
            InitializeComponent();
        }
    }
}
