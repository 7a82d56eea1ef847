/*
 * Downloads logs and metrics from the wearable as streamed responses, and sends requests that
 * clear them. The public download methods build a request and hand Download three selectors, which
 * pick a chunk's items, its error and its completion flag. Download sends the request, subscribes
 * to the returned stream and awaits a TaskCompletionSource that the subscription settles. Items
 * build up across chunks until a completed chunk resolves the task or an error faults it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using Google.Protobuf.WellKnownTypes;

using Bravevan.Logging;
using Bravevan.GardeVex.Managers;
using Bravevan.GardeVex.Extensions;
using Bravevan.GardeVex.Entities.ProtoClasses.Request;
using Bravevan.GardeVex.Entities.ProtoClasses.Response;

using ProtoDataChunk = Bravevan.GardeVex.Entities.ProtoClasses.Response.DataChunk;
using ProtoMetricsChunk = Bravevan.GardeVex.Entities.ProtoClasses.Response.MetricsChunk;


namespace Bravevan.GardeVex.Entities.V4.BleServices
{
	public class LogsService
	{
		static readonly ILogger Logger = ILoggerFactory.ForClass();

		/// <summary>
		/// Shared channel, used both for one-shot requests and for requests whose replies arrive as
		/// a stream.
		/// </summary>
		RequestResponseManager RequestResponseManager { get; }


		internal LogsService(
			RequestResponseManager requestResponseManager)
		{
			RequestResponseManager = requestResponseManager;
		}

		public Task<byte[]> DownloadLogs()
		{
			var request = new Bravevan.GardeVex.Entities.ProtoClasses.Request.Request() { DownloadLogs = new DownloadLogsRequest() };

			// Each data chunk adds its Data bytes, and a chunk whose Ok case is Completed ends the
			// download.
			return Download<byte>(
				request,
				resp => resp.LogsData.Ok.Data,
				resp => resp.LogsData.Error,
				resp => resp.LogsData.Ok.MsgCase == ProtoDataChunk.MsgOneofCase.Completed);
		}

		public Task<Metric[]> DownloadMetrics()
		{
			var request = new Bravevan.GardeVex.Entities.ProtoClasses.Request.Request() { DownloadMetrics = new DownloadMetricsRequest() };

			return Download<Metric>(
				request,
				resp => resp.MetricsData.Ok.Metrics.Metrics_,
				resp => resp.MetricsData.Error,
				resp => resp.MetricsData.Ok.MsgCase == ProtoMetricsChunk.MsgOneofCase.Completed);
		}

		public async Task DeleteLogs()
		{
			// Uses the request-response interface directly as there's no response.
			await RequestResponseManager.SendRequest(
				new Bravevan.GardeVex.Entities.ProtoClasses.Request.Request() { ClearLogs = new Empty() });
		}

		public async Task DeleteMetrics()
		{
			// Uses the request-response interface directly as there's no response.
			await RequestResponseManager.SendRequest(
				new Bravevan.GardeVex.Entities.ProtoClasses.Request.Request() { ClearMetrics = new Empty() });
		}

		async Task<DataType[]> Download<DataType>(
			Bravevan.GardeVex.Entities.ProtoClasses.Request.Request request,
			Func<Response, IEnumerable<DataType>> extractData,
			Func<Response, ResponseError> extractError,
			Func<Response, bool> isComplete)
		{
			// Settled only from inside the subscription, so awaiting it waits for a completed
			// chunk, an error chunk or a stream failure.
			var tcs = new TaskCompletionSource<DataType[]>();

			// Use the request-response interface for Responses with a Stream.
			var responseStream = await RequestResponseManager.SendRequestForStream(request);

			GenerateStreamSubscription<DataType>(
				responseStream,
				tcs,
				extractData,
				extractError,
				isComplete);

			return await tcs.Task;
		}

		void GenerateStreamSubscription<T>(
			IObservable<Response> stream,
			TaskCompletionSource<T[]> tcs,
			Func<Response, IEnumerable<T>> extractData,
			Func<Response, ResponseError> extractError,
			Func<Response, bool> isComplete)
		{
			// A new list per call keeps the items of separate downloads apart.
			var measurements = new List<T>();
			// Declared before Subscribe so the callbacks can dispose the subscription they belong
			// to.
			IDisposable subscription = null;
			subscription = stream.Subscribe(
				response =>
				{
					var error = extractError(response);
					// The error is checked before the completion flag, so a chunk carrying an
					// error faults the task even if it also reads as complete.
					if (error != null)
					{
						tcs.TrySetException(error.ToError());
						subscription.Dispose();
					}
					else if (isComplete(response))
					{
						// The completed chunk itself adds no items; for example, data chunks of 3
						// and 2 items followed by a completed chunk resolve to a 5-item array.
						tcs.TrySetResult(measurements.ToArray());
						subscription.Dispose();
					}
					else
					{
						measurements.AddRange(extractData(response));
					}
				},
				error =>
				{
					// A failing stream faults the task; TrySetException has no effect if a chunk
					// already settled it.
					tcs.TrySetException(error);
					subscription.Dispose();
				});
		}
	}
}
