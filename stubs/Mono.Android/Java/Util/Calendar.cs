// Stand-in for Mono.Android's Java.Util Calendar, GregorianCalendar and TimeZone: a date and time of day in a time zone.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Calendar", DoNotGenerateAcw = true)]
    public abstract class Calendar : Java.Lang.Object
    {
        private readonly TimeZone Zone;
        private DateTime LocalTime;

        protected Calendar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected Calendar(TimeZone zone)
        {
            Zone = zone;
            LocalTime = DateTime.SpecifyKind(TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, zone.Info), DateTimeKind.Unspecified);
        }

        /// <summary>
        /// The current time in that zone.
        /// </summary>
        public static Calendar GetInstance(TimeZone zone) => new GregorianCalendar(zone);

        /// <summary>
        /// The time of day in the calendar's zone; month counts from 0, as Java's does, and the milliseconds stay.
        /// </summary>
        public void Set(int year, int month, int date, int hourOfDay, int minute, int second)
            => LocalTime = new DateTime(year, month + 1, date, hourOfDay, minute, second, LocalTime.Millisecond);

        /// <summary>
        /// Milliseconds since the Unix epoch.
        /// </summary>
        public long TimeInMillis => new DateTimeOffset(LocalTime, Zone.Info.GetUtcOffset(LocalTime)).ToUnixTimeMilliseconds();
    }

    [Register("java/util/GregorianCalendar", DoNotGenerateAcw = true)]
    public class GregorianCalendar : Calendar
    {
        public GregorianCalendar(TimeZone zone) : base(zone) { }
    }

    [Register("java/util/TimeZone", DoNotGenerateAcw = true)]
    public class TimeZone : Java.Lang.Object
    {
        internal readonly TimeZoneInfo Info;

        private TimeZone(TimeZoneInfo info) => Info = info;

        /// <summary>
        /// A zone by its id ("Europe/Paris"); Java's GMT for an id it does not know.
        /// </summary>
        public static TimeZone GetTimeZone(string id)
            => new TimeZone(TimeZoneInfo.TryFindSystemTimeZoneById(id, out var info) ? info : TimeZoneInfo.Utc);
    }
}
