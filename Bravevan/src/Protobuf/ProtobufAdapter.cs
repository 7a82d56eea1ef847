/*
 * Converts protobuf messages to and from bytes. Serialize writes a message prefixed with its
 * varint length, while Deserialize parses a whole array as one message with no prefix.
 * StreamingDeserializer collects chunks from AddBytes in a shared buffer. Once VarintDecoder finds
 * a complete prefix and the body has fully arrived, it parses the message and completes its Task.
 */
using Newtonsoft.Json;
using Google.Protobuf;
using Bravevan.DependencyInjection;
using Bravevan.PublishSubscribe.Dtos;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Bravevan.Util.ByteArray;

namespace Bravevan.Protobuf
{
	public static class ProtobufAdapter
	{
		public static byte[] Serialize<TargetType>(TargetType message) where TargetType : class, IMessage<TargetType>
		{
			using (var memoryStream = new MemoryStream())
			{
				message.WriteDelimitedTo(memoryStream);
				return memoryStream.ToArray();
			}
		}

		/// <summary>
		/// Task completes with the first message parsed from the buffer, and a parse error faults
		/// it instead; later results are ignored by TrySetResult.
		/// </summary>
		public class StreamingDeserializer<TargetType> where TargetType : class, IMessage<TargetType>, new()
		{
			List<byte> Buffer = new List<byte>();
			public Task<TargetType> Task { get; }

			public StreamingDeserializer()
			{
				Task = StartDeserialization();
			}

			public void AddBytes(byte[] data)
			{
				Buffer.AddRange(data);
				OnNewBytesReceived();
			}

			private Action OnNewBytesReceived;
			private Task<TargetType> StartDeserialization() 
			{
				var tcs = new TaskCompletionSource<TargetType>();
				OnNewBytesReceived += () => 
				{
					var (length, size) = VarintDecoder.DecodeVariableLength(Buffer);

					// A size of zero means the length prefix has not fully arrived yet.
					if (size == 0) return;

					// For example, the buffer [0x03, x, y] gives length 3 and size 1, so it waits
					// for four bytes.
					if (Buffer.Count < size + length) return;

					var messageBytes = Buffer.GetRange(index: size, count: (int) length).ToArray();
					// Removing the prefix and body leaves any extra bytes at the buffer start.
					// Each AddBytes call handles at most one message.
					Buffer.RemoveRange(0, (int) length + size);

					try {
						var message = new TargetType();
						message.MergeFrom(messageBytes);
						tcs.TrySetResult(message);
					} catch (Exception e) { tcs.TrySetException(e); }
				};


				return tcs.Task;
			}
		}


		public static TargetType Deserialize<TargetType>(this byte[] bytes) where TargetType : class, IMessage<TargetType>, new()
		{
			var message = new TargetType();

			message.MergeFrom(new MemoryStream(bytes));

			return message;
		}
	}

	class VarintDecoder
	{
		public const int MaxLength = 4;

		public static (uint length, byte size) DecodeVariableLength(System.Collections.Generic.List<byte> bytes)
		{
			uint length = 0;
			int shift = 0;
			byte size = 0;

			// Reads at most four bytes, so lengths are limited to 28 bits. For example, 0xAC 0x02
			// gives 0x2C + (0x02 << 7) = 300, with size 2.
			for (int i = 0; i < Math.Min(bytes.Count, MaxLength); i++)
			{
				byte byteValue = bytes[i];
				length |= ((uint) byteValue & 0x7F) << shift;
				size++;

				if ((byteValue & 0x80) == 0)
					return (length, size); // End of Varint

				shift += 7;
			}

			// With fewer than four bytes, or none, that all carry the continuation bit, the prefix
			// may still complete.
			if (bytes.Count < MaxLength)
				return (0, 0); // Varint not complete yet

			// Varint is too large or malformed
			throw new FormatException($"Invalid varint format {bytes.Take(MaxLength).ToHexString()}.");
		}
	}
}
