namespace Bravevan.HapticDevices.Entities.V3.Logs
{
    // Values will be sent in the command calls
    // Argument Types are listed next to each command name
    public enum LogsCommands : byte
    {
        /// <summary>
        /// Byte-backed, so each command value fits in one byte.
        /// </summary>
        GetLogs = 0x1, // any Boolean
        ClearLogs = 0x2 // any Boolean
    }
}
