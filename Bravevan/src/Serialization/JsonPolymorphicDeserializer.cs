/*
 * Newtonsoft converter that chooses the concrete class of a JSON object from a type property. It
 * takes any target type that has an entry in Serializer.ChildClassRegistery and looks up the
 * property's string as an alias under that target. It then creates the matched class with its
 * parameterless constructor and lets the serializer fill the members. Without a type property, a
 * concrete target is built as itself and an abstract one fails. The converter only reads; writing
 * throws.
 */
using Bravevan.Types;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace Bravevan.Serialization
{
    internal class JsonPolymorphicDeserializer : JsonConverter
    {
        public const string DefaultTypeProperty = "type";

        public override bool CanRead => true;

        public override bool CanWrite => false;

        public override bool CanConvert(Type targetType)
        {
            return Serializer.ChildClassRegistery.HasRegisteredChildClasses(targetType);
        }

        public override object ReadJson(JsonReader reader, Type targetType, object existingValue, JsonSerializer serializer)
        {
            // Loading the whole token first lets the type property be read before the object is
            // built, wherever it appears among the members.
            var jsonToken = JToken.Load(reader);

            if(jsonToken != null && jsonToken.Type == JTokenType.Object)
            {
                var jsonObj = jsonToken.Value<JObject>();

                // The property name comes from a TypePropertyAttribute on the target type and
                // falls back to "type" when there is none.
                var typePropertyName = TypePropertyAttribute.GetFor(targetType) ?? DefaultTypeProperty;

                var typeJtoken = jsonObj[typePropertyName];

                if(typeJtoken != null)
                {
                    var typeString = typeJtoken.Value<string>();
                    Type childType;
                    // Example: target AnnotationDto with {"type":"StartStopAnnotationDto"}
                    // resolves to StartStopAnnotationDto if that alias was registered under
                    // AnnotationDto.
                    if((childType = Serializer.ChildClassRegistery.GetChildClass(targetType, typeString)) != null)
                    {
                        var obj = Activator.CreateInstance(childType);
                        // Populate reads from a fresh reader over the loaded object, because the
                        // original reader has already moved past it.
                        serializer.Populate(jsonObj.CreateReader(), obj);
                        return obj;
                    }
                    else if(targetType.IsAbstract)
                    {
                        throw new BaseError($"Could not find child type of abstract parent({targetType.Name}) using \"{typePropertyName}\"=\"{typeString}\"");
                    }
                    else
                    {
                        throw new BaseError($"Could not find child type of parent({targetType.Name}) using \"{typePropertyName}\"=\"{typeString}\"");
                    }
                }
                else
                {
                    if(targetType.IsAbstract)
                    {
                        throw new BaseError($"Could not find child type of abstract class '{targetType.Name}'! The DTO has no type property.");
                    }
                    else
                    {
                        var obj = Activator.CreateInstance(targetType);
                        serializer.Populate(jsonObj.CreateReader(), obj);
                        return obj;
                    }
                }
            }

            // Null tokens and non-object tokens such as arrays or strings return null rather than
            // throwing.
            return null;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException("This converter only supports reading.");
        }
    }
}
