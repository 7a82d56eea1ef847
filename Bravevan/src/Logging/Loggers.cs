namespace Bravevan.Logging
{
    /// <summary>
    /// Tags shared by the loggers of one area.
    /// </summary>
    public static class Loggers
    {
        public const string Bluetooth = "bluetooth";
        public const string Sensors = "sensors";
    }
}
