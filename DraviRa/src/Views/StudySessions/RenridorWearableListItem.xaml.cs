using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraviRa.Models;
using DraviRa.Views.RenridorDevice;
using DraviRa.Views.SensorDevices;

namespace DraviRa.Views.StudySessions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RenridorWearableListItem : Frame
    {
        public RenridorWearableListItem()
        {
            // Builds the XAML layout; compiled bindings expect a RenridorWearableViewModel binding
            // context.
            InitializeComponent();
        }
    }
}
