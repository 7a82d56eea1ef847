/*
 * Two send delegates overloaded by generic arity; both return the sent object's type, and the
 * second adds optional parameters that default to null.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bravevan.Network.Http.Services
{
    public delegate Task<ObjectType> SendFn<ObjectType>(ObjectType objectToSend, CancellationToken ct = default(CancellationToken));
    public delegate Task<ObjectType> SendFn<ObjectType, ParamsType>(ObjectType objectToSend, ParamsType parameters = null, CancellationToken ct = default(CancellationToken)) where ParamsType : BaseParams;
}
