/*
 * Maps entities of one type onto JSON files in the app's local storage folder, named from a
 * namespace, a content id, an optional chunk index and an optional compression extension.
 * Initialize scans the folder, records matching files in a locked per-instance list and, when
 * compression is configured, compresses uncompressed chunks. FileContentIds can only be read after
 * Initialize has run. Write serializes into the unchunked file for an id, and once that file
 * passes the maximum size it is renamed to the next chunk index and optionally deflated, so the
 * next write starts a fresh file. Each File's Mutex serializes access to that file, and recorded
 * deletion tasks make a re-creation of the same name wait for a pending delete.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Bravevan.Compression;
using Bravevan.Serialization;
using Bravevan.Serialization.Dtos;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;
using Bravevan.Types;
using Bravevan.Util.Threading;
using Bravevan.Logging;
using PCLStorage;
using FileAccess = PCLStorage.FileAccess;

namespace Bravevan.LocalJsonStorage
{
    public abstract class JsonStorage<EntityType, DtoType>
        where EntityType : BaseEntity, IConvertTo<DtoType> 
        where DtoType : BaseDto, IConvertTo<EntityType>
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass("file");

        /// <summary>
        /// Keeps track of registered namespaces. Used to ensure that namespace is unique.
        /// </summary>
        private static readonly List<string> RegisteredNamespaces = new List<string>();

        /// <summary>
        /// File system abstraction of PCLStorage. Namespaces and contentIds are used to name files within this folder.
        /// </summary>
        private static readonly IFolder StorageFolder = FileSystem.Current.LocalStorage;

        /// <summary>
        /// Set only at the end of Initialize, so FileContentIds throws until every matching file
        /// has been recorded and compressed.
        /// </summary>
        public bool HasBeenInitialized { get; private set; } = false;

        /// <summary>
        /// Known files of this instance; every read and change of the list goes through its lock.
        /// </summary>
        private readonly ThreadSafeFileList _fileList = new ThreadSafeFileList();

        private string _storageNamespace;

        /// <summary>
        /// Built by InitNamespaceAndRegex and matches only file names of this namespace.
        /// </summary>
        private System.Text.RegularExpressions.Regex _storageFileNameRegex;

        /// <summary>
        /// Leaves _maxFileSize null, so Write never splits files into chunks.
        /// </summary>
        public JsonStorage(string storageNamespace)
        {
            InitNamespaceAndRegex(storageNamespace);
        }

        public JsonStorage(string storageNamespace, FileSize maxFileSize, Algorithms compression)
        {
            // Only None and Deflate are accepted because CompressFile always writes with
            // DeflateStream.
            if(compression != Algorithms.None && compression != Algorithms.Deflate)
                throw new NotImplementedException($"Compression algorithm {compression} not yet implemented.");
            
            InitNamespaceAndRegex(storageNamespace);

            _maxFileSize = maxFileSize;

            _compressionAlgorithm = compression;
        }

        public async Task Initialize()
        {
            Logger.TraceFn(_storageNamespace ?? "");
            // Compression of uncompressed chunks is awaited inside the loop, so Initialize
            // finishes only after those files have been rewritten.
            foreach (var file in await StorageFolder.GetFilesAsync())
            {
                var nameMatch = _storageFileNameRegex.Match(file.Name);
                if (nameMatch.Success)
                {
                    Logger.TraceFn(_storageNamespace + " -> " + file.Name);

                    var fileName = ExtractDataFromRegexMatch(nameMatch);

                    var jsonFile = new File(_storageNamespace, fileName.contentId,
                        fileName.chunkIndex, fileName.algorithm)
                    {
                        IFile = file
                    };

                    _fileList.Add(jsonFile);

                    // Only chunk files are compressed; the unchunked file for an id is the one
                    // Write keeps rewriting.
                    if (_compressionAlgorithm != Algorithms.None)
                        if (jsonFile.IsChunk)
                            if (!jsonFile.IsCompressed)
                                await CompressFile(jsonFile);
                }
            }

            HasBeenInitialized = true;
        }

        public IEnumerable<int> FileContentIds
        {
            get
            {
                if (!HasBeenInitialized)
                    throw new InitializationError(GetType().Name);

                // Returns a snapshot array taken under the lock, with one entry per file, so an id
                // with three chunks appears three times.
                return _fileList.GetThreadSafeList((files) => files.Select((f) => f.ContentId).ToArray());
            }
        }

        /// <summary>
        /// Files of the id are sorted by ascending chunk index with the unchunked file last; chunks
        /// 2 and 0 plus an unchunked file come back as 0, 2, unchunked.
        /// </summary>
        public IEnumerable<File> GetFiles(int contentId)
        {
            // A null chunk index, which only the unchunked file has, sorts after every other
            // index.
            var orderByChunkIndex = Comparer<int?>.Create((chunk_a, chunk_b) => 
                !chunk_a.HasValue ? (!chunk_b.HasValue ? 0 : 1) : !chunk_b.HasValue ? -1 : chunk_a.Value.CompareTo(chunk_b.Value));

            return _fileList.GetThreadSafeList(files => files.Where(f => f.ContentId == contentId)
                .OrderBy(f => f.ChunkIndex, orderByChunkIndex).ToArray());
        }
    
   
        /// <summary>
        /// Both are set only by the three-argument constructor.
        /// </summary>
        private readonly FileSize _maxFileSize;
        private readonly Algorithms _compressionAlgorithm;
    

        public async Task Write(EntityType entity, int contentIdentifier)
        {
            // Looking the unchunked File up by name means concurrent writers for one id share a
            // single File object and its Mutex.
            var file = _fileList.AddOrGetExisting(new File(_storageNamespace, contentIdentifier, default(int?),
                Algorithms.None));

            // To prevent race conditions we lock the entire file during creation (presave) and the inner writing.
            await file.Mutex.WaitAndExecute(async () =>
            {
                // IFile is null both for a new id and after a previous write rolled the file over
                // into a chunk. Waiting for a recorded deletion of the same name first lets
                // CreateFileAsync with FailIfExists succeed instead of throwing on a file that is
                // still being removed.
                if (file.IFile == null )
                {
                    Logger.TraceFn($"Creating new file: {file.Name}");
                    await _fileList.GetDeletionTaskFor(file);

                    var oldFile = file;
                    var pcljsonFile = await StorageFolder.CreateFileAsync(file.Name, CreationCollisionOption.FailIfExists);
                    oldFile.IFile = pcljsonFile;
                }

                var fileStream = await file.GetStream(FileAccess.ReadAndWrite);

                var serializedJson = Serializer.ToJson(entity.Convert());
                
                WriteToFile(serializedJson, fileStream);

                // The size check runs after the write; with a 1000-byte limit, a stream of 1200
                // bytes rolls over while one of 900 stays in place.
                if (_maxFileSize != null && (long)(ulong) _maxFileSize.TotalBytes < fileStream.Length)
                {
                    fileStream.Flush();
                    fileStream.Close();

                    // file is full, so we create a new chunk
                    var chunkFile = _fileList.GetThreadSafeList(files =>
                    {
                        var nextChunkId = GetNextChunkIdFor(file);

                        var newChunkFile = new File(_storageNamespace, file.ContentId, nextChunkId, Algorithms.None);
                        files.Add(newChunkFile);

                        return newChunkFile;
                    });

                    Logger.Debug($"New Chunk File: {chunkFile.Name}");
                    // The written file itself becomes the chunk by renaming; FailIfExists throws
                    // if a file with the chunk name already exists.
                    await file.IFile.RenameAsync(chunkFile.Name, NameCollisionOption.FailIfExists);
                    chunkFile.IFile = file.IFile;

                    if (_compressionAlgorithm != Algorithms.None)
                        await CompressFile(chunkFile);
                    
                    // Clearing IFile makes the next Write for this id create a new unchunked file
                    // under the same File object.
                    file.IFile = null;
                }
            });
        }

        /// <summary>
        /// Returns one past the highest existing chunk index: chunks 0, 1 and 3 give 4, and no
        /// chunks give 0.
        /// </summary>
        private int GetNextChunkIdFor(File file)
        {
            var existingChunks = GetChunkFilesFor(file);
            if (existingChunks.Count() == 0)
                return 0;
            else
                return (existingChunks.Select(chunkFile => chunkFile.ChunkIndex.Value).Max() + 1);
        }

        private File[] GetChunkFilesFor(File file)
        {
            return _fileList.GetThreadSafeList((files) => 
                files.Where(existingFile => existingFile.ContentId == file.ContentId)
                    .Where(existingFile => existingFile.IsChunk).ToArray());
        }

        // for reading
        public async Task GetFileStream(File file, StreamHandler streamHandler)
        {
            // The file's Mutex is held for the whole handler, so writes, deletion and compression
            // of this File wait until reading ends. The stream is closed afterwards, so the
            // handler must not keep it.
            await file.Mutex.WaitAndExecute(async () =>
            {
                var stream = await file.GetStream(FileAccess.Read);
                stream.Seek(0, SeekOrigin.Begin);
                    
                await streamHandler(stream);

                stream.Close();
            });
        }

        /// <summary>
        /// Write calls this inside the file's Mutex with a read/write stream, then reads
        /// fileStream.Length to decide whether to roll over.
        /// </summary>
        protected abstract void WriteToFile(string serializedJson, Stream fileStream);

        public async Task Delete(File file)
        {
            // Removal from the list and recording of the deletion task happen under one lock, so a
            // Write after this point creates a new File and waits on that task for the same name.
            if(file == null)
                throw new ArgumentNullException(nameof(file));
            
            // Removed from the list and the deletion task recorded under one lock, so a later Write
            // creates a new File and waits on that task for the same name.
            var deletionTask = _fileList.GetThreadSafeList(files =>
            {
                files.Remove(file);

                // A File never backed by a storage file has nothing to delete on disk.
                if (file.IFile == null)
                    return Task.CompletedTask;

                return _fileList.SetDeletionTaskFor(file, file.Mutex.WaitAndExecute(async () =>
                    {
                        Logger.Trace("Deleting file: " + file.Name);
                        var stream = await file.GetStream(FileAccess.ReadAndWrite);
                        stream.Close();
                        await file.IFile.DeleteAsync();
                    })
                 );
            });
            await deletionTask;
            // The Mutex is disposed after deletion, so this File object must not be used again.
            file.Mutex.Dispose();
        }

        public async Task DeleteAll()
        {
            // A content id with several files is listed several times; later passes find no
            // remaining files for it and delete nothing.
            foreach (var id in FileContentIds.ToArray())
            {
                foreach (var file in GetFiles(id))
                {
                    await Delete(file);
                }
            }
        }

        /// <summary>
        /// Moves every file of one content id into another storage instance under a new id, keeping
        /// chunk index and compression. Existing files with the target name are replaced by the
        /// rename.
        /// </summary>
        public async Task SwitchStorage<NewEntityType, NewDtoType>(int oldStorageContentId, int newStorageContentId, 
            JsonStorage<NewEntityType, NewDtoType> newStorage)
            where NewEntityType : BaseEntity, IConvertTo<NewDtoType> where NewDtoType : BaseDto, IConvertTo<NewEntityType>
        {
            foreach (var oldFile in GetFiles(oldStorageContentId))
            {
                await oldFile.Mutex.WaitAndExecute(async () =>
                {
                    _fileList.Remove(oldFile);

                    var newFile = new File(newStorage._storageNamespace, newStorageContentId, oldFile.ChunkIndex, oldFile.CompressionAlgorithm);
                    if(oldFile.IFile != null) 
                    {
                        // Any open stream is closed before the underlying file is renamed.
                        oldFile.CloseStream();
                        await oldFile.IFile.RenameAsync(newFile.Name, NameCollisionOption.ReplaceExisting);
                    }
                    newFile.IFile = oldFile.IFile;
                    newStorage._fileList.Add(newFile);
                });
                // The old File's Mutex is disposed once the move is done, so the old File must not
                // be used again.
                oldFile.Mutex.Dispose();
            }
        }

        // for reading
        protected async Task ReadFile(File file, StreamHandler streamHandler)
        {
            // Used by subclasses such as JsonObjectStorage.GetObject; the stream is rewound before
            // the handler and closed after it while the file's Mutex is held.
            await file.Mutex.WaitAndExecute(async () =>
            {
                var stream = await file.GetStream(FileAccess.Read);
                stream.Seek(0, SeekOrigin.Begin);

                await streamHandler(stream);

                stream.Close();
            });
        }

        private void InitNamespaceAndRegex(string storageNamespace)
        {
            // Namespaces are kept in a static list shared by all instances and never removed, so
            // constructing a second storage with the same namespace throws.
            if (RegisteredNamespaces.Contains(storageNamespace))
                throw new ArgumentException("Namespace must be unique! '" + storageNamespace + "' has already been registered.", nameof(storageNamespace));

            _storageNamespace = storageNamespace;
            // The regex accepts only namespace, content digits, optional chunk digits, ".json" and
            // optionally one known compression extension, with dots in the namespace escaped. For
            // namespace "app.notes", "app.notes.7.json" is content 7 unchunked and
            // "app.notes.7.2.json" is chunk 2 of content 7.
            RegisteredNamespaces.Add(storageNamespace);
            
            // checks for file extension by compression algorithm
            var algoFileExtensions = Compression.AvailableAlgorithms.Select(algo => $@"\.{Compression.GetExtension(algo)}");
            // this regex ensures than no unintendet files were included!
            _storageFileNameRegex = new System.Text.RegularExpressions.Regex($@"^{storageNamespace.Replace(".", @"\.")}\.(?<contentId>[\d]+)(?:\.(?<chunkIndex>[\d]+))?\.json(?<compressionExtension>{string.Join("|", algoFileExtensions)})?$");
        }

        private (int contentId, int? chunkIndex, Algorithms algorithm) 
            ExtractDataFromRegexMatch(System.Text.RegularExpressions.Match match)
        {
            // Optional groups that did not match give an empty Value, which is why the checks
            // below compare with "". The compression group captures the extension together with
            // its leading dot.
            var contentId = match.Groups["contentId"].Value;
            var chunkIndex = match.Groups["chunkIndex"].Value;
            var compression = match.Groups["compressionExtension"].Value;

            int? chunkValue = null;
            int contentValue = int.Parse(contentId);
            var algorithm = Algorithms.None;
            if (chunkIndex != "")
                chunkValue = int.Parse(chunkIndex);
            if (compression != "")
                algorithm = Compression.GetAlgorithmFromExtension(compression);

            return (contentValue, chunkValue, algorithm);
        }

        private async Task CompressFile(File fileToCompress)
        {
            try
            {
                // Any exception during compression is logged and not rethrown, so Initialize and
                // Write carry on.
                Logger.TraceFn("name", fileToCompress.Name);
    
                // Thread-safe remove as unlinked file might get replaced before this begins
                _fileList.Remove(fileToCompress);

                await fileToCompress.Mutex.WaitAndExecute(async () =>
                {
                    var originalFileStream = await fileToCompress.GetStream(FileAccess.Read);

                    var compressedFile = new File(_storageNamespace, fileToCompress.ContentId, 
                        fileToCompress.ChunkIndex, _compressionAlgorithm);

                    // Thread-safe find (might not exist)
                    var fileBeingOverwritten = _fileList.GetThreadSafeList(files => 
                        files.Find(f => f.Name == compressedFile.Name));
                    // An already listed compressed file with the same name is dropped from the
                    // list and its Mutex disposed before the new file replaces it on disk.
                    if (fileBeingOverwritten != null)
                    {
                        Logger.Warning($"File '{fileBeingOverwritten.Name}' is being overwritten. Access mutex is getting disposed. This might cause a crash.", "compression");

                        // Thread-safe remove
                        _fileList.Remove(fileBeingOverwritten);
                        fileBeingOverwritten.Mutex.Dispose();
                    }

                    await compressedFile.Mutex.WaitAndExecute(async () =>
                    {
                        compressedFile.IFile = await StorageFolder.CreateFileAsync(compressedFile.Name, CreationCollisionOption.ReplaceExisting);
                        var compressedFileStream = await compressedFile.GetStream(FileAccess.ReadAndWrite);
                
                        // Disposing the DeflateStream at the end of the using block also closes
                        // the compressed file stream it wraps.
                        using (var compressionStream = new System.IO.Compression.DeflateStream(compressedFileStream, System.IO.Compression.CompressionMode.Compress))
                        {
                            originalFileStream.Seek(0, SeekOrigin.Begin);
                            originalFileStream.CopyTo(compressionStream);
                            compressionStream.Flush();
                            compressionStream.Close();
                            
                            originalFileStream.Flush();
                            originalFileStream.Close();
                        }
                    });
                        
                    // Thread-safe add
                    _fileList.Add(compressedFile);
                
                    // The original is deleted only after the compressed copy has been written and
                    // added to the list.
                    await fileToCompress.IFile.DeleteAsync();
                });
            }
            catch (Exception error)
            {
                Logger.Error(error, "compression");
            }
        }
    }

    /// <summary>
    /// Holds the file list and the per-name deletion tasks; all access to both locks on _files.
    /// </summary>
    class ThreadSafeFileList
    {
        private readonly List<File> _files = new List<File>();
        private readonly Dictionary<string, Task> _fileDeletionTasks = new Dictionary<string, Task>();

        public void GetThreadSafeList(Action<List<File>> threadSafeAction)
        {
            lock (_files)
            {
                threadSafeAction(_files);
            }
        }


        public T GetThreadSafeList<T>(Func<List<File>, T> threadSafeFunc)
        {
            lock (_files)
            {
                return threadSafeFunc(_files);
            }
        }
        
        public void Add(File file) => 
            GetThreadSafeList(files => files.Add(file));

        public void Remove(File file) =>
            GetThreadSafeList(files => files.Remove(file));

        /// <summary>
        /// Files are matched by Name, so two File objects for the same file name collapse to the
        /// one already listed, which is returned.
        /// </summary>
        public File AddOrGetExisting(File file) => GetThreadSafeList(files =>
        {
            // Thread-safe find (might not exist)
            var existingFile = files.Find(f => f.Name == file.Name);
            if (existingFile == null)
                files.Add(file);
            else file = existingFile;

            return file;
        });
        
        /// <summary>
        /// Entries are never removed from the map, so a finished deletion task may be returned;
        /// awaiting it completes at once.
        /// </summary>
        public Task GetDeletionTaskFor(File file)
        {
            lock (_files)
            {
                if (_fileDeletionTasks.TryGetValue(file.Name, out Task t))
                    return t;
                else
                    return Task.CompletedTask;
            }
        }

        /// <summary>
        /// Returns the given task so the caller can record and await it in one expression.
        /// </summary>
        public Task SetDeletionTaskFor(File file, Task deletionTask)
        {
            lock (_files)
            {
                _fileDeletionTasks[file.Name] = deletionTask;
            }

            return deletionTask;
        }
    }
}
