/*
 * Transfer form of a device's identity, manufacturer and charge level.
 */
using System.ComponentModel;
using Bravevan.BikePowerMeter.Entities;
using Bravevan.BikePowerMeter.Entities.Data.Common;
using Bravevan.Serialization.Dtos;

namespace Bravevan.BikePowerMeter.Dtos
{
    public class DeviceInfoDto : EntityDto<DeviceInfo>
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public int deviceId;
        public SupportedManufacturers manufacturer;
        public BatteryStatus.BatteryStatusValues chargeLevel;

        public override void ConvertTo(out DeviceInfo entity)
        {
            // DeviceInfo has no parameterless constructor and a get-only DeviceId, so the id is
            // passed in here before the remaining values are populated.
            entity = new DeviceInfo(deviceId);
            PopulateEntityWithDto(entity);
        }
    }
}
