/*
 * Caches the signed-in researcher or participant and the data of the open study, and raises a
 * property-changed notification when any of them is replaced. Most setters skip the notification
 * when object.Equals reports the same value. For the arrays and lists that means the same
 * instance, so changing a list in place notifies no one unless AddSession, ReplaceSession or
 * RaiseStudyParticipantsChanged raises it. The constructor builds observables on these
 * notifications: a participant-selection stream that drops nulls, and streams that hand out the
 * current sessions and participants lists.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reactive.Linq;
using Bravevan.Logging;
using Bravevan.Reactive;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Entities.Questionnaires;
using Bravevan.Xamarin.Managers;
using Bravevan.Util.Lists;
using static Bravevan.DependencyInjection.Injector;

namespace DraviRa.States
{
    [Singleton]
    public class StudyState : BasePropertyChangedNotifier
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        StudyResearcher loggedInResearcher;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Bravevan.Studies.Entities.Study[] loggedInResearcherStudies;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        StudyParticipant loggedInParticipant;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        StudySession loggedInParticipantSession;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Bravevan.Studies.Entities.Study studyEntity;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        StudyParticipant currentParticipant;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        StudyActivity[] studyActivities;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Questionnaire[] studyQuestionnaires;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        List<StudyParticipant> studyParticipants;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        List<StudySession> studySessions;

        /// <summary>
        /// Setting this to null is what AppState's logout stream listens for; null over null raises
        /// nothing, so no second logout is signalled.
        /// </summary>
        public StudyResearcher LoggedInResearcher
        {
            get => loggedInResearcher;
            set
            {
                if (Equals(loggedInResearcher, value))
                {
                    return;
                }

                loggedInResearcher = value;
                RaisePropertyChangedEvent(nameof(LoggedInResearcher));
            }
        }

        public Bravevan.Studies.Entities.Study[] LoggedInResearcherStudies
        {
            get => loggedInResearcherStudies;
            set
            {
                if (Equals(loggedInResearcherStudies, value))
                {
                    return;
                }

                loggedInResearcherStudies = value;
                RaisePropertyChangedEvent(nameof(LoggedInResearcherStudies));
            }
        }

        public StudyParticipant LoggedInParticipant
        {
            get => loggedInParticipant;
            set
            {
                if (Equals(loggedInParticipant, value))
                {
                    return;
                }

                loggedInParticipant = value;
                RaisePropertyChangedEvent(nameof(LoggedInParticipant));
            }
        }

        public StudySession LoggedInParticipantSession
        {
            get => loggedInParticipantSession;
            set
            {
                if (Equals(loggedInParticipantSession, value))
                {
                    return;
                }

                loggedInParticipantSession = value;
                RaisePropertyChangedEvent(nameof(LoggedInParticipantSession));
            }
        }

        public Bravevan.Studies.Entities.Study CurrentStudy
        {
            get => studyEntity;
            set
            {
                if (Equals(studyEntity, value))
                {
                    return;
                }

                studyEntity = value;
                RaisePropertyChangedEvent(nameof(CurrentStudy));
            }
        }

        public StudyParticipant CurrentParticipant
        {
            get => currentParticipant;
            set
            {
                // There is no equality check, so reassigning the same participant raises again and
                // OnParticipantSelected emits it again.
                currentParticipant = value;
                RaisePropertyChangedEvent(nameof(CurrentParticipant));
            }
        }

        public StudyActivity[] StudyActivities
        {
            get => studyActivities;
            set
            {
                if (Equals(studyActivities, value))
                {
                    return;
                }

                studyActivities = value;
                RaisePropertyChangedEvent(nameof(StudyActivities));
            }
        }

        public Questionnaire[] StudyQuestionnaires
        {
            get => studyQuestionnaires;
            set
            {
                if (Equals(studyQuestionnaires, value))
                {
                    return;
                }

                studyQuestionnaires = value;
                RaisePropertyChangedEvent(nameof(StudyQuestionnaires));
            }
        }

        /// <summary>
        /// Changing this list in place does not notify; call RaiseStudyParticipantsChanged
        /// afterwards so OnStudyParticipantsChanged emits.
        /// </summary>
        public List<StudyParticipant> StudyParticipants
        {
            get => studyParticipants;
            set
            {
                if (Equals(studyParticipants, value))
                {
                    return;
                }

                studyParticipants = value;
                RaisePropertyChangedEvent(nameof(StudyParticipants));
            }
        }

        /// <summary>
        /// This is null after ClearCurrentStudy, and AddSession and ReplaceSession dereference it,
        /// so it must be set again before they are called.
        /// </summary>
        public List<StudySession> StudySessions
        {
            get => studySessions;
            set
            {
                if (Equals(studySessions, value))
                {
                    return;
                }

                studySessions = value;
                RaisePropertyChangedEvent(nameof(StudySessions));
            }
        }

        public IObservable<StudyParticipant> OnParticipantSelected { get; }
        public IObservable<IList<StudySession>> OnStudySessionsChanged { get; }
        public IObservable<IList<StudyParticipant>> OnStudyParticipantsChanged { get; }

        /// <inheritdoc />
        public StudyState()
        {
            // Select reads CurrentParticipant when the notification arrives instead of taking it
            // from the event, and Where keeps a cleared participant from reaching subscribers.
            OnParticipantSelected = this.PropertyChangedBehaviorSubject(nameof(CurrentParticipant))
                .Where(_ => CurrentParticipant != null)
                .Select(_ => CurrentParticipant);

            // Subscribed in the constructor so every selection is logged; the null filter above
            // keeps participant.Id from failing.
            OnParticipantSelected.SubscribeSafely(participant => Logger.Debug($"ParticipantSelected (id = {participant.Id})"));

            // Emits the list current at notification time, which can be null after
            // ClearCurrentStudy, or the same instance after in-place changes.
            OnStudySessionsChanged = this.PropertyChangedObservable(nameof(StudySessions)).Select(_ => StudySessions);
            OnStudyParticipantsChanged = this.PropertyChangedObservable(nameof(StudyParticipants)).Select(_ => StudyParticipants);
        }

        /// <summary>
        /// Lets callers that changed StudyParticipants in place raise the notification that the
        /// setter would skip for the same instance.
        /// </summary>
        public void RaiseStudyParticipantsChanged()
        {
            RaisePropertyChangedEvent(nameof(StudyParticipants));
        }

        void RaiseStudySessionsChanged()
        {
            RaisePropertyChangedEvent(nameof(StudySessions));
        }

        public void AddSession(StudySession session)
        {
            // Adds to the existing list instance, so the setter never runs and the notification
            // has to be raised by hand below.
            StudySessions.Add(session);

            RaiseStudySessionsChanged();
        }

        public void ReplaceSession(StudySession old, StudySession @new)
        {
            // Matches by UniqueKey rather than by reference, so old can be a different object from
            // the cached one with the same key.
            var foundSession = StudySessions.FirstOrDefault(s => s.UniqueKey == old.UniqueKey);
            if (foundSession != null)
            {
                StudySessions.Replace(foundSession, @new);
            }
            else
            {
                // Throws before any notification when no cached session has the same UniqueKey,
                // leaving the list unchanged.
                throw new InvalidOperationException($"StudySession doesn't exist in cache: '{old}'.");
            }

            RaiseStudySessionsChanged();
        }

        public void ClearCurrentUser()
        {
            // Each assignment notifies only if the property was not already null;
            // LoggedInResearcher going null also feeds AppState's logout stream.
            LoggedInResearcher = null;
            LoggedInResearcherStudies = null;
            LoggedInParticipant = null;
        }

        public void ClearCurrentStudy()
        {
            // Each property notifies only if it held a value, so subscribers of
            // OnStudySessionsChanged and OnStudyParticipantsChanged can receive null here.
            CurrentStudy = null;
            StudySessions = null;
            StudyActivities = null;
            StudyParticipants = null;
        }
    }
}
