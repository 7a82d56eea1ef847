/*
 * Matches binary protobuf requests written to the pipe characteristic with the responses that come
 * back as OnWearableResponse events. Each request is stamped with a fresh Id, and responses are
 * matched by that Id. SendRequest waits for a single matching response. SendRequestForStream
 * returns every matching response as an observable and turns pipe deserialization errors into an
 * error on that stream. Both methods register their listener before writing, so a fast reply
 * cannot arrive unobserved.
 */
using Bravevan.GardeVex.Entities.ProtoClasses.Request;
using Bravevan.GardeVex.Entities.ProtoClasses.Response;
using Bravevan.GardeVex.Entities.V4.BleServices;
using Bravevan.Logging;
using Bravevan.Protobuf;
using Bravevan.Util.Events;
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;

namespace Bravevan.GardeVex.Managers
{
    internal class RequestResponseManager
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        private PipeService PipeService { get; }
        /// <summary>
        /// The counter is static, so Ids are shared across every instance. In the default unchecked
        /// context the uint wraps from 4294967295 back to 0.
        /// </summary>
        private static uint NextRequestId = 0;

        public RequestResponseManager(PipeService pipeService)
        {
            PipeService = pipeService;
        }

        public async Task<Response> SendRequest(Request request)
        {
            var requestId = NextRequestId++;
            request.Id = requestId;

            Logger.TraceFn("request", $"{request}");

            var requestBytes = ProtobufAdapter.Serialize(request);

            // The token passed to the response waiter is cancelled 12 seconds after this line
            // runs.
            var cts = new CancellationTokenSource(TimeSpan.FromSeconds(12));
            var responseTask = PipeService
                .ActionEventToTask<Response>(nameof(PipeService.OnWearableResponse), _response => _response.Id == requestId, cts.Token);

            await PipeService.Characteristic.Write(requestBytes);

            return await responseTask;
        }

        public async Task<IObservable<Response>> SendRequestForStream(Request request)
        {
            var requestId = NextRequestId++;
            request.Id = requestId;

            Logger.TraceFn("request", $"{request}");

            var streamObservable = Observable
                .FromEvent<Response>(h => PipeService.OnWearableResponse += h, h => PipeService.OnWearableResponse -= h)
                .Where(r => r.Id == requestId)
                .Replay();
            // Listens before the write, as SendRequest does, and keeps the responses until the caller subscribes.
            var streamListening = streamObservable.Connect();

            // Deserialization errors are not tied to a request Id, so any such error on the pipe
            // fails every stream that is open at that moment.
            var errorObservable = new Subject<Response>();

            void OnDeserializationError(Exception error)
            {
                errorObservable.OnError(error);
            }
            PipeService.OnDeserializationError += OnDeserializationError;

            var requestBytes = ProtobufAdapter.Serialize(request);
            await PipeService.Characteristic.Write(requestBytes);

            // Merge ends the returned stream on the first error from either source. Finally runs
            // on completion, on error or when the subscription is disposed, and it removes the
            // error handler and closes the Replay connection.
            return streamObservable
                .Merge(errorObservable)
                .Finally(() => { PipeService.OnDeserializationError -= OnDeserializationError; streamListening.Dispose(); });
        }
    }
}
