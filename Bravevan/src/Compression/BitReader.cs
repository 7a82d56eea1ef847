using System.IO;

namespace Bravevan.Compression
{
	/// <summary>
	/// Reads most-significant-bit-first fields from a stream, one byte at a time.
	/// </summary>
	public class BitReader
	{
		private byte bitsInBuffer;
		private uint buffer;
		private Stream reader;

		public BitReader(Stream reader)
		{
			this.bitsInBuffer = 0;
			this.buffer = 0;
			this.reader = reader;
		}

		/// <summary>
		/// Bits shifted out of the 32-bit buffer were already consumed, and the mask keeps the low
		/// len bits. On end of stream it returns null, and the buffered bits stay for a later call.
		/// </summary>
		public uint? ReadBits(int len)
		{
			// Ensure there are enough bits in the buffer
			while (this.bitsInBuffer < len)
			{
				// Read byte
				int b = this.reader.ReadByte();
				if (b == -1)
				{
					return null;
				}

				// Add bits
				this.buffer = (this.buffer << 8) | (byte)b;
				this.bitsInBuffer += 8;
			}

			// Update buffer
			this.bitsInBuffer -= (byte)len;

			// Return requested bits
			return (this.buffer >> this.bitsInBuffer) & ((1u << len) - 1);
		}
	}
}
