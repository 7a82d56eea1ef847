/*
 * Models an API route: a validated lowercase path, an optional version, and four separate lists of
 * route parameters grouped as state, locator, filter and loader. Parameters arrive either through
 * the Add methods or by reflecting over a BaseParams subclass, where each field's marker attribute
 * chooses its group. Each Add rejects a null parameter and any name already used in the same
 * group, but the same name may appear in two different groups. Path and version checks throw at
 * construction and parameter checks throw when the parameter is added, so invalid input never
 * reaches the lists.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients.Routes.Parameters;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;
using Bravevan.Serialization;
using Bravevan.Types;

namespace Bravevan.RestApiClients.Routes
{
    public class ApiRoute
    {
        /// <summary>
        /// Each list keeps insertion order; for bundle-loaded parameters this is the order
        /// reflection returns fields, with the bundle class first and then each base class.
        /// </summary>
        private List<RouteParameter> _filterParameters = new List<RouteParameter>();
        private List<RouteParameter> _loaderParameters = new List<RouteParameter>();
        private List<RouteParameter> _locatorParameters = new List<RouteParameter>();
        private List<RouteParameter> _stateParameters = new List<RouteParameter>();

        public string Path { get; }
        /// <summary>
        /// Stays null when the one-argument constructor is used, and ValidateVersion accepts null
        /// without further checks.
        /// </summary>
        public string Version { get; }

        public ApiRoute(string path) {
            if (path == null) throw new ArgumentNullException(nameof(path));
            Path = path;

            ValidatePath();
        }
        /// <summary>
        /// The path is validated before Version is assigned, so a bad path throws InvalidPathError
        /// even when the version is also invalid.
        /// </summary>
        public ApiRoute(string path, string version) {
            if (path == null) throw new ArgumentNullException(nameof(path));
            Path = path;

            ValidatePath();

            Version = version;
            ValidateVersion();
        }

        /// <summary>
        /// Walks from the bundle type up through each base type, so marked fields declared on base
        /// classes are loaded too. DeclaredFields also includes non-public and static fields, so
        /// any of these that carry a marker attribute are loaded as well. Each BundledRouteParam
        /// validates its field on construction and may throw before the field is added.
        /// </summary>
        public void LoadParamsFromBundle<ParamsBundle>()
            where ParamsBundle: BaseParams
        {
            var paramsTypeInfo = typeof(ParamsBundle).GetTypeInfo();
            while (paramsTypeInfo != null) {
                var declaredFields = paramsTypeInfo.DeclaredFields;
                foreach (var field in declaredFields) {
                    // A field with several markers goes only into the first group tested, in the
                    // order state, locator, filter, loader; a field with no marker is skipped.
                    if (StateAttribute.IsStateParam(field)) {
                        AddStateParameter(new BundledRouteParam(field));

                    } else if (LocatorAttribute.IsLocatorParam(field)) {
                        AddLocatorParameter(new BundledRouteParam(field));
                        
                    } else if (FilterAttribute.IsFilterParam(field)) {
                        AddFilterParameter(new BundledRouteParam(field));

                    } else if (LoaderAttribute.IsLoaderParam(field)) {
                        AddLoaderParameter(new BundledRouteParam(field));

                    }
                }
                // The base type of object is null, which ends the loop after the top of the
                // hierarchy has been processed.
                paramsTypeInfo = paramsTypeInfo.BaseType?.GetTypeInfo();
            }
        }

        #region All Params

        /// <summary>
        /// Builds a new list on each read by joining the groups in the order state, filter, loader,
        /// locator. The result is a snapshot, so parameters added later do not appear in a
        /// collection obtained earlier.
        /// </summary>
        public ReadOnlyCollection<RouteParameter> AllParams => new ReadOnlyCollection<RouteParameter>(_stateParameters.Concat(_filterParameters).Concat(_loaderParameters).Concat(_locatorParameters).ToList());

        #endregion

        #region Route Path Validation

        /// <summary>
        /// Checks run in a fixed order and the first failure throws. For example, "Users/" fails on
        /// the missing leading slash before the uppercase check is reached, the empty string fails
        /// the first check, and "/" alone fails the trailing-slash check, so a root path is never
        /// accepted.
        /// </summary>
        void ValidatePath() {
            bool startsWithSlash = new Regex("^/").IsMatch(Path);
            if (!startsWithSlash) {
                throw new InvalidPathError(Path, "It should start with a single forward slash (/).");
            }
            bool endsWithSlash = new Regex("/$").IsMatch(Path);
            if (endsWithSlash) {
                throw new InvalidPathError(Path, "It should not end with a slash.");
            }
            // A path such as "/a//b" passes the leading and trailing checks, so consecutive
            // slashes need their own test.
            bool hasDoubleSlash = new Regex(@"//").IsMatch(Path);
            if (hasDoubleSlash) {
                throw new InvalidPathError(Path, "It should not contain consecutive slashes.");
            }
            // Runs before the general character test so that "/Users" gets the more specific
            // message, although the later regex would reject it too.
            bool hasUppercases = new Regex("[A-Z]").IsMatch(Path);
            if (hasUppercases) {
                throw new InvalidPathError(Path, "It should only contain small caps.");
            }
            // Only a-z, 0-9, dash and slash are allowed, so an underscore, a query string or
            // placeholder braces in the path fail here.
            bool hasInvalidChars = new Regex(@"[^a-z0-9\-/]").IsMatch(Path);
            if (hasInvalidChars) {
                throw new InvalidPathError(Path, "It has invalid characters. Valid chars are small caps letters, numbers, dash (-) and slash (/).");
            }
        }

        public class InvalidPathError : BaseError {
            public InvalidPathError(string path, string reason): base($"Invalid API route path \"{path}\"! {reason}") {
            }
        }

        #endregion

        #region Version Validation
        /// <summary>
        /// A null version is accepted, and all checks below are skipped for it.
        /// </summary>
        void ValidateVersion() {
            if (Version != null) {
                bool hasWhiteSpaces = new Regex(@"\s").IsMatch(Version);
                if (hasWhiteSpaces) throw new ArgumentException("Version cannot contains white spaces.", "version");

                // The empty string reaches this check because it contains no whitespace, so it is
                // rejected here.
                if (string.IsNullOrEmpty(Version)) throw new ArgumentException("Version cannot be an empty string.", "version");

                // \w admits letters, digits and underscore, and only the first and last characters
                // are tested. For example, "v1.2" passes both checks, while ".1" fails the start
                // check and "1-" fails the end check.
                bool startsWithNonAlphanumeric = new Regex(@"^[^\w]+").IsMatch(Version);
                if (startsWithNonAlphanumeric) throw new ArgumentException("Version cannot start with a non-alphanumeric character.", "version");

                bool endsWithNonAlphanumeric = new Regex(@"[^\w]+$").IsMatch(Version);
                if (endsWithNonAlphanumeric) throw new ArgumentException("Version cannot end with a non-alphanumeric character.", "version");
            }

        }

        #endregion

        #region Filter Params

        /// <summary>
        /// Wraps the live list rather than a copy, so parameters added later are visible through a
        /// collection obtained earlier; the same holds for the other group accessors.
        /// </summary>
        public ReadOnlyCollection<RouteParameter> FilterParams => new ReadOnlyCollection<RouteParameter>(_filterParameters);

        /// <summary>
        /// Throws ArgumentNullException for null and InvalidParamError for a name already present
        /// among filters; nothing is added when either one throws.
        /// </summary>
        public void AddFilterParameter(RouteParameter newFilterParameter) {
            if (newFilterParameter == null) throw new ArgumentNullException(nameof(newFilterParameter));

            ValidateNewFilterParameter(newFilterParameter);

            _filterParameters.Add(newFilterParameter);
        }

        private void ValidateNewFilterParameter(RouteParameter newFilterParameter) {
            // Names are compared with ordinal, case-sensitive equality, so "id" and "Id" can both
            // be added.
            bool duplicateFilter = _filterParameters.Find(existingFilter => existingFilter.Name == newFilterParameter.Name) != null;
            if (duplicateFilter) throw new InvalidParamError(newFilterParameter, "Duplicate filter param.");
        }

        #endregion

        #region Loader Params


        public ReadOnlyCollection<RouteParameter> LoaderParams => new ReadOnlyCollection<RouteParameter>(_loaderParameters);

        public void AddLoaderParameter(RouteParameter newLoaderParameter) {
            if (newLoaderParameter == null) throw new ArgumentNullException(nameof(newLoaderParameter));

            ValidateNewLoaderParameter(newLoaderParameter);

            _loaderParameters.Add(newLoaderParameter);
        }

        private void ValidateNewLoaderParameter(RouteParameter newLoaderParameter) {
            bool duplicateLoader = _loaderParameters.Find(existingLoader => existingLoader.Name == newLoaderParameter.Name) != null;
            if (duplicateLoader) throw new InvalidParamError(newLoaderParameter, "Duplicate loader param.");

            // Only bundle-loaded loaders are type-checked, and the field must be exactly bool, so
            // a bool? field is rejected here. Constant and provided loader parameters are not
            // checked at all.
            if (newLoaderParameter is BundledRouteParam bundledLoaderParam) {
                bool invalidValueType = bundledLoaderParam.CorrespondingField.FieldType != typeof(bool);
                if (invalidValueType) throw new InvalidParamError(bundledLoaderParam, "Loader parameter values should be boolean (bool).");
            }
        }

        #endregion

        #region Locator Params


        public ReadOnlyCollection<RouteParameter> LocatorParams => new ReadOnlyCollection<RouteParameter>(_locatorParameters);

        public void AddLocatorParameter(RouteParameter newLocatorParameter) {
            if (newLocatorParameter == null) throw new ArgumentNullException(nameof(newLocatorParameter));

            ValidateNewLocatorParameter(newLocatorParameter);

            _locatorParameters.Add(newLocatorParameter);
        }

        /// <summary>
        /// Like the other groups, this looks only at this group's own list, so a locator may share
        /// its name with a filter.
        /// </summary>
        private void ValidateNewLocatorParameter(RouteParameter newLocatorParameter) {
            bool duplicateLocator = _locatorParameters.Find(existingLocator => existingLocator.Name == newLocatorParameter.Name) != null;
            if (duplicateLocator) throw new InvalidParamError(newLocatorParameter, "Duplicate locator param.");
        }

        #endregion

        #region State Params

        public ReadOnlyCollection<RouteParameter> StateParams => new ReadOnlyCollection<RouteParameter>(_stateParameters);

        public void AddStateParameter(RouteParameter newStateParameter) {
            if (newStateParameter == null) throw new ArgumentNullException(nameof(newStateParameter));

            ValidateNewStateParameter(newStateParameter);

            _stateParameters.Add(newStateParameter);
        }

        private void ValidateNewStateParameter(RouteParameter newStateParameter) {
            bool duplicateLocator = _stateParameters.Find(existingState => existingState.Name == newStateParameter.Name) != null;
            if (duplicateLocator) throw new InvalidParamError(newStateParameter, "Duplicate state param.");
        }

        #endregion

        #region Errors

        /// <summary>
        /// The message is built in the constructor and exposed by overriding Message; no message is
        /// passed to the base constructor.
        /// </summary>
        public class InvalidParamError : BaseError {
            private string _message;

            public InvalidParamError(RouteParameter invalidParam, string reason) {
                _message = $"Invalid route parameter \"{invalidParam.Name}\"";
                // For a bundle-loaded parameter the declaring class is named, giving for example:
                // Invalid route parameter "Open" (from TaskParams). Duplicate loader param.
                if (invalidParam is BundledRouteParam bundledParam) _message += $" (from {bundledParam.CorrespondingField.DeclaringType.Name})";
                _message += $". {reason}";
            }

            public override string Message => _message;
        }

        #endregion
    }
}
