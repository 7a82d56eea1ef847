using System;
using System.IO;

namespace Bravevan.Compression
{
	/// <summary>
	/// LZSS decoder. Each token starts with a flag bit: set means a literal byte, clear means an
	/// offset/length reference into an n-byte ring buffer.
	/// </summary>
	public class LzssDecompressor
	{
		private readonly int ei;
		private readonly int ej;
		private readonly byte c;

		/// <summary>
		/// Example with ei=10 and ej=4: n=1024, p=(1+10+4)/9=1, f=16+1=17. Writing starts at
		/// n-f=1007.
		/// </summary>
		private int n => 1 << this.ei;
		private int p => (1 + this.ei + this.ej) / 9;
		private int f => (1 << this.ej) + this.p;

		public LzssDecompressor(int ei, int ej, byte c)
		{
			// Keeps ej between 1 and ei-1 and the token at 1+ei+ej ≤ 25 bits. The buffer is then
			// at most 2^23 bytes.
			if (ej == 0) 
				throw new ArgumentException("EJ must be larger than 0");
			if (ej >= ei) 
				throw new ArgumentException("EI must be larger than EJ");
			if (ei + ej < 8 || ei + ej > 24)
				throw new ArgumentException("The sum of EI and EJ must be between 8 and 24");

			this.ei = ei;
			this.ej = ej;
			this.c = c;
		}

		public byte[] Decompress(byte[] inputData)
		{
			// Initialise memory stream with compressed data
			using (var input = new MemoryStream(inputData))
			using (var output = new MemoryStream())
			{
				// Initialise buffer 
				// (N bytes long, must be initialised with character c)
				byte[] buffer = new byte[this.n];

				// Zero needs no fill, because new arrays are already zeroed.
				if (this.c != 0)
				{
					for (var i = 0; i < buffer.Length; i++)
					{
						buffer[i] = this.c;
					}
				}

				// Initialise r
				int r = this.n - this.f;

				// Initialise bit reader
				var reader = new BitReader(input);

				// Loop while data remains
				while (true)
				{
					// Read nine bits
					var bit9 = reader.ReadBits(9);
					// End of input, including fewer than 9 leftover bits, ends decoding. Leftover
					// bits are dropped.
					if (!bit9.HasValue)
					{
						break;
					}

					// Masking with n-1 wraps r around the ring, since n is a power of two.
					if ((bit9.Value & 0x100) != 0)
					{
						// This is an unencoded byte
						byte b = (byte)(bit9.Value & 0xFF);

						// Write to output
						output.WriteByte(b);

						// Write to buffer
						buffer[r] = b;

						// Step
						r = (r + 1) & (n - 1);
					}
					else
					{
						// This is a set of encoded bytes
						var read = reader.ReadBits(this.ei + this.ej - 8);
						// A reference cut short by end of input is dropped without output.
						if (!read.HasValue)
						{
							break;
						}
						// The flag bit is 0, so bit9 supplies 8 high bits. The result is ei offset
						// bits followed by ej length bits.
						var bits = (int)(bit9.Value << (ei + ej - 8)) | (int)read.Value;

						// Get offset & length
						int i = bits >> ej;
						// A reference copies j+p+1 bytes, for example 2 to 17 with ej=4 and p=1.
						// The byte-by-byte copy lets a reference overlap its own output to repeat
						// a run.
						int j = bits & ((1 << ej) - 1);

						// Loop over bytes
						for (int k = 0; k <= j + p; k++)
						{
							// Read from buffer
							byte b = buffer[(i + k) & (n - 1)];

							// Write to output
							output.WriteByte(b);

							// Write to buffer
							buffer[r] = b;

							// Step
							r = (r + 1) & (n - 1);
						}
					}
				}

				return output.ToArray();
			}
		}
	}
}
