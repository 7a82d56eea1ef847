/*
 * Maps each session event type to a one-byte id and back, with extension methods wrapping both
 * directions. Only the four listed types have ids.
 */
using Bravevan.HapticDevices.Entities.V3.Configs;
using Bravevan.HapticDevices.Entities.V3.SessionManagement;
using Bravevan.Util;

namespace Bravevan.HapticDevices.Entities.V3.SessionManagement
{
    static class EventTypeConverter
    {
        private static readonly System.Collections.Generic.Dictionary<EventTypes,System.Byte> EventIds = new System.Collections.Generic.Dictionary<EventTypes, byte>
        {
            {EventTypes.StartSession, 1},
            {EventTypes.StopSession, 2},
            {EventTypes.PauseSession, 3},
            {EventTypes.ResumeSession, 4},
        };

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for an event type that is not in the
        /// table.
        /// </summary>
        public static byte EventTypeToByte(EventTypes eventType) => EventIds[eventType];

        /// <summary>
        /// The reverse lookup searches the same table by value, so the ids must stay distinct for a
        /// byte to map back to a single type.
        /// </summary>
        public static EventTypes ByteToEventType(byte @byte) => EventIds.FirstKeyForValue(@byte);
    }

    static class CommandsExtensions
    {
        internal static byte ToByte(this EventTypes eventType) => EventTypeConverter.EventTypeToByte(eventType);
        internal static EventTypes ToEventType(this byte @byte) => EventTypeConverter.ByteToEventType(@byte);
    }
}
