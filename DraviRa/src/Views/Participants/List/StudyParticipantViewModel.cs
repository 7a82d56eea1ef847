/*
 * Wraps one study participant for a list row, exposing its first device id, whether it has an
 * ongoing session, and whether it counts as the newest participant. Shared study state is fetched
 * from the injector on every access, so IsOngoing reflects current sessions, while IsNewest is
 * computed once in the constructor. The command navigates to the details page, passing the
 * participant id.
 */
using Bravevan.Reactive;
using Bravevan.Studies.Entities;
using DraviRa.Commands;
using DraviRa.States;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Bravevan.DependencyInjection;
using Bravevan.Logging;
using Xamarin.Forms;

namespace DraviRa.Views.Participants.List
{
    public class StudyParticipantViewModel : BasePropertyChangedNotifier
    {

        private bool isNewest;
        public bool IsNewest
        {
            get => isNewest; set
            {
                if (isNewest == value)
                    return;
                isNewest = value;
                OnPropertyChanged(nameof(IsNewest));
            }
        }
        public StudyParticipantViewModel(StudyParticipant participant)
        {
            Participant = participant;

            CommandFactory.Assign(this, _ => _.GoToActivitiesCommand, async () =>
            {
                await Shell.Current.GoToAsync($"ParticipantDetailsPage?participantId={Participant.Id}");
            });
            // True only if this participant is under a day old and every other participant has a
            // null or earlier creation time; with no other participants, All returns true without
            // checking age.
            IsNewest = OtherParticipants.All(p => DateTime.Now - Participant.CreationTime < TimeSpan.FromDays(1) && (p.CreationTime == null || p.CreationTime < Participant.CreationTime));

        }
        public StudyParticipant Participant { get; }

        private ICommand goToActivitiesCommand;
        public ICommand GoToActivitiesCommand
        {
            get => goToActivitiesCommand;
            set
            {
                if (Equals(goToActivitiesCommand, value))
                    return;
                goToActivitiesCommand = value;
                OnPropertyChanged(nameof(GoToActivitiesCommand));
            }
        }

        public bool IsOngoing =>
            StudyState.StudySessions?.Any(s => s.ParticipantId == Participant.Id && s.IsOngoing) == true;

        /// <summary>
        /// Null when the participant has no devices.
        /// </summary>
        public string DeviceId => Participant.Devices.FirstOrDefault()?.DeviceId;
        private StudyState StudyState => Injector.Get<StudyState>();

        private IEnumerable<StudyParticipant> OtherParticipants =>
            StudyState.StudyParticipants.Where(p => p.Id != Participant.Id);

        private static readonly ILogger Logger = ILoggerFactory.ForClass();
    }
}
