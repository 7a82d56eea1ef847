/*
 * Converts between DateTime values and whole seconds since DatesUtil.UnixEpoc, stored as a 32-bit
 * unsigned count.
 */
using System;
using static SelbeVan.HapticDevices.WearableUtil;
using Bravevan.Util.DatesAndTime;

namespace Bravevan.HapticDevices.Entities
{
	public static class TimestampSerializer
	{
		/// <summary>
		/// The fraction is truncated, so a time 90.7 seconds after the epoch serializes to 90.
		/// </summary>
		public static uint SerializeTimestamp(DateTime timestamp) => (uint)(timestamp - DatesUtil.UnixEpoc).TotalSeconds;

		public static DateTime DeserializeTimestamp(byte[] bytes)
		{
			var unixSeconds = Serializer.DeserializeUInt32(bytes);
			DateTime dateTime = DatesUtil.UnixEpoc + TimeSpan.FromSeconds(unixSeconds);
			return dateTime;
		}
	}
}
