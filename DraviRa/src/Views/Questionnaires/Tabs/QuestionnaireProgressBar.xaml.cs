/*
 * Draws a row of frames, one per question, and a "position / count" label for a questionnaire.
 * Both numbers are bindable integers. A new count rebuilds the frames, then recolours them and
 * refreshes the label, while a new position only recolours and refreshes. Frames up to and
 * including the zero-based current position are opaque white and the rest are faded.
 */
using System;
using System.Reactive.Linq;
using Bravevan.Reactive;
using Bravevan.Xamarin.Bindables;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Questionnaires.Tabs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuestionnaireProgressBar
    {
        private static ClassBindable<QuestionnaireProgressBar> Bindable = new ClassBindable<QuestionnaireProgressBar>();

        public static readonly BindableProperty QuestionCountProperty = Bindable.Property<int>(nameof(QuestionCount), BindingMode.TwoWay);

        public static readonly BindableProperty CurrentPositionProperty = Bindable.Property<int>(nameof(CurrentPosition), BindingMode.TwoWay);

        public int QuestionCount
        {
            get => (int) GetValue(QuestionCountProperty);
            set => SetValue(QuestionCountProperty, value);
        }

        public int CurrentPosition
        {
            get => (int) GetValue(CurrentPositionProperty);
            set => SetValue(CurrentPositionProperty, value);
        }

        public QuestionnaireProgressBar()
        {
            InitializeComponent();

            // Rebuilding must come before highlighting, because HighlightBars indexes
            // BarsContainer.Children up to QuestionCount and expects exactly one child per
            // question.
            this.PropertyChangedBehaviorSubject(nameof(QuestionCount))
                .Subscribe(_ =>
                {
                    RegenerateBars();
                    HighlightBars();
                    UpdateProgressLabel();
                });

            this.PropertyChangedBehaviorSubject(nameof(CurrentPosition))
                .Subscribe(_ =>
                {
                    HighlightBars();
                    UpdateProgressLabel();
                });
        }

        private void RegenerateBars()
        {
            // Clearing first keeps the child count equal to QuestionCount, so frames from an
            // earlier count are not left behind.
            BarsContainer.Children.Clear();

            for (int ctr = 0; ctr < QuestionCount; ctr++)
            {
                BarsContainer.Children.Add(
                    new Frame
                    {
                        StyleClass = new[] {"single-progress-bar"}
                    }
                );
            }
        }

        private void HighlightBars()
        {
            for (int barIndex = 0; barIndex < QuestionCount; barIndex++)
            {
                // The comparison is inclusive: with position 2 and count 5, bars 0–2 are bright
                // and 3–4 are faded, and a negative position fades all bars.
                var barIsHighlighted = barIndex <= CurrentPosition;

                BarsContainer.Children[barIndex].BackgroundColor =
                    barIsHighlighted
                        ? Color.White
                        : Color.White.MultiplyAlpha(0.4);
            }
        }

        private void UpdateProgressLabel()
        {
            // Adding one shows a one-based position, so position 2 of 5 reads "3 / 5".
            ProgressLabel.Text = $"{CurrentPosition + 1} / {QuestionCount}";
        }
    }
}
