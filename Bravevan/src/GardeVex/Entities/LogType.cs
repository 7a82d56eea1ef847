/*
 * Two categories: Logs is 0, the default value, and Metrics is 1.
 */
namespace Bravevan.GardeVex.Entities
{
    public enum LogType
    {
        Logs,
        Metrics
    }
}
