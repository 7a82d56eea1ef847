/*
 * Stores one content id's entities as a JSON array in its files and reads them all back as a
 * single array. The base class's Write serializes one entity and hands the open stream to
 * WriteToFile, which inserts the item before the closing bracket so the file stays a valid array.
 * GetArray takes the content id's files in chunk order, with the unchunked file last. It reads
 * each under its mutex through GetFileStream, deserializes a DTO array, converts it and appends it
 * to one list.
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
using Bravevan.Util.Streams;

namespace Bravevan.LocalJsonStorage
{
    public class JsonArrayStorage<EntityType, DtoType> : JsonStorage<EntityType, DtoType>
        where EntityType : BaseEntity, IConvertTo<DtoType> where DtoType : BaseDto, IConvertTo<EntityType>
    {
        private readonly bool KeepStreamOpen;

        /// <summary>
        /// With this constructor there is no size limit, so Write never makes chunks, and
        /// KeepStreamOpen stays false, so each write closes the stream.
        /// </summary>
        public JsonArrayStorage(string storageNamespace) : base(storageNamespace)
        {
        }

        public JsonArrayStorage(string storageNamespace, FileSize maxFileSize, 
            Algorithms compressionAlgorithm, bool keepStreamOpen = false) : 
            base(storageNamespace, maxFileSize, compressionAlgorithm)
        {
            this.KeepStreamOpen = keepStreamOpen;
        }

        // reads all objects from all files of given content id into single entity array!
        public async Task<EntityType[]> GetArray(int contentId)
        {
            var files = GetFiles(contentId);

            // No files gives null rather than an empty array.
            if (files.Count() == 0)
                return null;

            // Every file is checked before any is read, so a single compressed chunk makes the
            // whole call throw.
            if (files.Any(f => f.IsCompressed))
                throw new InvalidOperationException("Cannot retrieve compressed data!");

            List<EntityType> entitiesFromAllFiles = null;
            foreach (var file in files)
            {
                await GetFileStream(file, async (Stream stream) =>
                {
                    try
                    {
                        stream.Seek(0, SeekOrigin.Begin);

                        var fileContent = new StreamReader(stream).ReadToEnd();

                        // Empty files are skipped, and if every file is empty the result stays
                        // null.
                        if (fileContent != "")
                        {
                            var deserialized = Serializer.DeserializeJson<DtoType[]>(fileContent);
                            var entitiesInFile = deserialized.Convert();
                            if (entitiesFromAllFiles == null)
                                entitiesFromAllFiles = new List<EntityType>();
                            entitiesFromAllFiles.AddRange(entitiesInFile);
                        }
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                });
            }

            return entitiesFromAllFiles?.ToArray();
        }

        /// <summary>
        /// Keeps the file a valid JSON array by overwriting its last byte, which must be the
        /// closing "]", with the new item plus "]". Example: "[]" (length 2) becomes "[{a}]";
        /// "[{a}]" (length 5) becomes "[{a},{b}]".
        /// </summary>
        protected override void WriteToFile(string serializedJson, Stream fileStream)
        {
            if (fileStream.Length == 0)
                fileStream.WriteUTF8("[]");

            string whatToWrite = serializedJson + "]";

            // A length over 2 means the array already holds an item and needs a comma; a bare "[]"
            // gets none.
            if (fileStream.Length > 2)
                whatToWrite = "," + whatToWrite;
            fileStream.Seek(-1, SeekOrigin.End);

            fileStream.WriteUTF8(whatToWrite);

            // When KeepStreamOpen is true, the stream is left open here.
            if (!KeepStreamOpen)
                fileStream.Close();
        }
    }
}
