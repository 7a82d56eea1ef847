/*
 * Participant home page that hides its title and subtitle when built, then on first appearance
 * fades and slides each into place, the subtitle 700 ms after the title.
 */
using System;
using System.Threading.Tasks;
using Bravevan.Studies.Entities.Questionnaires;
using Bravevan.Xamarin.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Participants.HomePage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ParticipantHomePage : BaseContentPage
    {
        public ParticipantHomePage() : base(new ParticipantHomePageViewModel())
        {
            InitializeComponent();

            // Labels start invisible and 20 units low, giving the animation a hidden, offset state
            // to move from.
            Title.Opacity    = 0;
            Subtitle.Opacity = 0;

            Title.TranslationY    = 20;
            Subtitle.TranslationY = 20;
        }

        private bool IsAppearingForTheFirstTime = true;

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Later appearances, such as navigating back, leave the labels as they are instead of
            // replaying the animation.
            if ( IsAppearingForTheFirstTime )
            {
                IsAppearingForTheFirstTime = false;
                AnimateTitleText();
            }
        }

        private void AnimateTitleText()
        {
            Task.Delay(700)
                .ContinueWith(async _ =>
                {
                    // The continuation may run off the UI thread, so each animation is posted to
                    // the main thread.
                    Device.BeginInvokeOnMainThread(() => FadeInFromBottom(Title));
                    await Task.Delay(700);
                    Device.BeginInvokeOnMainThread(() => FadeInFromBottom(Subtitle));
                });
        }

        private static void FadeInFromBottom(View view)
        {
            // Fade and slide start together and run for 1000 ms each; neither is awaited.
            view.FadeTo(1,1000, Easing.SinOut);
            view.TranslateTo(0,0,1000, Easing.SinOut);
        }
    }
}
