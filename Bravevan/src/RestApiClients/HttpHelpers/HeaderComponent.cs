/*
 * Turns a route parameter into an HTTP header name and checks that name when the object is built,
 * so a bad alias fails at construction rather than when a header is sent. The alias comes from the
 * explicit argument if one is given. Otherwise it comes from an AliasAttribute on a bundled
 * parameter's field, and failing that from the slugified parameter name.
 */
namespace Bravevan.RestApiClients.HttpHelpers
{
    using System;
    using System.Text.RegularExpressions;
    using Bravevan.RestApiClients.Routes.Parameters;
    using Bravevan.RestApiClients.Routes.Parameters.Attributes;
    using Bravevan.Serialization;
    using Bravevan.Types;

    public class HeaderComponent
    {
        public RouteParameter RouteParam { get; }
        public string         Alias      { get; }

        public HeaderComponent(RouteParameter routeParam, string alias = null)
        {
            RouteParam = routeParam ?? throw new ArgumentNullException(nameof(routeParam));

            // An explicit alias wins, and the attribute lookup is tried only for bundled
            // parameters.
            if (alias == null && routeParam is BundledRouteParam bundledParam)
            {
                alias = AliasAttribute.GetAlias(bundledParam.CorrespondingField);
            }

            Alias = alias ?? Serializer.Slugify(routeParam.Name);
            ValidateAlias();
        }

        private void ValidateAlias()
        {
            if (Alias == null || Alias.Equals(string.Empty))
                throw new InvalidAliasError(Alias, "It can't be null or empty.");

            // This runs before the character-class test below, which would also match capitals, so
            // uppercase aliases get this clearer message.
            if (new Regex("[A-Z]").IsMatch(Alias))
                throw new InvalidAliasError(Alias, "It should only contain small caps.");

            if (new Regex(@"[^a-z0-9\-]").IsMatch(Alias))
                throw new InvalidAliasError(Alias, "It has invalid characters. Valid chars are small caps letters, numbers and dash (-).");

            // Rejects aliases made only of digits and dashes, such as "42" or "1-2", while "a-1"
            // passes.
            if (new Regex(@"^[\d\-]+$").IsMatch(Alias))
                throw new InvalidAliasError(Alias, "It cannot contain only numbers.");
        }

        public class InvalidAliasError : BaseError
        {
            public InvalidAliasError(string alias, string reason)
                : base($"Invalid http header component name (alias) \"{alias}\"! {reason}")
            { }
        }
    }
}
