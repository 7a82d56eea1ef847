/*
 * Fetches wearable info by sending a request with an empty WearableInfo payload and keeps the last
 * response in CachedDeviceInfo. Later reads return the cached value unless the caller bypasses the
 * cache.
 */
using Bravevan.Async;
using Bravevan.Bluetooth;
using Bravevan.GardeVex.Entities.ProtoClasses.Response;
using Bravevan.GardeVex.Managers;
using Bravevan.Serialization.Protobuf;
using Bravevan.Util.ByteArray;
using Google.Protobuf.WellKnownTypes;
using System;
using System.Threading.Tasks;

namespace Bravevan.GardeVex.Entities.V4.BleServices
{
    public class DeviceInfoService
    {
        /// <summary>
        /// V4Constants uses this as the service UUID that V4 devices advertise.
        /// </summary>
        internal static readonly string ServiceUuid = "180a";

        private RequestResponseManager RequestResponseManager { get; }
        public ProtoClasses.Response.WearableInfo CachedDeviceInfo { get; private set; }

        internal DeviceInfoService(RequestResponseManager requestResponseManager)
        {
            RequestResponseManager = requestResponseManager;
        }

        public async Task<ProtoClasses.Response.WearableInfo> Read(bool bypassCache = false)
        {
            // A request is sent when nothing is cached yet or the caller forces it; either way the
            // response replaces the cache.
            if (CachedDeviceInfo == null | bypassCache)
            {
                var response = await RequestResponseManager.SendRequest(new GardeVex.Entities.ProtoClasses.Request.Request
                {
                    WearableInfo = new Empty()
                });
                CachedDeviceInfo = response.WearableInfo;
            }
            return CachedDeviceInfo;
        }
    }
}
