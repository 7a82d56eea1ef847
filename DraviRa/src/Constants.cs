/*
 * Holds shared read-only settings: minimum firmware version, event file size cap, supported
 * cultures, server address and client identifier.
 */
using System;
using System.Globalization;
using Bravevan.LocalJsonStorage;

namespace DraviRa
{
    public class Constants
    {
        public static readonly Version MinimumSupportedV4FirmwareVersion = new Version(major: 2, minor: 2, build: 0);

        public static readonly FileSize EventFilesMaxSize = new FileSize(5u,
            FileSize.SizeTypes.MB);

        public static readonly CultureInfo French = new CultureInfo("fr-CA");
        public static readonly CultureInfo English = new CultureInfo("en-US");

        /// <summary>
        /// Declared after French and English because static initializers run in text order; placed
        /// earlier, both entries would be null.
        /// </summary>
        public static readonly CultureInfo[] SupportedLanguages = new CultureInfo[]
        {
            French,
            English
        };

        /// <summary>
        /// Const values are compiled into callers, so changing this needs rebuilding dependent
        /// assemblies.
        /// </summary>
        public const bool IsInDevMode = false;
        public const string ProdServerUrl = "https://backend.studyserver.example";
        public const string Auth0ClientId = "YOUR_AUTH0_CLIENT_ID";
        public const int WearableBatteryLimitThreshold = 5;
    }
}
