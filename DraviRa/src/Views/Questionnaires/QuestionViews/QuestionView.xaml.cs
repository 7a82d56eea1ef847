/*
 * Shows one questionnaire question. The view keeps a question view model in a two-way bindable
 * property, and each change notification for that property replaces the view's content with a view
 * that QuestionViewFactory builds from the current model.
 */
using System;
using Bravevan.Reactive;
using Bravevan.Xamarin.Bindables;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Questionnaires.QuestionViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuestionView : ContentView
    {
        private static ClassBindable<QuestionView> Bindable = new ClassBindable<QuestionView>();
        public static readonly BindableProperty QuestionViewModelProperty =
            Bindable.Property<IQuestionViewModel>(nameof(QuestionViewModel), BindingMode.TwoWay);

        public IQuestionViewModel? QuestionViewModel
        {
            get => (IQuestionViewModel?)GetValue(QuestionViewModelProperty);
            set
            {
                // An equal value returns early, so no notification is raised and the content is
                // not rebuilt.
                if (Equals(QuestionViewModel, value))
                {
                    return;
                }
                SetValue(QuestionViewModelProperty, value);
                OnPropertyChanged(nameof(QuestionViewModel));
            }
        }

        public QuestionView()
        {
            InitializeComponent();

            this.PropertyChangedObservable(nameof(QuestionViewModel))
                .Subscribe(() =>
                {
                    // The property is read again when the notification arrives, so the content
                    // follows the latest model, which may be null.
                    Content = QuestionViewFactory.GetQuestionView(QuestionViewModel);
                });
        }
    }
}
