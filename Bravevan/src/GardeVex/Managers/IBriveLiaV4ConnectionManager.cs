/*
 * Contract that connects a V4 wearable asynchronously, optionally in debug mode, and can be
 * cancelled by token.
 */
using System.Threading;
using System.Threading.Tasks;
using Bravevan.GardeVex.Entities.V4;

namespace Bravevan.GardeVex.Managers
{
    public interface IBriveLiaV4ConnectionManager
    {
        Task Connect(BriveLiaV4 wearable, bool inDebugMode, CancellationToken ct);
    }
}
