/*
 * Constant names of embedded icon resources, shaped like manifest resource names: namespace, then
 * the Resources folder, then the file name. A constant that does not match an embedded file's name
 * will fail to resolve when loaded.
 */
namespace SelbeVan.HapticDevices
{
    public static class Resources
    {
        /// <summary>
        /// These are const fields, so their values compile into callers, and changing a path
        /// requires rebuilding any dependent assemblies.
        /// </summary>
        public const string AccelerometerIcon = "SelbeVan.HapticDevices.Resources.accelerometer.png";
        public const string AmbientTempIcon   = "SelbeVan.HapticDevices.Resources.ambient-temp.png";
        /// <summary>
        /// Five battery icons, from empty to full, allow picking an image by charge in quarter
        /// steps.
        /// </summary>
        public const string BatteryEmptyIcon  = "SelbeVan.HapticDevices.Resources.battery-empty.png";
        public const string BatteryQuarterIcon = "SelbeVan.HapticDevices.Resources.battery-quarter.png";
        public const string BatteryHalfIcon = "SelbeVan.HapticDevices.Resources.battery-half.png";
        public const string BatteryThreeQuartersIcon = "SelbeVan.HapticDevices.Resources.battery-three-quarters.png";
        public const string BatteryFullIcon = "SelbeVan.HapticDevices.Resources.battery-full.png";
        public const string GyroscopeIcon = "SelbeVan.HapticDevices.Resources.accelerometer.png"; // Don't have a gyro resource yet so reusing accelerometer
        public const string HeartRateIcon = "SelbeVan.HapticDevices.Resources.heart-rate.png";
        public const string HumidityIcon  = "SelbeVan.HapticDevices.Resources.humidity.png";
        public const string NoiseLevelIcon = "SelbeVan.HapticDevices.Resources.noise-level.png";
        public const string PressureIcon = "SelbeVan.HapticDevices.Resources.pressure.png";
        public const string SkinTempIcon  = "SelbeVan.HapticDevices.Resources.skin-temp.png";
        public const string WearableBlueIcon = "SelbeVan.HapticDevices.Resources.wearable_b.png";
        public const string WearableRedIcon   = "SelbeVan.HapticDevices.Resources.wearable_r.png";
        public const string WearableGreenIcon = "SelbeVan.HapticDevices.Resources.wearable_g.png";
        public const string WearableYellowIcon = "SelbeVan.HapticDevices.Resources.wearable_y.png";
        /// <summary>
        /// Points at wearable_raw.png, the only wearable image without a colour suffix.
        /// </summary>
        public const string WearableNoLightIcon = "SelbeVan.HapticDevices.Resources.wearable_raw.png";
    }
}
