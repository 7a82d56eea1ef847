// Stand-in for Mono.Android's Java.Util UUID and Locale.
using System;
using System.Globalization;
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
    public sealed class UUID : Java.Lang.Object
    {
        private readonly Guid Value;

        private UUID(Guid value) => Value = value;

        /// <summary>
        /// Wraps a UUID of the Java side.
        /// </summary>
        private UUID(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) => Value = Guid.Parse(JavaSide.Target(handle).ToString());

        /// <summary>
        /// Throws for a string that is not a UUID, as Java's IllegalArgumentException does.
        /// </summary>
        public static UUID FromString(string name)
        {
            if (!Guid.TryParseExact(name, "D", out var value))
                throw new ArgumentException("Invalid UUID string: " + name);
            return new UUID(value);
        }

        /// <summary>
        /// Java's canonical form, in lower case.
        /// </summary>
        public override string ToString() => Value.ToString("D");

        public override bool Equals(object obj) => obj is UUID other && other.Value == Value;

        public override int GetHashCode() => Value.GetHashCode();
    }

    public sealed class Locale : Java.Lang.Object
    {
        private readonly string Language;
        private readonly string Country;

        /// <summary>
        /// Java keeps the old ISO codes of three languages, so Indonesian is "in", Hebrew "iw" and Yiddish "ji".
        /// </summary>
        public Locale(string language, string country)
        {
            language = language.ToLowerInvariant();
            Language = language == "id" ? "in" : language == "he" ? "iw" : language == "yi" ? "ji" : language;
            Country = country.ToUpperInvariant();
        }

        /// <summary>
        /// The system's locale, as the Java side reads it from the environment (LC_ALL, else LANG); the C and POSIX
        /// locales are en_US.
        /// </summary>
        public static Locale Default
        {
            get
            {
                var name = Environment.GetEnvironmentVariable("LC_ALL");
                if (string.IsNullOrEmpty(name))
                    name = Environment.GetEnvironmentVariable("LANG");
                name = (name ?? "").Split('.', '@')[0];
                if (name == "" || name == "C" || name == "POSIX")
                    name = "en_US";
                var parts = name.Split('_');
                return new Locale(parts[0], parts.Length > 1 ? parts[1] : "");
            }
        }

        /// <summary>
        /// "en_US" style, or the language alone when there is no country.
        /// </summary>
        public override string ToString() => Country == "" ? Language : Language + "_" + Country;
    }
}
