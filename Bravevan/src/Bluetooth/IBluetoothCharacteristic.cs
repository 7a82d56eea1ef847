/*
 * Base for one GATT characteristic. Its capability flags and UUIDs are fixed at construction,
 * while read, write, the current value and the notify and indicate events are left abstract for
 * platform implementations.
 */
using System;
using System.Threading.Tasks;

namespace Bravevan.Bluetooth
{
	public abstract class IBluetoothCharacteristic
	{
		public readonly bool IsReadable;
		public readonly bool IsWritable;
		public readonly bool IsNotifying;
		public readonly bool IsIndicating;

		public string UUID { get; }
		public string ServiceUUID { get; }

		public IBluetoothCharacteristic(string UUID, string serviceUUID, bool isReadable, bool isWritable, bool isNotify, bool isIndicating)
		{
			// Both UUIDs are stored upper-cased, so lookups see one casing whatever the caller
			// passed. A null UUID throws here.
			this.UUID = UUID.ToUpper();
			this.ServiceUUID = serviceUUID.ToUpper();
			IsReadable = isReadable;
			IsWritable = isWritable;
			IsNotifying = isNotify;
			IsIndicating = isIndicating;
		}

		public abstract byte[] CurrentValue { get; }

		public static readonly TimeSpan WritingTaskTimeoutDelay = TimeSpan.FromSeconds(10);
		public static readonly TimeSpan ReadingTaskTimeoutDelay = TimeSpan.FromSeconds(10);

		public abstract Task Write(byte[] data);
		public abstract Task<byte[]> Read();

		public abstract event Action<byte[]> OnNotify;
		public abstract event Action<byte[]> OnIndication;
	}
}
