/*
 * A page view model adding no members; all behavior comes from BasePageViewModel.
 */
using Bravevan.Xamarin.ViewModels;

namespace DraviRa.Views.Participants.ResearcherNotes
{
    public class ResearcherNoteListPageViewModel : BasePageViewModel
    {
    }
}
