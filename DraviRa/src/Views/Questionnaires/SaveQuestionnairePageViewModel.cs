/*
 * Saves the current questionnaire answers as an event on the study session named in the navigation
 * query, then shows thank-you text, synchronizes study data and navigates back. Shell passes the
 * session key through ApplyQueryAttributes. OnAppearing then drives the sequence: save, set
 * IsSaved and the thank-you text, sync, and finally navigate two levels up. Navigation runs in a
 * finally block, so the page closes even if saving or syncing throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using System.Web;
using Bravevan.DependencyInjection;
using Bravevan.Logging;
using DraviRa.Managers;
using DraviRa.Managers.Studies;
using DraviRa.Resources;
using DraviRa.States;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Entities.Questionnaires;
using Bravevan.Xamarin.ViewModels;
using Xamarin.Forms;

namespace DraviRa.Views.Questionnaires
{
    public class SaveQuestionnairePageViewModel : BasePageViewModel, IQueryAttributable
    {
        private string _userText;

        public string UserText
        {
            get => _userText;
            set
            {
                // Ordinal comparison skips the change notification when the same text is assigned
                // again.
                if (string.Equals(_userText, value, StringComparison.Ordinal)) return;
                _userText = value;
                OnPropertyChanged();
            }
        }

        public bool IsSaved
        {
            get => _isSaved;
            set
            {
                if (_isSaved == value) return;
                _isSaved = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Each access resolves the service from the injector again; nothing is cached in this
        /// class.
        /// </summary>
        private StudyState StudyState => Injector.Get<StudyState>();
        private AppManager AppManager => Injector.Get<AppManager>();
        private StudyDataManager StudyDataManager => Injector.Get<StudyDataManager>();
        private QuestionnaireState QuestionnaireState => Injector.Get<QuestionnaireState>();
        private StudyDataSynchronizationManager DataSyncManager => Injector.Get<StudyDataSynchronizationManager>();

        private string _sessionUniqueKey;

        private string SessionUniqueKey
        {
            get => _sessionUniqueKey;
            set
            {
                if (string.Equals(_sessionUniqueKey, value, StringComparison.Ordinal)) return;
                _sessionUniqueKey = value;
                OnPropertyChanged();
            }
        }

        private async Task SaveQuestionnaire()
        {
            // First throws when no session has this key, which skips IsSaved and the thank-you
            // text and goes straight to navigation.
            StudySession session = StudyState.StudySessions.First(s => s.UniqueKey == SessionUniqueKey);
            Questionnaire q = QuestionnaireState.Questionnaire;

            Answer[] answers = QuestionnaireState.Answers;

            await StudyDataManager.CommitEvent(new QuestionnaireEvent
            {
                Answers = answers,
                Questionnaire = q,
                Time = DateTime.Now,
            }, session);
        }

        private bool _isSaved = false;

        protected override void OnAppearing(bool isFirstAppearance, CompositeDisposable visibilityDisposer)
        {
            base.OnAppearing(isFirstAppearance, visibilityDisposer);
            UserText = i18n.Content.SavingQuestionnaire;

            AppManager.ExecuteSafely(async () =>
            {
                try
                {
                    // Pairing the save with a delay keeps the saving text visible for at least 1.3
                    // seconds: a 0.2 s commit still waits 1.3 s, while a 2 s commit waits 2 s.
                    await Task.WhenAll(SaveQuestionnaire(), Task.Delay(1300));
                    IsSaved = true;
                    UserText = i18n.Content.ThankYou;
                    // A sync failure is not caught here, so only the finally block's navigation
                    // follows it.
                    await Task.WhenAll(DataSyncManager.SynchronizeStudyData(), Task.Delay(900));
                }
                finally
                {
                    await Shell.Current.GoToAsync("../..");
                }
            });
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey("sessionUniqueKey"))
            {
                // The key arrives URL-encoded in the query string, so it is decoded first; without
                // the key, the previous value is kept.
                SessionUniqueKey = HttpUtility.UrlDecode(query["sessionUniqueKey"]);
            }
        }

        private static readonly ILogger Logger = ILoggerFactory.ForClass();
    }
}
