/*
 * Shows the participant device pairing screen, passing a new ParticipantDevicePairingPageViewModel
 * to BaseContentPage for each page.
 */
using Bravevan.Xamarin.Views;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.DevicePairing
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ParticipantDevicePairingPage : BaseContentPage
    {
        public ParticipantDevicePairingPage() : base(new ParticipantDevicePairingPageViewModel())
        {
            InitializeComponent();
        }
    }
}
