/*
 * A route parameter whose value is computed by a delegate on each GetValue call. With the first
 * overload the delegate receives the arguments passed to GetValue; with the parameterless overload
 * they are ignored.
 */
using System;

namespace Bravevan.RestApiClients.Routes.Parameters
{
    public class ProvidedRouteParam: RouteParameter
    {
        private Func<object[], object> Provider { get; }

        public ProvidedRouteParam(string name, Func<object[], object> provider): base(name) {
            Provider = provider ?? throw new ArgumentNullException(nameof(provider));
        }
        public ProvidedRouteParam(string name, Func<object> provider): base(name) {
            if (provider == null) throw new ArgumentNullException(nameof(provider));
            // Adapts the argumentless delegate to the common Func<object[], object> shape so that
            // GetValue has a single path.
            Provider = args => provider();
        }

        public override object GetValue(params object[] args) => Provider(args);
    }
}
