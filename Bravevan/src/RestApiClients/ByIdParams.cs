/*
 * Bundles a single nullable integer id, marked as a locator parameter, for routes that address one
 * record.
 */
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.RestApiClients
{
    public class ByIdParams: BaseParams
    {

        [Locator]
        public int? Id;

        public ByIdParams() { }

        public ByIdParams(int? id) {
            this.Id = id;
        }
    }
}
