/*
 * Takes the participant id from the navigation query; on each appearance it makes that participant
 * current and, if they have an active session, builds a SensorDeviceListViewModel for that
 * session's activity. The list uses the wearables held in WearableState at that moment. The
 * lookups in OnAppearing depend on ParticipantId having been set by ApplyQueryAttributes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using Bravevan.DependencyInjection;
using Bravevan.Xamarin.ViewModels;
using DraviRa.Managers;
using DraviRa.Managers.Studies;
using DraviRa.States;
using DraviRa.Views.StudySessions;
using Xamarin.Forms;

namespace DraviRa.Views.DevicePairing
{
    /// <summary>
    /// Lists the wearables of the participant that the activity of their ongoing session uses, to
    /// connect to them. Without an ongoing session the list stays empty.
    /// </summary>
    public class ParticipantDevicePairingPageViewModel : BasePageViewModel, IQueryAttributable
    {
        public SensorDeviceListViewModel SensorDeviceListViewModel { get; set; }

        private string ParticipantId;

        private AppManager AppManager => Injector.Get<AppManager>();
        private StudyState StudyState => Injector.Get<StudyState>();
        private WearableState WearableState => Injector.Get<WearableState>();
        private StudySessionManager StudySessionManager => Injector.Get<StudySessionManager>();

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Without the key ParticipantId keeps its previous value, possibly null, and First in
            // OnAppearing then throws when no participant matches.
            if (query.ContainsKey("participantId")) ParticipantId = query["participantId"];
        }

        protected override void OnAppearing(bool isFirstAppearance, CompositeDisposable visibilityDisposer)
        {
            base.OnAppearing(isFirstAppearance, visibilityDisposer);
            AppManager.ExecuteSafely(() =>
            {
                // Selecting the participant has StudyWearablesManager fill ParticipantWearables.
                StudyState.CurrentParticipant = StudyState.StudyParticipants.First(participant => participant.Id == ParticipantId);

                var session = StudySessionManager.GetLatestActiveSession(ParticipantId);
                // Without an active session nothing is built, so SensorDeviceListViewModel keeps
                // the value from an earlier appearance, or stays null.
                if (session == null) return;

                var activity = StudyState.StudyActivities.First(activity => activity.Id == session.ActivityId);
                // The wearables are copied into an array now, so later changes to
                // ParticipantWearables don't reach this list.
                SensorDeviceListViewModel = new SensorDeviceListViewModel(activity, WearableState.ParticipantWearables.ToArray(), () => session);
            });
        }
    }
}
