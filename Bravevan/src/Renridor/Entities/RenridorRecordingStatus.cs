/*
 * Plain data: whether a recording is ongoing, and its entry identifier.
 */
using Newtonsoft.Json;

namespace Bravevan.Renridor.Entities
{
    public class RenridorRecordingStatus
    {
        public bool IsOngoing { get; set; }
        public string EntryId { get; set; }
    }
}
