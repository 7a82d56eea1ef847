using Android.OS;
using Bravevan.DependencyInjection;
using DraviRa.Managers;
using DraviRa.Managers.Studies;

namespace DraviRa.Droid.Backgrounding
{
    /// <summary>
    /// Schedules the study data sync on the activity's main thread; the sync runs in the app's
    /// process, so it ends with the activity.
    /// </summary>
    public class DroidBackgroundSyncManager : global::DraviRa.Managers.IBackgroundSyncManager
    {
        private MainActivity MainActivity { get; }

        private AppManager AppManager => Injector.Get<AppManager>();
        private StudyDataSynchronizationManager StudyDataSynchronizationManager => Injector.Get<StudyDataSynchronizationManager>();

        public DroidBackgroundSyncManager(MainActivity mainActivity)
        {
            MainActivity = mainActivity;
        }

        public void ScheduleBackgroundSynchronization()
        {
            new Handler(MainActivity.MainLooper).Post(() => AppManager.ExecuteSafely(() => StudyDataSynchronizationManager.SynchronizeStudyData()));
        }
    }
}
