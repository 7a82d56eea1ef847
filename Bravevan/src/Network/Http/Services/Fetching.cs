/*
 * Generic async fetch delegate; parameters default to null and the token to
 * CancellationToken.None.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bravevan.Network.Http.Services
{
    public delegate Task<ObjectType> FetchFn<ObjectType, ParamsType>(ParamsType parameters = null, CancellationToken ct = default(CancellationToken)) where ParamsType : BaseParams;
}
