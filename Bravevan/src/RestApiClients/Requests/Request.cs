/*
 * Ties a request's URI parameters, body and response descriptions to an execution delegate
 * supplied at construction. Each Execute overload forwards to that delegate and passes the request
 * itself along. Any argument the caller leaves out is filled with its type's default value, so a
 * missing reference-type parameter bundle or body reaches the delegate as null. The
 * ExecuteNoReponse overloads await the same call and discard its result.
 */
using System;
using System.Threading.Tasks;
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients.Requests.Context;

namespace Bravevan.RestApiClients.Requests
{
    public class Request<ParamsType, BodyType, ResponseType, SerializedResponseType>
    {
        /// <summary>
        /// Receives this request as its first argument, so it reads UriParams, Body and Response at
        /// call time; these are public fields and may be replaced after construction.
        /// </summary>
        private ExecuteRequest<ParamsType, BodyType, ResponseType, SerializedResponseType> _Execute { get; }

        public UriParams<ParamsType> UriParams;
        public Body<BodyType> Body;
        public Response<ResponseType, SerializedResponseType> Response;


        public Request(UriParams<ParamsType> uriParams, Body<BodyType> body, Response<ResponseType, SerializedResponseType> response, ExecuteRequest<ParamsType, BodyType, ResponseType, SerializedResponseType> execute) {
            UriParams = uriParams;
            Body = body;
            Response = response;
            _Execute = execute;
        }

        public Task<ResponseType> Execute() {
            return _Execute(this, default(ParamsType), default(BodyType));
        }
        public Task<ResponseType> Execute(ParamsType uriParams) {
            return _Execute(this, uriParams, default(BodyType));
        }
        public Task<ResponseType> Execute(ParamsType uriParams, BodyType body) {
            return _Execute(this, uriParams, body);
        }

        public Task<ResponseType> Execute(BodyType body) {
            return _Execute(this, default(ParamsType), body);
        }

        /// <summary>
        /// Awaiting the task lets an exception from the delegate surface to the caller even though
        /// the response value is dropped.
        /// </summary>
        public async Task ExecuteNoReponse(ParamsType uriParams) {
            await _Execute(this, uriParams, default(BodyType));
        }
        public async Task ExecuteNoReponse(ParamsType uriParams, BodyType body) {
            await _Execute(this, uriParams, body);
        }
    }
}
