/*
 * Sends configuration commands over a writable characteristic. A command is framed as its id byte
 * followed by the payload. SendCommandWaitForValue serializes callers with Mutex, subscribes for
 * the next notification before writing, then checks that the reply's first byte echoes the command
 * id. The last pending reply task and command are kept in fields so a second wait is rejected
 * while one is in progress, and so timeout messages can name the command.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bravevan.Bluetooth;
using Bravevan.Logging;
using Bravevan.Types;
using Bravevan.Util.Threading;

namespace Bravevan.HapticDevices.Entities.V3.Configs
{
	public class DeviceConfigurations
	{
		internal const string CharacteristicUUID = "00001126-1212-EFDE-1123-785FEABCD123";

		/// <summary>
		/// A single slot, so only one request-response exchange runs at a time.
		/// </summary>
		internal SemaphoreSlim Mutex = new SemaphoreSlim(1, 1);
		private static readonly ILogger Logger = ILoggerFactory.ForClass();

		static readonly TimeSpan DefaultCommandResponseTimeout = TimeSpan.FromSeconds(10);

		private Task<byte[]> LastCommandReturnTask;
		private Commands LastCommandSent;

		public DeviceConfigurations(IBluetoothCharacteristic sensorCharacteristic, ushort id)
		{
			Id = id;

			ConfigCharacteristic = sensorCharacteristic ?? throw new ArgumentNullException(nameof(sensorCharacteristic));
			if (!sensorCharacteristic.IsWritable)
				throw new BaseError("Config characteristic should be writable");
		}

		public ushort Id { get; private set; }

		public WearableInfo WearableInfo { get; private set; }

		public WearableSessionInfo WearableSessionInfo { get; private set; }

		public IBluetoothCharacteristic ConfigCharacteristic { get; }

		/// <summary>
		/// True while a reply is awaited; a timed-out or completed task no longer counts.
		/// </summary>
		private bool IsWaitingForCommand => LastCommandReturnTask != null && !LastCommandReturnTask.IsCompleted;

		internal Task SendCommand(Commands command, byte[] commandPayload = null)
		{
			Logger.TraceFn("command", command);
			if (commandPayload == null)
				commandPayload = new byte[0];

			// The command id goes first, then the payload: GetMemoryUsage with no payload is sent
			// as the single byte 9.
			var commandBytes = new byte[commandPayload.Length + 1];
			commandBytes[0] = command.ToByte();
			if (commandPayload.Length > 0)
				Array.Copy(commandPayload, 0, commandBytes, 1, commandPayload.Length);

			return ConfigCharacteristic.Write(commandBytes);
		}

		/// <summary>
		/// Returns the whole reply, including its leading command byte. Fails on timeout (ten
		/// seconds by default), on an empty reply, or on a reply for another command.
		/// </summary>
		internal Task<byte[]> SendCommandWaitForValue(Commands command, byte[] commandPayload = null, TimeSpan? timeout = null)
		{
			return Mutex.WaitAndExecute(async () =>
			{
				Logger.TraceFn("command", command);

				ThrowIfAlreadyWaitingForCommand(command);
				LastCommandSent = command;

				// Subscribing happens before the write so a reply notified quickly is not missed;
				// the async method runs synchronously up to its first await.
				var commandResultsTask = WaitForCommandResult(timeout);
				await SendCommand(command, commandPayload);

				var resultBytes = await commandResultsTask;

				ThrowIfResultDontMatchCommand(resultBytes, command);

				return resultBytes;
			});
		}

		private async Task<byte[]> WaitForCommandResult(TimeSpan? timeout = null)
		{
			var task = new TaskCompletionSource<byte[]>();

			void OnCharacteristicNotify(byte[] notifiedBytes)
			{
				// Unsubscribes on the first notification, so only one reply is taken per wait,
				// whatever its content.
				ConfigCharacteristic.OnNotify -= OnCharacteristicNotify;
				task.TrySetResult(notifiedBytes);
			}

			ConfigCharacteristic.OnNotify += OnCharacteristicNotify;

			var timeoutDelay = timeout ?? DefaultCommandResponseTimeout;

			// Stored so IsWaitingForCommand can see a pending reply.
			LastCommandReturnTask = task.Task.TimeoutAfter(timeoutDelay);

			try
			{
				return await LastCommandReturnTask;
			}
			catch (TimeoutException)
			{
				// Rethrown with the command name and the timeout in whole seconds.
				throw new TimeoutException($"Command '{LastCommandSent}' timed out after {timeoutDelay.TotalSeconds:N0}");
			}
		}

		private static void ThrowIfResultDontMatchCommand(byte[] resultBytes, Commands sentCommand)
		{
			if (resultBytes.Length == 0)
				throw new BaseError($"Result for command '{sentCommand}' is empty!");

			// A first byte with no mapped command makes the reverse lookup fail rather than
			// mismatch.
			var resultCommand = resultBytes.First().ToCommand();
			if (resultCommand != sentCommand)
				throw new BaseError($"Received command result for '{resultCommand}' when the command sent was '{sentCommand}'!");
		}

		private void ThrowIfAlreadyWaitingForCommand(Commands command)
		{
			if (IsWaitingForCommand)
				throw new InvalidOperationException($"Cannot execute command '{command}', command '{LastCommandSent}' already in progress!");
		}

		/// <summary>
		/// Writes the SetDeviceId frame directly, without Mutex or a wait for a reply.
		/// </summary>
		public async Task SetId(ushort id)
		{
			byte commandIdByte = 1; //2 bytes for id
			byte[] byteID;

			//we need to inverse because wearable is little indian and reading a byte array must be done like the bluetooth code
			//The Bluetooth code was made for BIT.
			if (BitConverter.IsLittleEndian)
			{
				// For id 258 GetBytes gives {2, 1} on a little-endian host; swapping gives {1, 2},
				// high byte first, the same as on a big-endian host.
				byteID = BitConverter.GetBytes(id);
				var temp = byteID[0];
				byteID[0] = byteID[1];
				byteID[1] = temp;
			}
			else
			{
				byteID = BitConverter.GetBytes(id);
			}

			// For id 258 the frame is {1, 1, 2}.
			byte[] bytesToSend = { commandIdByte, byteID[0], byteID[1] };

			await ConfigCharacteristic.Write(bytesToSend);
		}
	}
}
