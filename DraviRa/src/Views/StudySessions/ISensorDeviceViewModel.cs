/*
 * Gives a view model read-only access to the sensor device model it shows.
 */
using DraviRa.Models;


namespace DraviRa.Views.StudySessions
{
    public interface ISensorDeviceViewModel
    {
        ISensorDeviceModel DeviceModel { get; }
    }
}
