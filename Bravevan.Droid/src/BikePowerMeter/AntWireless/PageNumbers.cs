/*
 * Declares byte constants for the page numbers of an ANT bike power meter, written partly in hex
 * and partly in decimal.
 */
namespace Bravevan.Droid.BikePowerMeter.AntWireless
{
    internal static class PageNumbers
    {
        public const byte AdvancedCapabilities2 = 0x02;

        public const byte StandardPowerOnly    = 0x10;
        public const byte StandardCrankTorque  = 0x12;
        public const byte TorqueEffectivenessAndPedalSmoothness = 0x13;

        /// <summary>
        /// The decimal values 80 to 82 equal 0x50 to 0x52.
        /// </summary>
        public const byte ManufacturerIdenfitication = 80;
        public const byte ProductInformation         = 81;
        public const byte BatteryStatus              = 82;

        public const byte RightForceAngle = 0xE0;
        public const byte LeftForceAngle  = 0xE1;
        public const byte PedalPosition   = 0xE2;
    }
}
