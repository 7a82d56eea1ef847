/*
 * Delegate for asynchronous work that receives a cancellation token and an execution context.
 */
namespace Bravevan.Async.FunctionQueue
{
    using System.Threading;
    using System.Threading.Tasks;

    public delegate Task AsyncFunction(CancellationToken ct ,ExecutionContext context);
}
