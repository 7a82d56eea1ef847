/*
 * Holds a session's id, its UTC start time and the sensor modes it used, and exposes the start
 * time in local time as well.
 */
using System;
using Bravevan.HapticDevices.Entities.V3.SensorsConfiguration;

namespace Bravevan.HapticDevices.Entities.V3.SessionManagement
{
    public class SessionInfo
    {
        public uint SessionId { get; }
        internal DateTime UtcStartTime { get; }
        public SensorsState SensorsState { get; }

        /// <summary>
        /// The value is converted on every read, using the machine's current time zone.
        /// </summary>
        public DateTime LocalStartTime => UtcStartTime.ToLocalTime();

        internal SessionInfo(uint sessionId, DateTime utcTimestamp, SensorsState sensorsState)
        {
            SessionId = sessionId;
            UtcStartTime = utcTimestamp;
            SensorsState = sensorsState;
        }
    }
}
