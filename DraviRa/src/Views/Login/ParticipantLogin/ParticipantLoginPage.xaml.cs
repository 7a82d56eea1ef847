using DraviRa.States;
using Bravevan.Xamarin.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Login.ParticipantLogin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ParticipantLoginPage : BaseContentPage
    {
        /// <summary>
        /// Instantiates a new instance of the <see cref="ParticipantLoginPage"/> class
        /// </summary>
        public ParticipantLoginPage() : base(new ParticipantLoginPageViewModel())
        {
            // Builds the controls declared in the XAML, including VersionLabel.
            InitializeComponent();
        }

        /// <summary>
        /// Tasks to run when the page is presented.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Set on each appearance instead of bound in XAML; the version text fills the
            // placeholder in the localized Version format string, so it follows the current
            // language.
            VersionLabel.Text = string.Format(i18n.Content.Version, AppState.GetVersionText());
        }
    }
}
