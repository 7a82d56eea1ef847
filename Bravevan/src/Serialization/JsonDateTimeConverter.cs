/*
 * Newtonsoft converter for DateTime and nullable DateTime that normalizes dates in both
 * directions: reading yields local time rounded to milliseconds, and writing emits the string from
 * Serializer.SerializeValue.
 */
using Bravevan.Types;
using Bravevan.Util.DatesAndTime;
using Newtonsoft.Json;
using System;

namespace Bravevan.Serialization
{
    internal class JsonDateTimeConverter : JsonConverter
    {
        public override bool CanRead => true;
        public override bool CanWrite => true;

        public override bool CanConvert(Type typeToConvert)
        {
            return typeToConvert == typeof(DateTime) || typeToConvert == typeof(DateTime?);
        }

        public override object ReadJson(JsonReader reader, Type targetType, object existingValue, JsonSerializer serializer)
        {
            if(reader.TokenType == JsonToken.Null)
                return null;

            // Only tokens the reader has already parsed as dates are accepted; a string the reader
            // did not recognize as a date throws here.
            if(reader.TokenType != JsonToken.Date)
                throw new BaseError("Cannot deserialize a date that isn't a string!");

            return ((DateTime) reader.Value).ToLocalTime().RoundTo(TimeUnits.Milliseconds);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Non-null values go through SerializeValue, which converts to UTC, rounds to
            // milliseconds and formats with the "o" pattern.
            if(value == null)
                writer.WriteNull();
            else
                writer.WriteValue(Serializer.SerializeValue(value));
        }
    }
}
