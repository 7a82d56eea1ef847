/*
 * Plain device description with an OnDisconnected event. RaiseOnDisconnected invokes the handlers
 * and does nothing when none are attached.
 */
using Newtonsoft.Json;
using Newtonsoft.Json;
using System;

namespace Bravevan.Renridor.Entities
{
    public class RenridorDeviceInfo
    {
        public string Address { get; set; }
        public string DeviceId { get; set; }
        public bool IsConnectable { get; set; }
        public string Name { get; set; }
        public int Rssi { get; set; }

        public event Action OnDisconnected;
        public void RaiseOnDisconnected()
        {
            OnDisconnected?.Invoke();
        }
    }
}
