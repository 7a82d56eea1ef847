/*
 * Turns a route parameter into a URL path or query name and validates it when the object is built,
 * so UrlBuilder fails early on a bad alias. The alias comes from the explicit argument if one is
 * given. Otherwise it comes from an AliasAttribute on a bundled parameter's field, and failing
 * that from the slugified parameter name. The rules match those for header names, and only the
 * error text differs.
 */
namespace Bravevan.RestApiClients.HttpHelpers
{
    using System;
    using System.Text.RegularExpressions;
    using Bravevan.RestApiClients.Routes.Parameters;
    using Bravevan.RestApiClients.Routes.Parameters.Attributes;
    using Bravevan.Serialization;
    using Bravevan.Types;

    public class UrlComponent
    {
        public RouteParameter RouteParam { get; }
        public string         Alias      { get; }

        public UrlComponent(RouteParameter routeParam, string alias = null)
        {
            RouteParam = routeParam ?? throw new ArgumentNullException(nameof(routeParam));

            if (alias == null && routeParam is BundledRouteParam bundledParam)
            {
                alias = AliasAttribute.GetAlias(bundledParam.CorrespondingField);
            }

            // If the slug is null or empty, the first check in ValidateAlias rejects it.
            Alias = alias ?? Serializer.Slugify(routeParam.Name);
            ValidateAlias();
        }

        private void ValidateAlias()
        {
            if (Alias == null || Alias.Equals(string.Empty))
                throw new InvalidAliasError(Alias, "It can't be null or empty.");

            // This runs before the broader invalid-character test so that capitals get their own
            // message.
            if (new Regex("[A-Z]").IsMatch(Alias))
                throw new InvalidAliasError(Alias, "It should only contain small caps.");

            if (new Regex(@"[^a-z0-9\-]").IsMatch(Alias))
                throw new InvalidAliasError(Alias, "It has invalid characters. Valid chars are small caps letters, numbers and dash (-).");

            // Rejects aliases made only of digits and dashes, such as "7" or "2-3".
            if (new Regex(@"^[\d\-]+$").IsMatch(Alias))
                throw new InvalidAliasError(Alias, "It cannot contain only numbers.");
        }

        public class InvalidAliasError : BaseError
        {
            public InvalidAliasError(string alias, string reason)
                : base($"Invalid url component name (alias) \"{alias}\"! {reason}")
            { }
        }
    }
}
