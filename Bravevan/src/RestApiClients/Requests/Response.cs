/*
 * Holds the deserializer that turns a serialized response into its concrete type. The default
 * ignores its input and yields the type's default value, and Response.None shares one instance for
 * requests with no response content.
 */
using Bravevan.Serialization;
using Bravevan.Serialization.Util;
using Bravevan.Types;

namespace Bravevan.RestApiClients.Requests
{
    public class Response<ConcreteType, SerializedType>
    {
        public IDeserialize<SerializedType, ConcreteType> Deserializer { get; set; } = new InlineDeserializer<SerializedType, ConcreteType>(_ => default(ConcreteType));
    }

    public static class Response {
        public static Response<None, None> None { get; } = new Response<None, None>();
    }
}
