/*
 * Code-behind for a page that gives the base page its view model and then builds its XAML layout.
 */
using Bravevan.Xamarin.Views;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Participants.ResearcherNotes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResearcherNoteListPage : BaseContentPage
    {
        public ResearcherNoteListPage()
            : base(new ResearcherNoteListPageViewModel())
        {
            this.InitializeComponent();
        }
    }
}
