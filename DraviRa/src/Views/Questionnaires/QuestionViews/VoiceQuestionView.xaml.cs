/*
 * Binds the view to its view model and scrolls to the bottom of the content each time recording
 * stops.
 */
using System;
using System.Reactive.Linq;
using Bravevan.Reactive;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Questionnaires.QuestionViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VoiceQuestionView
    {
        public VoiceQuestionView(VoiceQuestionViewModel voiceQuestionViewModel)
        {
            BindingContext = voiceQuestionViewModel;

            InitializeComponent();
            
            // Only IsRecording changes that leave it false pass the filter; the animated scroll's
            // task is not awaited.
            voiceQuestionViewModel.PropertyChangedObservable(nameof(voiceQuestionViewModel.IsRecording))
                .Where(_ => !voiceQuestionViewModel.IsRecording)
                .Subscribe(() => ScrollView.ScrollToAsync(0, ScrollView.Content.Height, true));
        }
    }
}
