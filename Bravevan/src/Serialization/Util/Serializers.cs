/*
 * Wraps a delegate so any lambda can stand in for IDeserialize or ISerialize; each call forwards
 * its input to the stored function and returns that function's result.
 */
using Newtonsoft.Json;

namespace Bravevan.Serialization.Util
{
    public class InlineDeserializer<FromType, ToType> : IDeserialize<FromType, ToType>
    {
        private readonly System.Func<FromType, ToType> _deserialize;

        /// <summary>
        /// The delegate is stored without checks and is invoked once per Deserialize call.
        /// </summary>
        public InlineDeserializer(System.Func<FromType, ToType> deserialize)
        {
            this._deserialize = deserialize;
        }

        public ToType Deserialize(FromType value)
        {
            return this._deserialize(value);
        }
    }

    public class InlineSerializer<FromType, ToType> : ISerialize<FromType, ToType>
    {
        private readonly System.Func<FromType, ToType> _serialize;

        public InlineSerializer(System.Func<FromType, ToType> serialize)
        {
            this._serialize = serialize;
        }

        public ToType Serialize(FromType value)
        {
            return this._serialize(value);
        }
    }
}
