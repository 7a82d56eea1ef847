/*
 * Error carrying a failed HTTP response's status code and error payload, with its message built
 * each time it is read.
 */
namespace Bravevan.Network.Http
{
    using System.Net;
    using Bravevan.Types;

    public class HttpRequestError : BaseError
    {
        public readonly HttpStatusCode statusCode;
        public readonly object error;

        public HttpRequestError(HttpStatusCode statusCode, object error)
        {
            this.statusCode = statusCode;
            this.error = error;
        }

        public override string Message
        {
            get
            {
                // Shows the number and the enum name, for example 404 [NotFound], and the
                // payload's ToString supplies the rest.
                var statusCodeStr = $"{(int)statusCode} [{statusCode.ToString()}]";
                return $"Service returned ({statusCodeStr}) with error object : {error.ToString()}";
            }
        }
    }
}
