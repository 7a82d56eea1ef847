/*
 * Carries a set of integer ids as one filter parameter, copied into an array once at construction
 * so later changes to the source sequence do not show through.
 */
using System.Collections.Generic;
using System.Linq;
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.RestApiClients
{
    public class ByIdsParams: BaseParams
    {
        [Filter] public int[] Ids;

        public ByIdsParams(IEnumerable<int> ids) {
            Ids = ids.ToArray();
        }
    }
}
