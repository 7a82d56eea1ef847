/*
 * Holds the serializer that turns a request body into a string. By default every body serializes
 * to null, and Body.None shares one such instance for requests with no body.
 */
using Bravevan.Network.Http.Services;
using Bravevan.Serialization;
using Bravevan.Serialization.Util;
using Bravevan.Types;

namespace Bravevan.RestApiClients.Requests
{
    public class Body<T>
    {
        public ISerialize<T, string> Serializer { get; set; } = new InlineSerializer<T, string>(_ => default(string));
    }

    public static class Body {
        public static Body<None> None { get; } = new Body<None>();
    }
}
