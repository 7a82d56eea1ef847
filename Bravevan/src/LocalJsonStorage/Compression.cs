/*
 * Maps the two supported compression algorithms, GZip and Deflate, to file-extension strings and
 * back. File uses GetExtension to suffix storage file names. Any other algorithm value makes
 * GetExtension throw, so None must be handled before asking for an extension.
 */
using System;
using System.IO.Compression;

namespace Bravevan.LocalJsonStorage
{
	public class Compression
	{
		public static Bravevan.Compression.Algorithms[] AvailableAlgorithms
		{
			get
			{
				return new Bravevan.Compression.Algorithms[]
				{
					Bravevan.Compression.Algorithms.GZip,		// C#: .gzip
					Bravevan.Compression.Algorithms.Deflate,		// C#: .deflate
				};
			}
		}

		public static string[] Extensions
		{
			get
			{
				return new string[]
				{
					GetExtension(Bravevan.Compression.Algorithms.GZip),
					GetExtension(Bravevan.Compression.Algorithms.Deflate)
				};
			}
		}

		public static string GetExtension( Bravevan.Compression.Algorithms algo )
		{
			switch (algo)
			{
				case Bravevan.Compression.Algorithms.GZip:
					return "gzip";
				case Bravevan.Compression.Algorithms.Deflate:
					return "deflate";
				default:
					throw new ArgumentException($"Unknown extension for compression algorithm '{algo}'!", nameof(algo));
			}
		}

		public static Bravevan.Compression.Algorithms GetAlgorithmFromExtension( string extension )
		{
			if (extension == null)
				throw new ArgumentNullException(nameof(extension));

			// Every dot is removed and matching is case-sensitive. So ".gzip" and "gzip" both give
			// GZip, while "GZIP" throws, and so does "json.gzip", which becomes "jsongzip".
			string extLow = extension.Replace(".", "");
			switch (extLow)
			{
				case "gzip": return Bravevan.Compression.Algorithms.GZip;
				case "deflate": return Bravevan.Compression.Algorithms.Deflate;
				default: throw new ArgumentException("Unknown file extension '" + extension + "'!", nameof(extension));
			}
		}
	}

}
