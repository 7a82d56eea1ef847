/*
 * Pairs a RenridorDeviceInfo with a RenridorHrBroadcastData value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json;

namespace Bravevan.Renridor.Entities
{
    public class RenridorHrBroadcastInfo
    {
        public RenridorDeviceInfo DeviceInfo { get; set; }
        public RenridorHrBroadcastData HrData { get; set; }
    }
}
