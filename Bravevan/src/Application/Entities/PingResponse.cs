/*
 * Ping reply; ServerUrlFinder logs its HostName when a connection succeeds.
 */
namespace Bravevan.Application.Entities
{
    public class PingResponse
    {
        public string HostName { get; set; }
    }
}
