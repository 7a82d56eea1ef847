/*
 * Code-behind for a Frame-based list item whose constructor only builds its build-time-compiled
 * XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Participants.ResearcherNotes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResearcherNoteListItem : Frame
    {
        public ResearcherNoteListItem()
        {
            InitializeComponent();
        }
    }
}
