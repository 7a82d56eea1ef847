/*
 * Sensor device configuration that adds a selected operating mode on top of the inherited sensor
 * settings.
 */
using Bravevan.Studies.Entities;

namespace Bravevan.GardeVex.Entities.StudyDeviceConfigs
{
    public class BriveLiaDeviceConfigs : SensorDeviceConfigs
    {
        public BriveLiaDeviceMode Mode { get; set; }

        public BriveLiaDeviceConfigs() { }
    }
}
