/*
 * Upload delegate taking a stream plus optional parameters; it completes with no result value.
 */
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Bravevan.Network.Http.Services
{
    public delegate Task UploadFn<ParamsType>(Stream fileStream, ParamsType parameters = null, CancellationToken ct = default(CancellationToken)) where ParamsType : BaseParams;
}
