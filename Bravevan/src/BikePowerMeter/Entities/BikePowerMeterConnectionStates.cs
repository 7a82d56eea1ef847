/*
 * Connection state reported by IBikePowerMeter.ConnectionState and its change event.
 */
namespace Bravevan.BikePowerMeter.Entities
{
    public enum BikePowerMeterConnectionStates
    {
        Disconnected,
        Searching,
        Connected
    }
}
