/*
 * Observable record of a device's id, manufacturer and battery charge level. The id is fixed at
 * construction. Manufacturer and ChargeLevel can be set only from within the assembly, and their
 * setters raise PropertyChanged with the name supplied by CallerMemberName. ConvertTo has a new
 * DeviceInfoDto copy the values out.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Bravevan.BikePowerMeter.Dtos;
using Bravevan.BikePowerMeter.Entities.Data.Common;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.BikePowerMeter.Entities
{
    public class DeviceInfo : BaseEntity, INotifyPropertyChanged, IConvertTo<DeviceInfoDto>
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public int DeviceId { get; }

        /// <summary>
        /// Hidden from debugger views, since the Manufacturer property already shows the same
        /// value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SupportedManufacturers manufacturer = SupportedManufacturers.Unknown;

        public SupportedManufacturers Manufacturer
        {
            get => manufacturer;
            internal set
            {
                // Returning on an equal value means listeners hear only real changes; setting
                // Unknown on a fresh instance raises nothing.
                if (manufacturer == value) return;
                manufacturer = value;
                OnPropertyChanged();
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BatteryStatus.BatteryStatusValues chargeLevel = BatteryStatus.BatteryStatusValues.Unknown;

        public BatteryStatus.BatteryStatusValues ChargeLevel
        {
            get => chargeLevel;
            internal set
            {
                if (chargeLevel == value) return;
                chargeLevel = value;
                OnPropertyChanged();
            }
        }

        public DeviceInfo(int deviceId)
        {
            DeviceId = deviceId;
        }

        public void ConvertTo(out DeviceInfoDto dto)
        {
            dto = new DeviceInfoDto();
            dto.PopulateDtoWithEntity(this);
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional call makes raising with no subscribers do nothing, and handlers
            // run synchronously on the setter's thread.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
