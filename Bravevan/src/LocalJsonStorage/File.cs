/*
 * Describes one JSON storage file and owns the one stream kept open on it. The constructor derives
 * Name from the namespace, the content id, an optional chunk index and an optional compression
 * extension. IFile must be set before GetStream is called. GetStream and CloseStream both throw
 * when Mutex is free (CurrentCount not 0), so callers wait on Mutex, use the stream, then release
 * it.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Bravevan.Async;
using Bravevan.Util;
using PCLStorage;
using FileAccess = PCLStorage.FileAccess;
using ILogger = Bravevan.Logging.ILogger;
using Path = System.IO.Path;

namespace Bravevan.LocalJsonStorage
{
	public class File
	{
		private static readonly ILogger Logger = Bravevan.Logging.ILoggerFactory.ForClass();

		private Stream _stream;

		public int		ContentId				{ get; }
		public string	Namespace				{ get; }
		public string	Name					{ get; }
		public int?		ChunkIndex				{ get; }
		public Bravevan.Compression.Algorithms CompressionAlgorithm	{ get; }

		internal IFile						IFile	{ get; set; } 
		internal SemaphoreSlim			Mutex			{ get; } = new SemaphoreSlim(1, 1);

		internal File(
			string					@namespace,
			int						contentId,
			int?					chunkIndex,
			Bravevan.Compression.Algorithms	compressionAlgorithm
		)
		{
			Namespace			= @namespace;
			ContentId			= contentId;
			ChunkIndex			= chunkIndex;
			CompressionAlgorithm = compressionAlgorithm;

			// For example "users", 5, chunk 2 and GZip give "users.5.2.json.gzip", while no chunk
			// and None give "users.5.json".
			string name = string.Format("{0}.{1}", Namespace, ContentId);
			if (ChunkIndex != null)
				name += string.Format(".{0}", ChunkIndex);

			// append default .json
			name += ".json";

			// append optional compression algo extension
			if (CompressionAlgorithm != Bravevan.Compression.Algorithms.None)
			{
				string extension = Compression.GetExtension(CompressionAlgorithm);
				name += "." + extension;
			}

			Name = name;
		}

		public bool IsChunk			{ get { return ChunkIndex			!= null; } }
		public bool IsCompressed	{ get { return CompressionAlgorithm != Bravevan.Compression.Algorithms.None; } }

		internal void CloseStream()
		{
			if (Mutex.CurrentCount != 0)
				throw new UnsynchronizedAccessError("Json Storage File: " + Name);

			// Only a stream that still reports CanRead is flushed (if writable) and closed.
			// _stream stays set, so GetStream sees that it is closed and reopens it.
			bool streamIsRead = _stream?.CanRead ?? false;
			if (streamIsRead)
			{
				bool streamIsWrite = _stream.CanWrite;
				if (streamIsWrite) _stream.Flush();
				_stream.Close();
			}
		}

		internal async Task< Stream > GetStream( FileAccess fileAccess )
		{
			if (Mutex.CurrentCount != 0)
			{
				throw new UnsynchronizedAccessError("Json Storage File: '" + Name + "'");
			}
			if (IFile == null)
			{
				throw new InvalidOperationException("IFile property should be set to get the stream to the file '" + Name + "'");
			}

			bool streamIsNull = _stream == null;
			if (streamIsNull)
			{
				_stream = await IFile.OpenAsync( fileAccess );
			}
			else
			{
				bool streamIsOpen					= _stream.CanRead;
				bool shouldOpenAndCloseStream		= ! streamIsOpen;
				// A read-only stream is reopened when ReadAndWrite is asked for, but a writable
				// stream is reused for a Read request.
				bool shouldCloseAndReopenStream	= streamIsOpen 
					&& fileAccess == FileAccess.ReadAndWrite 
					&& ! _stream.CanWrite;

				if (shouldCloseAndReopenStream)
				{
					_stream.Flush();
					_stream.Close();
					shouldOpenAndCloseStream = true;
				}

				if (shouldOpenAndCloseStream)
				{
					_stream = await IFile.OpenAsync( fileAccess );
				}
			}

			return _stream;
		}
	}
}
