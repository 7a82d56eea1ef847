/*
 * Serializes BLE characteristic reads, characteristic writes and descriptor writes per GATT
 * connection, turning Android's callback-based operations into awaitable tasks. Each call takes a
 * one-slot semaphore kept per BluetoothGatt and subscribes a handler to the matching callback
 * event. It then issues the request under a lock shared by all connections and awaits the callback
 * with a timeout. A connection's semaphore is created on first use and dropped from the table when
 * that connection reports a disconnection.
 */
using Android.Bluetooth;
using Bravevan.Bluetooth;
using Bravevan.Droid.Bluetooth.Callbacks;
using Bravevan.Util;
using Bravevan.Util.Threading;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bravevan.Droid.Bluetooth.Managers
{
	public static class DroidBluetoothIOManager
	{
		/// <summary>
		/// Keyed by GATT connection; GetMutex adds the entries, and the disconnection handler it
		/// attaches removes them.
		/// </summary>
		private static readonly Dictionary<BluetoothGatt, SemaphoreSlim> _devicesMutexList = new Dictionary<BluetoothGatt, SemaphoreSlim>();
		/// <summary>
		/// Shared across every device, so the calls that issue requests to the Android stack never
		/// overlap; the waits for callbacks happen outside it.
		/// </summary>
		private static readonly Object ReadWriteLock = new Object();

		public static async Task<byte[]> Read(BluetoothGatt gatt, BravevanGattCallback callback, BluetoothGattCharacteristic characteristicToRead)
		{
			return await GetMutex(gatt, callback).WaitAndExecute(async () =>
			{
				var readTCS = new TaskCompletionSource<byte[]>();
				// Matches the characteristic object by reference, so a read of another
				// characteristic on the same connection doesn't complete this task.
				void OnCharacteristicValueRead(BluetoothGattCharacteristic readCharacteristic)
				{
					if (characteristicToRead == readCharacteristic)
					{
						readTCS.TrySetResult(readCharacteristic.GetValue());
						callback.OnCharacteristicValueRead -= OnCharacteristicValueRead;
					}
				}
				// Subscribing before the request is issued means a callback that fires immediately
				// is still seen.
				callback.OnCharacteristicValueRead += OnCharacteristicValueRead;

				var isRequestedToRead = false;
				lock (ReadWriteLock)
				{
					isRequestedToRead = gatt.ReadCharacteristic(characteristicToRead);
				}

				// A false return means Android did not accept the read, so no callback will come
				// and the method throws at once.
				if (isRequestedToRead)
				{
					return await readTCS.Task.TimeoutAfter(IBluetoothCharacteristic.ReadingTaskTimeoutDelay);
				}
				else
					throw new Exception("Characteristic read failed!");
			});
		}

		public static async Task Write(BluetoothGatt gatt, BravevanGattCallback callback, BluetoothGattCharacteristic characteristicToWrite, byte[] data)
		{
			await GetMutex(gatt, callback).WaitAndExecute(async () =>
			{
				var writeTCS = new TaskCompletionSource<bool>();
				void OnCharacteristicValueWritten(BluetoothGattCharacteristic writtenCharacteristic, bool isSuccess)
				{
					if (characteristicToWrite == writtenCharacteristic)
					{
						writeTCS.TrySetResult(isSuccess);
						callback.OnCharacteristicValueWritten -= OnCharacteristicValueWritten;
					}
				}
				callback.OnCharacteristicValueWritten += OnCharacteristicValueWritten;

				// The value is stored on the characteristic before the request, because the write
				// request sends whatever value the characteristic holds.
				characteristicToWrite.SetValue(data);
				var isRequestedToWrite = false;
				lock (ReadWriteLock)
				{
					isRequestedToWrite = gatt.WriteCharacteristic(characteristicToWrite);
				}

				// When the request is refused or the write fails, the method throws and the handler
				// is unsubscribed if no callback will come.
				if (isRequestedToWrite)
				{
					var isWritten = await writeTCS.Task.TimeoutAfter(IBluetoothCharacteristic.WritingTaskTimeoutDelay);
					// The callback can arrive and still report failure, which also becomes an
					// exception.
					if (!isWritten)
						throw new Exception("Characteristic write failed!");
				}
				else
				{
					callback.OnCharacteristicValueWritten -= OnCharacteristicValueWritten;
					throw new Exception("Characteristic write failed!");
				}
			});
		}

		public static async Task WriteDescriptor(BluetoothGatt gatt, BravevanGattCallback callback, BluetoothGattDescriptor descriptorToWrite)
		{
			await GetMutex(gatt, callback).WaitAndExecute(async () =>
			{
				var writeDescriptorTCS = new TaskCompletionSource<bool>();
				void OnDescriptorWritten(BluetoothGattDescriptor writtenDescriptor, bool isSuccess)
				{
					if (descriptorToWrite == writtenDescriptor)
					{
						writeDescriptorTCS.TrySetResult(isSuccess);
						callback.OnDescriptorWritten -= OnDescriptorWritten;
					}
				}
				callback.OnDescriptorWritten += OnDescriptorWritten;

				var isRequestedToWrite = false;
				lock (ReadWriteLock)
				{
					isRequestedToWrite = gatt.WriteDescriptor(descriptorToWrite);
				}

				if (isRequestedToWrite)
				{
					var isWritten = await writeDescriptorTCS.Task.TimeoutAfter(IBluetoothCharacteristic.WritingTaskTimeoutDelay);
					if (!isWritten)
						throw new Exception("Descriptor write failed!");
				}
				else
				{
					callback.OnDescriptorWritten -= OnDescriptorWritten;
					throw new Exception("Descriptor write failed!");
				}
			});
		}

		private static SemaphoreSlim GetMutex(BluetoothGatt gatt, BravevanGattCallback callback)
		{
			// The first call for a connection creates its semaphore and hooks the disconnection
			// event to remove it, so a later call on that connection gets a fresh semaphore.
			return _devicesMutexList.GetOrDefault(gatt, () =>
			{
				callback.OnDisconnection += (BluetoothGatt _) =>
				{
					_devicesMutexList.Remove(gatt);
				};

				return new SemaphoreSlim(1, 1);
			});
		}
	}
}
