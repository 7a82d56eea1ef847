/*
 * Maps the values of a route's state parameters to HTTP header entries keyed by each parameter's
 * alias. The constructor builds a HeaderComponent for every route parameter, so any bad alias
 * throws there. It then requires state parameter aliases to be unique, and BuildHeader relies on
 * that when it keys its dictionary by alias.
 */
namespace Bravevan.RestApiClients.HttpHelpers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Bravevan.RestApiClients.Routes;
    using Bravevan.RestApiClients.Routes.Parameters;
    using Bravevan.Serialization;

    public class HeadersBuilder
    {
        private readonly Dictionary<RouteParameter, HeaderComponent> ComponentsMap;

        public ApiRoute Route { get; }

        public HeadersBuilder(ApiRoute route)
        {
            Route = route ?? throw new ArgumentNullException(nameof(route));

            ComponentsMap = Route.AllParams.ToDictionary(
                param => param,
                param => new HeaderComponent(param)
            );

            ValidateRouteParameters();
        }

        /// <summary>
        /// paramValues must hold an entry for every state parameter, or the indexer throws. Entries
        /// whose value is null are left out, and the rest are serialized to strings.
        /// </summary>
        public Dictionary<string, string> BuildHeader(Dictionary<RouteParameter, object> paramValues)
        {
            return Route.StateParams
                .Select(param => ComponentsMap[param])
                .Where(component => paramValues[component.RouteParam] != null)
                .ToDictionary(
                    component => component.Alias,
                    component => Serializer.SerializeValue(paramValues[component.RouteParam])
                );
        }

        private void ValidateRouteParameters()
        {
            var stateComponents = Route.StateParams
                .Select(stateParam => ComponentsMap[stateParam]);

            foreach (var stateComponent in stateComponents)
            {
                // Components are compared by reference, so only a different component with the
                // same alias counts as a duplicate.
                var duplicateComponents = stateComponents
                    .Where(otherStateComponent =>
                        stateComponent.Alias == otherStateComponent.Alias &&
                        stateComponent     != otherStateComponent);

                if (duplicateComponents.Count() > 0)
                {
                    throw new ApiRoute.InvalidParamError(stateComponent.RouteParam, $"Duplicate state param alias \"{stateComponent.Alias}\".");
                }
            }
        }
    }
}
