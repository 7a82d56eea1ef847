/*
 * Time units ordered from smallest to largest, Milliseconds 0 through Days 4.
 */
namespace Bravevan.Util.DatesAndTime
{
    public enum TimeUnits
    {
        Milliseconds,
        Seconds,
        Minutes,
        Hours,
        Days
    }
}
