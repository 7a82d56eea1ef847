/*
 * Assembles a request URL for an API route from parameter values: the path, an optional version
 * segment, locator parameters as alias/value path pairs, then a query string of loaders and
 * filters. The constructor creates a UrlComponent for every route parameter, so any invalid alias
 * throws there. It also rejects filter or loader alias clashes before any URL is built. Values in
 * the path and query are serialized and URI-encoded through EncodeValue.
 */
namespace Bravevan.RestApiClients.HttpHelpers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Bravevan.RestApiClients.Routes;
    using Bravevan.RestApiClients.Routes.Parameters;
    using Bravevan.Serialization;

    public class UrlBuilder
    {
        /// <summary>
        /// This is the query key under which true loader aliases are joined. Filters may not use it
        /// as their alias, or the two would share one key.
        /// </summary>
        public const string LoadersReservedKeyword = "with";

        public ApiRoute Route { get; }

        private readonly Dictionary<RouteParameter, UrlComponent> ComponentsMap;

        public UrlBuilder(ApiRoute route)
        {
            Route = route ?? throw new ArgumentNullException(nameof(route));

            ComponentsMap = Route.AllParams.ToDictionary(
                param => param,
                param => new UrlComponent(param)
            );

            ValidateRouteParameters();
        }

        /// <summary>
        /// Example: Path "/users", Version "v2", locator "id" set to 5, loader "posts" set to true
        /// and filter "status" set to "active" give "/users/v2/id/5?with=posts&amp;status=active",
        /// taking the serialized values as 5 and active. A null Version adds no segment.
        /// </summary>
        public string BuildUrl(Dictionary<RouteParameter, object> paramValues)
        {
            var url = Route.Path;

            if (Route.Version != null)
            {
                url += $"/{Route.Version}";
            }

            return url + BuildPath(paramValues) + BuildQueryString(paramValues);
        }

        /// <summary>
        /// Each non-null locator adds its alias segment and then its encoded value, in
        /// LocatorParams order. With none, nothing is added, so no trailing slash appears.
        /// </summary>
        private string BuildPath(Dictionary<RouteParameter, object> paramValues)
        {
            var locatorComponents = Route.LocatorParams
                .Where(param     => paramValues[param] != null)
                .Select(param    => ComponentsMap[param]);

            if (locatorComponents.Count() > 0)
            {
                return "/" + string.Join(
                    "/",
                    locatorComponents.SelectMany(
                        urlComponent => new[]
                        {
                            urlComponent.Alias,
                            EncodeValue(paramValues[urlComponent.RouteParam])
                        }
                    )
                );
            }
            else
            {
                return "";
            }
        }

        private string BuildQueryString(Dictionary<RouteParameter, object> paramValues)
        {
            var queryStringParts = new List<string>();

            // Each loader value must be a boxed bool. Only loaders set to true are listed, joined
            // by commas under one "with" key.
            var loaderParams = Route.LoaderParams
                .Where(param     => (bool) paramValues[param]);

            if (loaderParams.Count() > 0)
            {
                queryStringParts.Add(
                    "with=" + string.Join(
                        ",",
                        loaderParams.Select(param => ComponentsMap[param].Alias)
                    )
                );
            }

            var filterParams = Route.FilterParams
                .Where(param     => paramValues[param] != null);

            if (filterParams.Count() > 0)
            {
                queryStringParts.AddRange(
                    filterParams
                        .Select(param => ComponentsMap[param].Alias + "=" + EncodeValue(paramValues[param]))
                );
            }

            // With no loader set and no non-null filter, the result is an empty string rather than
            // a lone question mark.
            if (queryStringParts.Count() > 0)
                return "?" + string.Join("&", queryStringParts);
            else
                return "";
        }

        /// <summary>
        /// Filter aliases and loader aliases are each checked for duplicates within their own
        /// group. A filter and a loader may share an alias, since loaders only appear as values of
        /// the "with" key.
        /// </summary>
        private void ValidateRouteParameters()
        {
            var filterComponents = Route.FilterParams
                .Select(filterParam => ComponentsMap[filterParam]);

            foreach (var filterComponent in filterComponents)
            {
                var duplicateComponents = filterComponents
                    .Where(otherFilterComponent =>
                        filterComponent.Alias == otherFilterComponent.Alias &&
                        filterComponent      != otherFilterComponent);

                if (duplicateComponents.Count() > 0)
                {
                    throw new ApiRoute.InvalidParamError(filterComponent.RouteParam, $"Duplicate filter alias \"{filterComponent.Alias}\".");
                }
            }

            var reservedComponents = filterComponents
                    .Where(filterComponent => filterComponent.Alias == LoadersReservedKeyword);

            if (reservedComponents.Count() > 0)
                throw new ApiRoute.InvalidParamError(reservedComponents.First().RouteParam, "Cannot use reserved alias \"with\".");

            var loaderComponents = Route.LoaderParams
                .Select(loaderParam => ComponentsMap[loaderParam]);

            foreach (var loaderComponent in loaderComponents)
            {
                var duplicateComponents = loaderComponents
                    .Where(otherLoaderComponent =>
                        loaderComponent.Alias == otherLoaderComponent.Alias &&
                        loaderComponent      != otherLoaderComponent);

                if (duplicateComponents.Count() > 0)
                {
                    throw new ApiRoute.InvalidParamError(loaderComponent.RouteParam, $"Duplicate loader alias \"{loaderComponent.Alias}\".");
                }
            }
        }

        public static string EncodeValue(object valueToEncode)
        {
            return Serializer.EncodeUriComponent(Serializer.SerializeValue(valueToEncode));
        }
    }
}
