/*
 * Turns the notification bytes of one BLE characteristic into wearable messages and raises them as
 * response or notification events. The notify handler only queues raw byte arrays. A background
 * loop started from the constructor feeds those bytes into a streaming protobuf deserializer,
 * using one deserializer per message, and dispatches each decoded message. Deserialization errors
 * are reported and the loop starts over with a fresh deserializer, while a disconnect cancels the
 * wait for more bytes.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Google.Protobuf;

using Bravevan.Logging;
using Bravevan.Bluetooth;
using Bravevan.Bluetooth.Extensions;
using Bravevan.Protobuf;
using Bravevan.Util.Threading;
using Bravevan.GardeVex.Entities.ProtoClasses.Wearable;
using Bravevan.GardeVex.Entities.ProtoClasses.Response;
using Bravevan.GardeVex.Entities.ProtoClasses.Notification;


namespace Bravevan.GardeVex.Entities.V4.BleServices
{
	class PipeService
	{
		static readonly ILogger Logger = ILoggerFactory.ForClass();

		internal static readonly string ServiceUuid = "18a4efe8-20d3-4438-8b4d-ad9c66065823";
		internal static readonly string CharacteristicUuid = "18a4efe9-20d3-4438-8b4d-ad9c66065823";

		/// <summary>
		/// Separates the notify callback from parsing, so bytes that arrive while a message is
		/// being handled wait here in order.
		/// </summary>
		readonly AsyncQueue<byte[]> NotificationDataQueue = new AsyncQueue<byte[]>();

		public IBluetoothCharacteristic Characteristic { get; }

		public event Action<Response> OnWearableResponse;
		public event Action<Notification> OnWearableNotification;

		public event Action<Exception> OnDeserializationError;

		public PipeService(
			IBluetoothDevice bleDevice,
			IBluetoothCharacteristic characteristic)
		{
			characteristic.ThrowIfNot(
				nameof(PipeService),
				notifying: true,
				readable: true);

			Characteristic = characteristic;

			characteristic.OnNotify += bytes =>
			{
				NotificationDataQueue.Add(bytes);
			};

			ListenForMessages(bleDevice);
		}

		async void ListenForMessages(IBluetoothDevice bleDevice)
		{
			try
			{
				var cts = new CancellationTokenSource();

				// Cancelling on disconnect ends the feeding loop's wait for queued bytes.
				bleDevice.OnDisconnected += () => cts.Cancel();

				while (true)
				{
					try
					{
						// A fresh deserializer per message keeps state from a previous message or
						// a failed parse from carrying over.
						var deserializer = new ProtobufAdapter.StreamingDeserializer<WearableMessage>();

						_ = Task.Run(async () =>
						{
							// Stops feeding once the message is complete or the device has
							// disconnected.
							while (!deserializer.Task.IsCompleted && !cts.IsCancellationRequested)
							{
								// Feeds the streaming deserializer with all the bytes we receive over BLE.
								var bytes = await NotificationDataQueue.Take(cts.Token);
								deserializer.AddBytes(bytes);
							}				
						});

						var message = await deserializer.Task;

						var response = message.Response;
						// A message with neither a response nor a notification is dropped without
						// raising any event.
						if (response != null)
						{
							Logger.Trace($"Response: {response}");
							OnWearableResponse?.Invoke(response);
						}
						else
						{
							var notification = message.Notification;
							if (notification != null)
							{
								Logger.Trace($"Notification: {notification}");
								OnWearableNotification?.Invoke(notification);
							}
						}
					}
					catch(InvalidProtocolBufferException e)
					{
						// Malformed data raises OnDeserializationError, and the loop moves on to
						// the next message.
						Logger.Error(e);
						OnDeserializationError?.Invoke(e);
					}
				}
			}
			catch(TaskCanceledException e)
			{
				// A cancellation that reaches this level ends the listening loop for good.
				Logger.Error(e);
			}
		}
	}
}
