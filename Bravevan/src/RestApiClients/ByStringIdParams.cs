/*
 * Bundles a single string id, marked as a locator parameter, for routes that address one record by
 * a text key.
 */
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.RestApiClients
{
    public class ByStringIdParams: BaseParams
    {

        [Locator]
        public string Id;

        public ByStringIdParams() { }

        public ByStringIdParams(string id) {
            this.Id = id;
        }
    }
}
