/*
 * Decodes a buffer that holds back-to-back readings of fixed size. The buffer is cut into chunks
 * of NbBytesPerReading bytes, and each chunk goes to the subclass's DeserializeOne.
 */
using SelbeVan.HapticDevices.Errors;
using Bravevan.HapticDevices.Entities.V3;
using Bravevan.Logging;
using Bravevan.Types;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bravevan.HapticDevices.Entities
{
	abstract class StaticLengthBytesDeserializer<T> : IReadingsDeserializer<T>
	{
		private static readonly ILogger Logger = ILoggerFactory.ForClass($"StaticLengthBytesDeserializer<{typeof(T).Name}>");

		public abstract int NbBytesPerReading { get; }

		public abstract T DeserializeOne(byte[] bytes);

		/// <summary>
		/// With 4 bytes per reading and 10 input bytes, chunks start at 0, 4 and 8, and the last
		/// chunk of 2 bytes is passed on as is. An empty buffer yields an empty array. If any chunk
		/// throws, the error is logged with its start index and the readings decoded so far are
		/// returned.
		/// </summary>
		public T[] DeserializeReadings(byte[] bytes)
		{
			var index = 0;
			var list = new List<T>();
			try
			{
				while (index < bytes.Length)
				{
					list.Add(DeserializeOne(bytes.Skip(index).Take(NbBytesPerReading).ToArray()));
					index += NbBytesPerReading;
				}
			}
			catch (Exception exception)
			{
				Logger.Error(new DeserializationError<T>(bytes, new BaseError($"Could not deserialize bytes at index {index}!", exception)));
			}
			return list.ToArray();
		}
	}
}
