/*
 * Each value equals its interval in seconds, so casting yields 1 or 5.
 */
namespace Bravevan.Renridor.Enums
{
  public enum RecordingInterval
  {
    Interval_1s = 1,
    Interval_5s = 5
  }
}
