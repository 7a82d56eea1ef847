/*
 * Holds the gyroscope and accelerometer resolutions for a session; the downloader fills it from
 * the device's current sensor settings.
 */
using Bravevan.HapticDevices.Entities.V3.Accelerometer;
using Bravevan.HapticDevices.Entities.V3.Gyroscope;

namespace SelbeVan.HapticDevices.Entities.V3
{
    public class SensorsConfigs
    {
        public GyroscopeSensor.Resolutions GyroscopeResolution { get; set; }
        public AccelerometerSensor.Resolutions AccelerometerResolution { get; set; }
    }
}
