/*
 * Adapts JSON text to the library's IDeserialize and ISerialize interfaces in two forms. The basic
 * pair hands the value straight to Newtonsoft with Serializer.BasicSerializerSettings, which uses
 * camelCase names and the date and enum converters. The polymorphic pairs add a conversion step.
 * Reading parses the JSON into DTOs with Serializer.DeserializeJson, whose settings include the
 * type-property converter, and then converts those DTOs to entities through ConversionUtil.
 * Writing converts entities to DTOs first and then calls Serializer.ToJson.
 */
using System.Linq;
using Newtonsoft.Json;
using Bravevan.Serialization.Dtos;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.Serialization.Json
{
    public class BasicJsonDeserializer<T> : IDeserialize<string, T>
    {
        public T Deserialize(string json)
        {
            return JsonConvert.DeserializeObject<T>(json, Serializer.BasicSerializerSettings);
        }
    }

    public class BasicJsonSerializer<T> : ISerialize<T, string>
    {
        public string Serialize(T valueToSerialize)
        {
            return JsonConvert.SerializeObject(valueToSerialize, Serializer.BasicSerializerSettings);
        }
    }

    public class PolymorphicJsonArrayDeserializer<EntityType, DtoType> : IDeserialize<string, EntityType[]>
        where DtoType : BaseDto, IConvertTo<EntityType>
        where EntityType : BaseEntity
    {
        public EntityType[] Deserialize(string json)
        {
            // The text is read as an array of the DTO type, so each element can come back as a
            // registered DTO subclass chosen by its type property before it is converted to an
            // entity.
            return ConversionUtil.ConvertEnumerable<EntityType>(Serializer.DeserializeJson<DtoType[]>(json)).ToArray();
        }
    }

    public class PolymorphicJsonArraySerializer<EntityType, DtoType> : ISerialize<EntityType[], string>
        where EntityType : BaseEntity, IConvertTo<DtoType>
        where DtoType : BaseDto
    {
        public string Serialize(EntityType[] valueToSerialize)
        {
            // Entities become DTOs before writing, so the JSON has the DTO's shape; ToJson applies
            // no camelCase resolver, so names appear exactly as the DTO members are spelled.
            return Serializer.ToJson(ConversionUtil.ConvertEnumerable<DtoType>(valueToSerialize));
        }
    }

    public class PolymorphicJsonDeserializer<EntityType, DtoType> : IDeserialize<string, EntityType>
        where DtoType : BaseDto, IConvertTo<EntityType>
        where EntityType : BaseEntity
    {
        public EntityType Deserialize(string json)
        {
            return ConversionUtil.Convert<EntityType>(Serializer.DeserializeJson<DtoType>(json));
        }
    }

    public class PolymorphicJsonSerializer<EntityType, DtoType> : ISerialize<EntityType, string>
        where EntityType : BaseEntity, IConvertTo<DtoType>
        where DtoType : BaseDto
    {
        public string Serialize(EntityType valueToSerialize)
        {
            return Serializer.ToJson(ConversionUtil.Convert<DtoType>(valueToSerialize));
        }
    }
}
