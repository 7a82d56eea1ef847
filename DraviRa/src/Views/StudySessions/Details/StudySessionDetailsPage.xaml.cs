/*
 * Code-behind for the study session details page; each instance passes its own new view model to
 * the base page.
 */
using Bravevan.Xamarin.Views;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.StudySessions.Details
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StudySessionDetailsPage : BaseContentPage
    {
        public StudySessionDetailsPage() : base(new StudySessionDetailsPageViewModel())
        {
            // Runs after the base constructor has received the view model, then loads the page's
            // compiled XAML.
            InitializeComponent();
        }
    }
}
