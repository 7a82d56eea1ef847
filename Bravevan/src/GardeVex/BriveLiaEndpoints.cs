/*
 * Mutable struct grouping three endpoint strings; unset fields stay null.
 */
namespace Bravevan.GardeVex
{
    public struct BriveLiaEndpoints
    {
        public string FirmwareVersion;
        public string WearableUser;
        public string WearableLogs;
    }
}
