/*
 * Edit-participant page that creates its own view model, keeps the hand-side picker's selected
 * index in step with the view model's selected side, and sends the hardware back button through
 * the discard-and-close command.
 */
using Bravevan.Reactive;
using Bravevan.Xamarin.Managers;
using Bravevan.Xamarin.Views;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Participants.Edit
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditParticipantPage : BaseContentPage
    {
        public EditParticipantPage() : base(new EditParticipantPageViewModel())
        {
            InitializeComponent();

            var vm = ViewModel as EditParticipantPageViewModel;

            // On each change of the selected side, its position in the available sites is found
            // and pushed to the picker as its index.
            vm.PropertyChangedObservable(nameof(vm.SelectedBravevanHandSide)).SubscribeSafely(() =>
            {
                var sites = vm.AvailableBravevanHandSites.ToList();
                var selectedSite = sites.FirstOrDefault(s => s == vm.SelectedBravevanHandSide);
                var selectedIndex = sites.IndexOf(selectedSite);
                BravevanHandSidePicker.SelectedIndex = selectedIndex;
            });
        }

        protected override bool OnBackButtonPressed()
        {
            var vm = ViewModel as EditParticipantPageViewModel;

            if (vm.DiscardAndCloseCommand.CanExecute(null))
                vm.DiscardAndCloseCommand.Execute(null);

            // Returning true marks the press as handled, so the page closes only through the
            // command and stays open when the command cannot execute.
            return true;
        }
    }
}
