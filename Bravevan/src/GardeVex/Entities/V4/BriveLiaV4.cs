/*
 * Models a V4 wearable. It decodes the chip ID and the hardware and firmware versions from the
 * advertisement's manufacturer data, matches devices by the trailing digits of that chip ID, and
 * builds the BLE services after a connection. InitializeServicesAfterConnection creates the pipe
 * service first, then one request manager over it, then the services that depend on them. The
 * service properties look up what that method added. A disconnect clears the services, so the
 * method has to run again after each reconnection.
 */
using Bravevan.Bluetooth;
using Bravevan.Bluetooth.DeviceIdentifiers;
using Bravevan.Bluetooth.Extensions;
using Bravevan.GardeVex.Entities.V4.BleServices;
using Bravevan.GardeVex.Managers;
using Bravevan.GardeVex.Util;
using Bravevan.Logging;
using Bravevan.Util.ByteArray;
using System;

namespace Bravevan.GardeVex.Entities.V4
{
    public static class V4Constants
    {
        public static readonly string AdvertizedServiceUuid = DeviceInfoService.ServiceUuid;
        /// <summary>
        /// Characteristics that a connected device must offer.
        /// </summary>
        public static readonly string[] RequiredCharacteristics =
        {
            PipeService.CharacteristicUuid,
            BatteryService.CharacteristicUuid,
            "8ec90003-f315-4f60-9fb8-838830daea50",
        };

        /// <summary>
        /// The same list without the third entry.
        /// </summary>
        public static readonly string[] RequiredCharacteristicsForDebug =
        {
            PipeService.CharacteristicUuid,
            BatteryService.CharacteristicUuid
        };
    }

    /// <summary>
    /// Information decoded from the advertisement; not the entity of the same name in
    /// Bravevan.GardeVex.Entities, nor the protobuf response type that DeviceInfoService returns.
    /// </summary>
    public class WearableInfo
    {
        public String ChipId { get; set; }

        public Version HardwareVersion { get; set; }

        public Version FirmwareVersion { get; set; }
    }

    public class LastDigitsOfChipId : IDeviceIdentifier
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();
        private string Digits { get; }

        public LastDigitsOfChipId(int digits)
        {
            // Stored as a decimal string, so 42 becomes "42" and leading zeros can't be expressed.
            Digits = $"{digits}";
        }

        public override bool Matches(string macAddress, AdvertisementData deviceAdvertisementData)
        {
            // A chip ID "123456789042" matches digits 42. A parse failure, such as manufacturer
            // data that is too short, is logged and counts as no match.
            try
            {
                var deviceInfo = BriveLiaV4.ParseWearableInfo(deviceAdvertisementData);
                return (deviceInfo.ChipId ?? "").EndsWith(Digits);
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return false;
            }
        }
    }

    public class BriveLiaV4
    {
        /// <summary>
        /// One static serializer decodes every numeric field in ParseWearableInfo.
        /// </summary>
        private static readonly ByteSerializer BytesSerializer = new ByteSerializer(true);

        private BleServicesAccessor Services { get; }
        public WearableInfo PublicInfo { get; }

        public TimeService Time => Services.Get<TimeService>();

        public DeviceInfoService DeviceInfo => Services.Get<DeviceInfoService>();

        public BatteryService Battery => Services.Get<BatteryService>();

        public SessionService Session => Services.Get<SessionService>();

        public MeasurementService Measurements => Services.Get<MeasurementService>();

        public LogsService Logs => Services.Get<LogsService>();

        public IBluetoothDevice BluetoothDevice { get; }

        public BriveLiaV4(IBluetoothDevice bluetoothDevice)
        {
            PublicInfo = ParseWearableInfo(bluetoothDevice.AdvertisementData);
            BluetoothDevice = bluetoothDevice;
            Services = new BleServicesAccessor(bluetoothDevice);

            // Clearing on disconnect drops the services that InitializeServicesAfterConnection
            // created.
            bluetoothDevice.OnDisconnected += () => Services.Clear();
        }

        internal void InitializeServicesAfterConnection(IBluetoothCharacteristic[] characteristics)
        {
            // The pipe characteristic is the first one matching PipeService.CharacteristicUuid,
            // and every other service talks through this pipe.
            var pipeService = Services.Add(new PipeService(BluetoothDevice, characteristics.FirstThatMatches(PipeService.CharacteristicUuid)));
            // One request manager is shared by all services below, so their requests go through
            // the same pipe.
            var requestManager = new RequestResponseManager(pipeService);
            var deviceInfoService = Services.Add(new DeviceInfoService(requestManager));
            Services.Add(new BatteryService(deviceInfoService, pipeService, requestManager));
            Services.Add(new TimeService(requestManager));
            Services.Add(new SessionService(pipeService, requestManager));
            // The measurement service is given the firmware version decoded from the
            // advertisement, not one read after connecting.
            Services.Add(new MeasurementService(requestManager, PublicInfo.FirmwareVersion));
            Services.Add(new LogsService(requestManager));
        }

        /// <summary>
        /// Layout: byte 0 is skipped, bytes 1–8 hold the chip ID, and six 2-byte fields start at
        /// offsets 9, 11, 13, 15, 17 and 19. Data shorter than 21 bytes makes Array.Copy throw.
        /// </summary>
        public static WearableInfo ParseWearableInfo(AdvertisementData advertisementData)
        {
            var chipIdBytes = new byte[8];
            Array.Copy(advertisementData.ManufacturerSpecificData, 1, chipIdBytes, 0, 8);

            var hardwareMajorVersionBytes = new byte[2];
            Array.Copy(advertisementData.ManufacturerSpecificData, 9, hardwareMajorVersionBytes, 0, 2);

            var hardwareMinorVersionBytes = new byte[2];
            Array.Copy(advertisementData.ManufacturerSpecificData, 11, hardwareMinorVersionBytes, 0, 2);

            var hardwarePointVersionBytes = new byte[2];
            Array.Copy(advertisementData.ManufacturerSpecificData, 13, hardwarePointVersionBytes, 0, 2);

            var firmwareMajorVersionBytes = new byte[2];
            Array.Copy(advertisementData.ManufacturerSpecificData, 15, firmwareMajorVersionBytes, 0, 2);

            var firmwareMinorVersionBytes = new byte[2];
            Array.Copy(advertisementData.ManufacturerSpecificData, 17, firmwareMinorVersionBytes, 0, 2);

            var firmwarePointVersionBytes = new byte[2];
            Array.Copy(advertisementData.ManufacturerSpecificData, 19, firmwarePointVersionBytes, 0, 2);

            UInt64 chipIdBigEndian = BytesSerializer.DeserializeUInt64(chipIdBytes);
            UInt16 hardwareMajorVersion = BytesSerializer.DeserializeUInt16(hardwareMajorVersionBytes);
            UInt16 hardwareMinorVersion = BytesSerializer.DeserializeUInt16(hardwareMinorVersionBytes);
            UInt16 hardwarePointVersion = BytesSerializer.DeserializeUInt16(hardwarePointVersionBytes);
            UInt16 firmwareMajorVersion = BytesSerializer.DeserializeUInt16(firmwareMajorVersionBytes);
            UInt16 firmwareMinorVersion = BytesSerializer.DeserializeUInt16(firmwareMinorVersionBytes);
            UInt16 firmwarePointVersion = BytesSerializer.DeserializeUInt16(firmwarePointVersionBytes);

            return new WearableInfo
            {
                ChipId = $"{chipIdBigEndian}",
                HardwareVersion = Version.Parse($"{hardwareMajorVersion}.{hardwareMinorVersion}.{hardwarePointVersion}"),
                FirmwareVersion = Version.Parse($"{firmwareMajorVersion}.{firmwareMinorVersion}.{firmwarePointVersion}"),
            };
        }
    }
}
