/*
 * Reads skin temperature from a BLE characteristic that must be readable and notifying, decoding
 * each reading into one or two temperatures. The sensor checks the characteristic in its
 * constructor and passes each reading's bytes to the deserializer. The deserializer takes its
 * fixed reading length from the memory constants for the given wearable version. Each temperature
 * is an unsigned 16-bit value divided by 128.
 */
using System;
using System.Linq;
using Bravevan.Bluetooth;
using Bravevan.Extensions;
using Bravevan.HapticDevices.Entities.V3.MemoryManagement.Constants;
using Bravevan.HapticDevices.Entities.V3.Version;
using Bravevan.Logging;
using Bravevan.Util;
using static SelbeVan.HapticDevices.WearableUtil;

namespace Bravevan.HapticDevices.Entities.V3.SkinTemperature
{
    public class SkinTemperatureSensor : ISensor<SkinTemperatureReading>
    {
        private readonly SkinTempReadingDeserializer ReadingDeserializer;
        private static readonly ILogger Logger = ILoggerFactory.ForClass("bluetooth", "sensors");

        public const string CharacteristicUUID = "00004202-4212-42DE-1142-7842EA42D142";

        public SkinTemperatureSensor(IBluetoothCharacteristic sensorCharacteristic, WearableVersion version)
         : base(sensorCharacteristic)
        {
            // Both checks run before the deserializer is built, so an unsuitable characteristic is
            // rejected at construction.
            if (!sensorCharacteristic.IsReadable) throw new Exception("Skin temperature sensor characteristic should be readable");
            if (!sensorCharacteristic.IsNotifying) throw new Exception("Skin temperature sensor characteristic should be notifying");

            ReadingDeserializer = new SkinTempReadingDeserializer(version);
        }

        protected override SkinTemperatureReading Deserialize(byte[] bytes)
        {
            var skinTemperatureReading = ReadingDeserializer.DeserializeOne(bytes);
            Logger.TraceFn(skinTemperatureReading.ToString());
            return skinTemperatureReading;
        }
    }

    class SkinTempReadingDeserializer : StaticLengthBytesDeserializer<SkinTemperatureReading>
    {
        public override int NbBytesPerReading { get; }
        public WearableVersion Version { get; }

        public SkinTempReadingDeserializer(WearableVersion version)
        {
            Version = version;
            // First throws InvalidOperationException if the constants for this version have no
            // skin temperature entry.
            var constants =
                MemoryConstants.Sensors(version).First(reading =>
                    reading.ReadingType == typeof(SkinTemperatureReading));
            NbBytesPerReading = constants.BytesPerReading;
        }

        public override SkinTemperatureReading DeserializeOne(byte[] bytes)
        {
            var temp1 = DeserializeOneValue(bytes.Take(2).ToArray());
            float? temp2 = null;
            // A second temperature is decoded only when the hardware is 6 and exactly four bytes
            // arrive. Otherwise Temperature2 stays null and any bytes after the first two are
            // ignored.
            if (Version.Hardware == 6 && bytes.Length == 4) // 4th version digit indicates hardware's BravevanPicoH6 = HIGH sensitivity^ else BravevanPicoH4
            {
                temp2 = DeserializeOneValue(bytes.Skip(2).Take(2).ToArray());
            }

            return new SkinTemperatureReading
            {
                Temperature1 = temp1,
                Temperature2 = temp2
            };
        }

        private static float DeserializeOneValue(byte[] bytes)
        {
            var temp = Serializer.DeserializeUInt16(bytes);
            // For example, 4736 / 128 = 37.0. Values range from 0 to just under 512, in steps of
            // 1/128.
            var deserializedValue = temp / 128.0f;
            return deserializedValue;
        }
    }
}
