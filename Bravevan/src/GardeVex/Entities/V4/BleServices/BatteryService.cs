/*
 * Reports a wearable's battery state through requests sent over the shared request/response
 * manager. Reads take charge and charging state from a fresh device info request. Battery
 * notifications arriving on the pipe are re-raised as OnBatteryInfoUpdated. Enabling those
 * notifications reads the device's notification settings, sets the battery flag and writes them
 * back.
 */
using Bravevan.Async;
using Bravevan.Bluetooth;
using Bravevan.GardeVex.Entities.ProtoClasses;
using Bravevan.GardeVex.Entities.ProtoClasses.Notification;
using Bravevan.GardeVex.Entities.ProtoClasses.Request;
using Bravevan.GardeVex.Extensions;
using Bravevan.GardeVex.Managers;
using Bravevan.Serialization.Protobuf;
using Bravevan.Util.ByteArray;
using System;
using System.Threading.Tasks;
using Google.Protobuf.WellKnownTypes;

namespace Bravevan.GardeVex.Entities.V4.BleServices
{
    public class BatteryService
    {
        /// <summary>
        /// Listed in V4Constants.RequiredCharacteristics, so a connection checks for it.
        /// </summary>
        internal static readonly string CharacteristicUuid = "2A19";

        public event Action<BatteryNotification> OnBatteryInfoUpdated;

        private DeviceInfoService DeviceInfoService { get; }
        private RequestResponseManager RequestResponseManager { get; }

        internal BatteryService(
            DeviceInfoService deviceInfoService,
            PipeService pipeService,
            RequestResponseManager requestResponseManager)
        {
            DeviceInfoService = deviceInfoService;
            RequestResponseManager = requestResponseManager;

            // Subscribed once per instance; notifications of any case other than Battery are
            // ignored here.
            pipeService.OnWearableNotification += (notification) =>
            {
                if (notification.NotifCase == Notification.NotifOneofCase.Battery)
                {
                    OnBatteryInfoUpdated?.Invoke(notification.Battery);
                }
            };
        }

        public async Task<(int batteryPercentage, bool isCharging)> ReadBatteryState()
        {
            // Passing true skips the cached info, so the level read is current, and the cache is
            // refreshed as a side effect.
            var deviceInfo = await DeviceInfoService.Read(true);
            return ((int)deviceInfo.BatteryCharge, deviceInfo.BatteryCharging);
        }

        public async Task EnableBatteryNotifications()
        {
            // The current settings are fetched first so that other notification flags keep their
            // values when the settings are written back.
            var getResponse = await RequestResponseManager.SendRequest(new Request
            {
                GetNotificationsSettings = new Empty()
            });
            // An error in the response is turned into an exception by ResponseErrorExtensions and
            // thrown before Ok is read.
            getResponse.GetNotificationsSettings.Error?.Throw();

            var settings = getResponse.GetNotificationsSettings.Ok;
            settings.EnableBattery = true;

            await RequestResponseManager.SendRequest(new Request
            {
                SetNotificationsSettings = settings
            });
        }
    }
}
