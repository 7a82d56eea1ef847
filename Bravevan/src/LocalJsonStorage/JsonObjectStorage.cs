/*
 * Stores one entity per content id as a single uncompressed JSON file. GetObject looks up the
 * files recorded for the id and refuses compressed or split content. It then reads the one file
 * through the base class's locked read and converts the deserialized DTO into the entity.
 * WriteToFile replaces the whole file content on every write.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Bravevan.Compression;
using Bravevan.Serialization;
using Bravevan.Serialization.Dtos;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;
using Bravevan.Util.Files;
using Bravevan.Util.Streams;

namespace Bravevan.LocalJsonStorage
{
    public class JsonObjectStorage<EntityType, DtoType> : JsonStorage<EntityType, DtoType> 
        where EntityType : BaseEntity, IConvertTo<DtoType> where DtoType : BaseDto, IConvertTo<EntityType>
    {
        public JsonObjectStorage(string storageNamespace) : base(storageNamespace)
        {
            
        }

        public async Task<EntityType> GetObject(int contentId)
        {
            var files = GetFiles(contentId);

            // With no recorded file for the id the result is null, because EntityType is
            // constrained to a class, rather than an exception.
            if (files.Count() == 0)
                return default(EntityType);

            if (files.Any(f => f.IsCompressed))
                throw new InvalidOperationException("Cannot retrieve compressed data!");

            if (files.Count() > 1)
                throw new Exception("Single object split across multiple files?");

            // The callback assigns entity, and ReadFile awaits the callback before returning, so
            // the value is set by the time it is returned.
            EntityType entity = default(EntityType);
            await ReadFile(files.First(), async (Stream stream) =>
            {
                stream.Seek(0, SeekOrigin.Begin);

                var fileContent = new StreamReader(stream).ReadToEnd();

                var deserialized = Serializer.DeserializeJson<DtoType>(fileContent);

                entity = deserialized.Convert();
            });
            return entity;
        }

        protected override void WriteToFile(string serializedJson, Stream fileStream)
        {
            // Truncating first keeps a shorter JSON from leaving trailing bytes of the previous
            // content behind.
            fileStream.SetLength(0);
            fileStream.WriteUTF8(serializedJson);

            fileStream.Close();
        }
    }
}
