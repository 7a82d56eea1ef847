/*
 * Plain data: a 16-bit Hr value and a battery status flag.
 */
using Newtonsoft.Json;

namespace Bravevan.Renridor.Entities
{
    public class RenridorHrBroadcastData
    {
        public ushort Hr { get; set; }
        public bool BatteryStatus { get; set; }
    }
}
