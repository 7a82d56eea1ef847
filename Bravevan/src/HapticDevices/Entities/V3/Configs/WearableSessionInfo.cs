/*
 * A plain entity for a wearable session: its id, a stream flag and a log flag for each data kind,
 * and an optional timestamp.
 */
using Bravevan.Serialization.Entities;

namespace Bravevan.HapticDevices.Entities.V3.Configs
{
	public class WearableSessionInfo : BaseEntity
	{
		public int SessionId { get; set; }

		/// <summary>
		/// Only the log flags count; a session that only streams reports false.
		/// </summary>
		public bool LogSessionInProgress => HeartRateLog || EnvironmentLog || MotionLog || SkinTemperatureLog || EdaLog;

		public bool HeartRateStream { get; set; }

		public bool EdaStream { get; set; }

		public bool SkinTemperatureStream { get; set; }

		public bool MotionStream { get; set; }

		public bool EnvironmentStream { get; set; }

		public bool HeartRateLog { get; set; }

		public bool EdaLog { get; set; }

		public bool SkinTemperatureLog { get; set; }

		public bool MotionLog { get; set; }

		public bool EnvironmentLog { get; set; }

		public int? TimeStamp { get; set; }

		public override string ToString()
		{
			// Each data kind prints as stream / log, for example "HeartRate : True / False".
			return $"SessionID : {SessionId} | LogSessionInProgress : {LogSessionInProgress} | " +
			       $"HeartRate : {HeartRateStream} / {HeartRateLog} | " +
			       $"EDA : {EdaStream} / {EdaLog} | " +
			       $"SkinTemperature : {SkinTemperatureStream} / {SkinTemperatureLog} | " +
			       $"Motion : {MotionStream} / {MotionLog} | " +
			       $"Environment : {EnvironmentStream} / {EnvironmentLog}  | " +
			       $"TimeStamp : {TimeStamp}";
		}
	}
}
