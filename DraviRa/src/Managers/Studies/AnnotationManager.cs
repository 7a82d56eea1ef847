/*
 * Tracks, per session UniqueKey, the start/stop annotation events that have started but are not
 * yet committed. Events are added on start, removed one at a time on commit, and read back as
 * array snapshots. Committing a session moves its pending events to the committed session's key,
 * and drops them if that session is no longer ongoing.
 */
using System.Collections.Generic;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Entities.StudyEvents;
using static Bravevan.DependencyInjection.Injector;

namespace DraviRa.Managers.Studies
{
    [Singleton]
    public class AnnotationManager
    {
        private readonly AnnotationEventStore OngoingStartStopAnnotationEvents = new AnnotationEventStore();

        public StartStopAnnotationEvent[] GetOngoingStartStopAnnotationEvent(StudySession session)
        {
            // A null or unknown session gives an empty array, and ToArray hands back a copy, so
            // callers cannot change the stored list.
            if (session != null && OngoingStartStopAnnotationEvents.ContainsKey(session.UniqueKey))
                return OngoingStartStopAnnotationEvents[session.UniqueKey].ToArray();

            return new StartStopAnnotationEvent[0];
        }

        public void RegisterStartStopAnnotationEvent(StartStopAnnotationEvent annotationEvent, StudySession session)
        {
            if (session == null)
                return;

            if (OngoingStartStopAnnotationEvents.ContainsKey(session.UniqueKey))
            {
                // Nothing checks for duplicates, so registering the same event twice stores it
                // twice.
                OngoingStartStopAnnotationEvents[session.UniqueKey].Add(annotationEvent);
            }
            else
            {
                OngoingStartStopAnnotationEvents[session.UniqueKey] = new List<StartStopAnnotationEvent>() { annotationEvent };
            }
        }

        public void OnStartStopAnnotationEventCommitted(StartStopAnnotationEvent annotationEvent, StudySession session)
        {
            // This method expects a non-null session. List.Remove deletes only the first equal
            // entry and leaves an empty list under the key.
            if (OngoingStartStopAnnotationEvents.ContainsKey(session.UniqueKey))
            {
                OngoingStartStopAnnotationEvents[session.UniqueKey].Remove(annotationEvent);
            }
        }

        public void OnSessionCommitted(StudySession oldSession, StudySession committedSession)
        {
            if (OngoingStartStopAnnotationEvents.ContainsKey(oldSession.UniqueKey))
            {
                var annotationEvents = OngoingStartStopAnnotationEvents[oldSession.UniqueKey];
                // Removing before assigning matters when both keys are equal, for example "a" to
                // "a": the list is taken out and put back, whereas assigning first and then
                // removing would drop it.
                OngoingStartStopAnnotationEvents.Remove(oldSession.UniqueKey);
                OngoingStartStopAnnotationEvents[committedSession.UniqueKey] = annotationEvents;
            }

            // A finished session keeps no pending events, even ones moved over just above.
            if (!committedSession.IsOngoing)
            {
                OngoingStartStopAnnotationEvents.Remove(committedSession.UniqueKey);
            }
        }

        private class AnnotationEventStore : Dictionary<string, List<StartStopAnnotationEvent>>
        {
        }
    }
}
