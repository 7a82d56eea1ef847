/*
 * An HTTP client that can be activated and deactivated, with a flag that chooses graceful
 * deactivation.
 */
namespace Bravevan.Backgrounding
{
    using System.Threading.Tasks;
    using Bravevan.Network.Http;

    public interface IBackgroundHttpClient : IHttpClient
    {
        Task Activate();
        Task Deactivate(bool shouldDeactivateGracefully);
    }
}
