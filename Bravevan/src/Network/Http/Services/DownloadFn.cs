/*
 * Download delegate returning bytes; parameters default to null and the token defaults to none.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bravevan.Network.Http.Services
{
    public delegate Task<byte[]> DownloadFn<ParamsType>(ParamsType parameters = null, CancellationToken ct = default(CancellationToken)) where ParamsType : BaseParams;
}
