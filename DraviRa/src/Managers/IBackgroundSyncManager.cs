/*
 * Declares one operation that schedules synchronization to run in the background.
 */
namespace DraviRa.Managers
{
    public interface IBackgroundSyncManager
    {
        void ScheduleBackgroundSynchronization();
    }
}
