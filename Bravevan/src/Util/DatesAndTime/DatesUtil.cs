/*
 * Converts between DateTime and Unix time, formats dates for display in the local zone and current
 * culture, and rounds to a chosen unit, which FromUnits turns into ticks.
 */
using System;
using System.Globalization;

namespace Bravevan.Util.DatesAndTime
{
    public static class DatesUtil
    {
        public static readonly DateTime UnixEpoc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Unspecified and local values are taken as local time before subtracting; the cast
        /// truncates toward zero, so 1.9 ms becomes 1 and -1.9 ms becomes -1.
        /// </summary>
        public static long ToUnixTimeMilliseconds(DateTime dateTime) => (long)(dateTime.ToUniversalTime() - UnixEpoc).TotalMilliseconds;

        public static long ToUnixTimeSeconds(this DateTime dateTime) => (long)(dateTime.ToUniversalTime() - UnixEpoc).TotalSeconds;

        /// <summary>
        /// The result has Kind Utc, taken from the epoch.
        /// </summary>
        public static DateTime FromUnixTimeSeconds(double unixSeconds) => UnixEpoc.AddSeconds(unixSeconds);

        /// <summary>
        /// The local date in the current culture, such as "14 December 2026".
        /// </summary>
        public static string ToHumanFriendlyDateString(this DateTime dateTime) => dateTime.ToLocalTime().ToString("d MMMM yyyy", CultureInfo.CurrentCulture);

        /// <summary>
        /// The local date and time to the minute, such as "14 December 2026 09:05".
        /// </summary>
        public static string ToHumanFriendlyDateTimeString(this DateTime dateTime) => dateTime.ToLocalTime().ToString("d MMMM yyyy HH:mm", CultureInfo.CurrentCulture);

        /// <summary>
        /// A null date gives null.
        /// </summary>
        public static string ToHumanFriendlyDateTimeString(this DateTime? dateTime) => dateTime?.ToHumanFriendlyDateTimeString();

        /// <summary>
        /// Rounds to the nearest whole unit and keeps the Kind.
        /// </summary>
        public static DateTime RoundTo(this DateTime dateTime, TimeUnits unit)
        {
            // For minutes this is 600,000,000 ticks.
            var unitTicks = 1.0.FromUnits(unit).Ticks;
            // Integer division after adding half a unit: 10:00:30 becomes 10:01 and 10:00:29
            // becomes 10:00, so halves round up.
            return new DateTime((dateTime.Ticks + unitTicks / 2) / unitTicks * unitTicks, dateTime.Kind);
        }

        public static TimeSpan FromUnits(this double duration, TimeUnits unit)
        {
            switch (unit)
            {
                case TimeUnits.Milliseconds: return TimeSpan.FromMilliseconds(duration);
                case TimeUnits.Seconds: return TimeSpan.FromSeconds(duration);
                case TimeUnits.Minutes: return TimeSpan.FromMinutes(duration);
                case TimeUnits.Hours: return TimeSpan.FromHours(duration);
                // Covers Days and any other unit value.
                default: return TimeSpan.FromDays(duration);
            }
        }
    }
}
