/*
 * Describes how a request's URI is produced from its parameters: a UriParams holds a function from
 * a parameter value to a URI string. None always yields an empty string and StaticRoute always
 * yields the given route, both ignoring the parameter. FromBundledParams builds a function that
 * reads field values from a parameter bundle and passes them to a URL builder.
 */
using System.Linq;
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients.Factories;
using Bravevan.RestApiClients.HttpHelpers;
using Bravevan.RestApiClients.Requests;
using Bravevan.RestApiClients.Requests.Context;
using Bravevan.RestApiClients.Routes;
using Bravevan.RestApiClients.Routes.Parameters;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;
using Bravevan.Serialization;
using Bravevan.Serialization.Util;
using Bravevan.Types;

namespace Bravevan.RestApiClients.Requests
{
    public class UriParams<T>
    {
        public GenerateUriFromParamsFn<T> GenerateUri { get; set; }
    }

    public static class UriParams {
        public static UriParams<None> None { get; } = new UriParams<None> {
            GenerateUri = _ => ""
        };

        public static UriParams<None> StaticRoute(string route) {
            return new UriParams<None> {
                GenerateUri = _ => route
            };
        }
        /// <summary>
        /// The reflection and route validation run once, when the function is created. An invalid
        /// route or parameter bundle therefore throws here rather than at request time, and the
        /// returned closure reuses the same ApiRoute and UrlBuilder on every call.
        /// </summary>
        public static GenerateUriFromParamsFn<ParamsType> FromBundledParams<ParamsType>(string route)
            where ParamsType: BaseParams
        {
            var apiRoute = new ApiRoute(route);
            apiRoute.LoadParamsFromBundle<ParamsType>();
            var urlBuilder = new UrlBuilder(apiRoute);

            return uriParams => {
                // Reads each route parameter's current value from the given bundle, keyed by the
                // parameter object itself.
                var paramsAsDictionary = apiRoute.AllParams.ToDictionary(param => param, param => param.GetValue(uriParams));
                return urlBuilder.BuildUrl(paramsAsDictionary);
            };
        }

    }
}
