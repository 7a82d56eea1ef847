/*
 * Downloads one kind of measurement data for a recorded session (heart rate, skin temperature,
 * acceleration, EDA or actigraphy) as a stream of session chunks, which may be LZSS-compressed.
 * Each public method creates an OngoingDataDownload, wires its byte-progress event, and assigns it
 * the task from Download. It passes selectors that pick the compressed bytes, rebuild the matching
 * MeasurementChunk from decompressed bytes, and read the items. Download resets the offset, sends
 * the request and awaits a TaskCompletionSource that the stream subscription settles; the
 * subscription decompresses when needed, collects items and reports each chunk's offset as
 * progress. The compression choice comes from the firmware version given at construction and from
 * the UseCompressionIfPossible switch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using Google.Protobuf.WellKnownTypes;

using Google.Protobuf;

using Bravevan.Logging;
using Bravevan.Compression;
using Bravevan.Bluetooth;
using Bravevan.Protobuf;
using Bravevan.GardeVex;
using Bravevan.GardeVex.Managers;
using Bravevan.GardeVex.Extensions;
using Bravevan.GardeVex.Entities.DataDownload;
using Bravevan.GardeVex.Entities.ProtoClasses.Request;
using Bravevan.GardeVex.Entities.ProtoClasses.Response;
using Bravevan.GardeVex.Entities.ProtoClasses.Settings;
using Bravevan.GardeVex.Entities.ProtoClasses.Measurement;

namespace Bravevan.GardeVex.Entities.V4.BleServices
{
	using Compression = Bravevan.GardeVex.Entities.ProtoClasses.Request.Compression;

	public class MeasurementService
	{
		static readonly ILogger Logger = ILoggerFactory.ForClass();

		RequestResponseManager RequestResponseManager { get; }

		/// <summary>
		/// Lets callers turn compression off; a change only affects downloads started afterwards,
		/// because the algorithm is copied into each request when it is built.
		/// </summary>
		public bool UseCompressionIfPossible { get; set; } = true;

		Compression DefaultCompressionAlgorithm { get; }
		/// <summary>
		/// For example, firmware 0.1.10 or later with the switch on yields Lzss, while firmware
		/// 0.1.9 yields None whatever the switch says.
		/// </summary>
		Compression CompressionAlgorithm => UseCompressionIfPossible
			? DefaultCompressionAlgorithm
			: Compression.None;

		internal MeasurementService(
			RequestResponseManager requestResponseManager,
			System.Version firmwareVersion)
		{
			RequestResponseManager = requestResponseManager;
			// Compared as System.Version, so 0.1.10 counts as newer than 0.1.9.
			DefaultCompressionAlgorithm = firmwareVersion >= new System.Version(0, 1, 10)
				? Compression.Lzss
				: Compression.None;
		}

		public OngoingDataDownload<TimedHeartRateMeasurement> DownloadHeartRate(uint sessionId)
		{
			var downloadProcess = new OngoingDataDownload<TimedHeartRateMeasurement>();

			// The deserializing lambda writes the decoded chunk back into the received
			// SessionChunk, so the final selector reads MeasurementChunk the same way whether or
			// not the data was compressed.
			downloadProcess.Task = Download(
				new DownloadSessionDataRequest
				{
					Id = sessionId,
					HeartRate = new Empty(),
					Compression = CompressionAlgorithm
				},
				data => data.Lzss.HeartRate,
				(data, decompressedBytes) =>
					data.MeasurementChunk = new MeasurementChunk
					{
						HeartRate = decompressedBytes.Deserialize<HeartRateMeasurementChunk>()
					},
				data => data.MeasurementChunk.HeartRate.Data,
				downloadedByteCount => downloadProcess.RaiseOnBytesDownloaded(downloadedByteCount));

			return downloadProcess;
		}

		public OngoingDataDownload<TimedSkinTemperatureMeasurement> DownloadSkinTemp(uint sessionId)
		{
			var downloadProcess = new OngoingDataDownload<TimedSkinTemperatureMeasurement>();

			downloadProcess.Task = Download(
				new DownloadSessionDataRequest
				{
					Id = sessionId,
					SkinTemp = new Empty(),
					Compression = CompressionAlgorithm
				},
				data => data.Lzss.SkinTemp,
				(data, decompressedBytes) =>
					data.MeasurementChunk = new MeasurementChunk
					{
						SkinTemp = decompressedBytes.Deserialize<SkinTemperatureMeasurementChunk>()
					},
				data => data.MeasurementChunk.SkinTemp.Data,
				downloadedByteCount => downloadProcess.RaiseOnBytesDownloaded(downloadedByteCount));

			return downloadProcess;
		}

		public OngoingDataDownload<TimedAccelMeasurement> DownloadAccel(uint sessionId)
		{
			var downloadProcess = new OngoingDataDownload<TimedAccelMeasurement>();

			downloadProcess.Task = Download(
				new DownloadSessionDataRequest
				{
					Id = sessionId,
					Accel = new Empty(),
					Compression = CompressionAlgorithm
				},
				(data) => data.Lzss.Accel,
				(data, decompressedBytes) =>
					data.MeasurementChunk = new MeasurementChunk
					{
						Accel = decompressedBytes.Deserialize<AccelMeasurementChunk>()
					},
				data => data.MeasurementChunk.Accel.Data,
				downloadedByteCount => downloadProcess.RaiseOnBytesDownloaded(downloadedByteCount));

			return downloadProcess;
		}

		public OngoingDataDownload<TimedEdaMeasurement> DownloadEda(uint sessionId)
		{
			var downloadProcess = new OngoingDataDownload<TimedEdaMeasurement>();

			downloadProcess.Task = Download(
				new DownloadSessionDataRequest
				{
					Id = sessionId,
					Eda = new Empty(),
					Compression = CompressionAlgorithm
				},
				(data) => data.Lzss.Eda,
				(data, decompressedBytes) =>
					data.MeasurementChunk = new MeasurementChunk
					{
						Eda = decompressedBytes.Deserialize<EdaMeasurementChunk>()
					},
				data => data.MeasurementChunk.Eda.Data,
				downloadedByteCount => downloadProcess.RaiseOnBytesDownloaded(downloadedByteCount));

			return downloadProcess;
		}

		public OngoingDataDownload<TimedActigraphyMeasurement> DownloadActigraphy(uint sessionId)
		{
			var downloadProcess = new OngoingDataDownload<TimedActigraphyMeasurement>();

			downloadProcess.Task = Download(
				new DownloadSessionDataRequest
				{
					Id = sessionId,
					Actigraphy = new Empty(),
					Compression = CompressionAlgorithm
				},
				(data) => data.Lzss.Actigraphy,
				(data, decompressedBytes) =>
					data.MeasurementChunk = new MeasurementChunk
					{
						Actigraphy = decompressedBytes.Deserialize<ActigraphyMeasurementChunk>()
					},
				data => data.MeasurementChunk.Actigraphy.Data,
				downloadedByteCount => downloadProcess.RaiseOnBytesDownloaded(downloadedByteCount));

			return downloadProcess;
		}

		/// <summary>
		/// Runs one session-data download and returns all collected items once the device reports
		/// completion.
		/// </summary>
		async Task<MeasurementType[]> Download<MeasurementType>(
			DownloadSessionDataRequest request,
			// Extracts the compressed bytes from the SessionChunk.
			Func<SessionChunk, IEnumerable<byte>> extractCompressedData,
			// Used to set the MeasurementChunk of the SessionChunk using the decompressed bytes.
			Action<SessionChunk, byte[]> deserializeCompressedData,
			// Extract the actual data.
			Func<SessionChunk, IEnumerable<MeasurementType>> extractData,
			Action<int> onBytesDownloaded)
		{
			// Always requests from the start of the session data, overwriting any offset the
			// caller put in the request.
			request.Offset = 0;
			// Reports zero before sending, so progress listeners start from a known point.
			onBytesDownloaded(0);

			var tcs = new TaskCompletionSource<MeasurementType[]>();

			// Use the request-response interface for Responses with a Stream.
			var responseStream = await RequestResponseManager.SendRequestForStream(
				new Bravevan.GardeVex.Entities.ProtoClasses.Request.Request { DownloadSessionData = request });

			// request.Compression is passed instead of reading CompressionAlgorithm again, so
			// decoding matches what was actually requested.
			GenerateStreamSubscription<MeasurementType>(
				responseStream,
				tcs,
				extractCompressedData,
				deserializeCompressedData,
				extractData,
				request.Compression,
				onBytesDownloaded);

			return await tcs.Task;
		}

		void GenerateStreamSubscription<T>(
			IObservable<Response> stream,
			TaskCompletionSource<T[]> tcs,
			Func<SessionChunk, IEnumerable<byte>> extractCompressedData,
			Action<SessionChunk, byte[]> deserializeCompressedData,
			Func<SessionChunk, IEnumerable<T>> extractData,
			Compression compression,
			Action<int> onBytesDownloaded)
		{
			var measurements = new List<T>();
			IDisposable subscription = null;
			subscription = stream.Subscribe(
				response =>
				{
					// Any exception thrown while reading a chunk, decompressing or deserializing
					// faults the download instead of escaping into the stream's callback.
					try
					{
						var sessionChunkResult = response.DownloadSessionData;
						if (sessionChunkResult.Error != null)
						{
							tcs.TrySetException(sessionChunkResult.Error.ToError());
							subscription.Dispose();
						}
						else if (sessionChunkResult.Ok.DataTypeCase == SessionChunk.DataTypeOneofCase.Completed)
						{
							tcs.TrySetResult(measurements.ToArray());
							subscription.Dispose();
						}
						else
						{
							// With compression off, the chunk is expected to carry its
							// MeasurementChunk already, so extractData reads it directly.
							if (compression == Compression.Lzss)
							{
								var compressedBytes = extractCompressedData(response.DownloadSessionData.Ok);
								var bytes = DecompressLzss(compressedBytes);

								// Replaces the chunk's MeasurementChunk with the decoded one,
								// which extractData then reads.
								deserializeCompressedData(sessionChunkResult.Ok, bytes);

								Logger.Debug($"Decompressed data: {sessionChunkResult.Ok}");
							}

							measurements.AddRange(extractData(sessionChunkResult.Ok));
							// Progress is the chunk's Offset field cast to int, not a running byte
							// count summed here.
							onBytesDownloaded((int)sessionChunkResult.Ok.Offset);
						}
					}
					catch (Exception error)
					{
						tcs.TrySetException(error);
						subscription.Dispose();
					}
				},
				error =>
				{
					tcs.TrySetException(error);
					subscription.Dispose();
				});
		}

		/// <summary>
		/// Expands one chunk's LZSS payload using fixed decoder settings.
		/// </summary>
		static byte[] DecompressLzss(IEnumerable<byte> compressed)
		{
			var compressedBytes = compressed.ToArray();

			var bytes = new LzssDecompressor(11, 5, 32).Decompress(compressedBytes);

			// The ratio is compressed length over decompressed length, so 400 bytes expanding to
			// 1000 logs 0.40.
			Logger.Trace($"DecompressLzss.Ratio = {(float)compressedBytes.Length / bytes.Length:N2}");

			return bytes;
		}
	}
}
