/*
 * Pairs a server name with its URL.
 */
namespace Bravevan.Application.Manager
{
    using Bravevan.Serialization;

    public struct ServerInfo
    {
        public string Name;
        public string Url;
    }
}
