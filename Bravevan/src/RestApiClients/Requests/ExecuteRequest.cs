/*
 * Delegates that execute a typed request with URI params and a body, and that generate a URI with
 * or without params.
 */
using System.Threading.Tasks;

namespace Bravevan.RestApiClients.Requests
{
    public delegate Task<ResponseType> ExecuteRequest<ParamsType, BodyType, ResponseType, SerializedResponseType>(Request<ParamsType, BodyType, ResponseType, SerializedResponseType> request, ParamsType uriParams, BodyType body);
    public delegate string GenerateUriFn();

    public delegate string GenerateUriFromParamsFn<ParamsType>(ParamsType uriParams);
}
