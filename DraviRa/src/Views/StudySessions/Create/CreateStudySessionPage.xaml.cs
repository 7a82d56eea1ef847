/*
 * Compiled XAML page whose constructor creates a new CreateStudySessionPageViewModel and passes it
 * to the BaseContentPage base constructor.
 */
using Bravevan.Xamarin.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.StudySessions.Create
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreateStudySessionPage : BaseContentPage
    {
        public CreateStudySessionPage() : base(new CreateStudySessionPageViewModel())
        {
            // Builds the XAML controls only after the base constructor has received the view
            // model.
            InitializeComponent();
        }
    }
}
