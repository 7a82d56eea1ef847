/*
 * Holds three wearable lists as injectable state: every known device, those of the current study
 * and those of the current participant. AllWearables starts as an empty list, while the other two
 * stay null until assigned. Each setter notifies only when a different instance is assigned.
 * Changes inside AllWearables go unreported, while the two ObservableCollections report item
 * changes through their own CollectionChanged event.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using DraviRa.Models;
using Bravevan.Reactive;
using static Bravevan.DependencyInjection.Injector;

namespace DraviRa.States
{
    [Singleton]
    public class WearableState : BasePropertyChangedNotifier
    {
        /// <summary>
        /// Starts empty so readers can enumerate it before any assignment.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        List<ISensorDeviceModel> allWearables = new List<ISensorDeviceModel>();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ObservableCollection<ISensorDeviceModel> studyWearables;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ObservableCollection<ISensorDeviceModel> participantWearables;

        public List<ISensorDeviceModel> AllWearables
        {
            get => allWearables;
            set
            {
                if (Equals(allWearables, value))
                {
                    return;
                }

                allWearables = value;
                RaisePropertyChangedEvent(nameof(AllWearables));
            }
        }

        /// <summary>
        /// Replacing the collection notifies, but handlers attached to the old instance's
        /// CollectionChanged stay on that old instance.
        /// </summary>
        public ObservableCollection<ISensorDeviceModel> StudyWearables
        {
            get => studyWearables;
            set
            {
                if (Equals(studyWearables, value))
                {
                    return;
                }

                studyWearables = value;
                RaisePropertyChangedEvent(nameof(StudyWearables));
            }
        }

        public ObservableCollection<ISensorDeviceModel> ParticipantWearables
        {
            get => participantWearables;
            set
            {
                if (Equals(participantWearables, value))
                {
                    return;
                }

                participantWearables = value;
                RaisePropertyChangedEvent(nameof(ParticipantWearables));
            }
        }
    }
}
