/*
 * Converts a size given in decimal units to bytes: 5 with MB gives 5,000,000, not a 1024-based
 * value.
 */
namespace Bravevan.LocalJsonStorage
{
	public class FileSize
	{
		public uint TotalBytes { get; }

		public FileSize(uint size, SizeTypes sizeType)
		{
			TotalBytes = size * (uint)sizeType;
		}

		public enum SizeTypes
		{
			Bytes	= 1,
			KB		= 1000,
			MB		= 1000000
		}
	}
}
