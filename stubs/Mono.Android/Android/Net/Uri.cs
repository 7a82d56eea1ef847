// Stand-in for Mono.Android's Android.Net.Uri: an immutable URI reference.
using System;
using System.Linq;

namespace Android.Net
{
    public sealed class Uri : Java.Lang.Object
    {
        private readonly string Text;

        private Uri(string text) => Text = text;

        public static Uri Parse(string uriString) => new Uri(uriString);

        public static Uri FromFile(Java.IO.File file) => new Uri(new System.Uri(file.AbsolutePath).AbsoluteUri);

        /// <summary>
        /// Scheme, Host and Path throw here on a relative URI, while Android parses it and gives a
        /// null Scheme and Host.
        /// </summary>
        private System.Uri Parsed => new System.Uri(Text, UriKind.Absolute);

        public string Scheme => Parsed.Scheme;

        public string Host => Parsed.Host;

        public string Path => Parsed.IsFile ? Parsed.LocalPath : Parsed.AbsolutePath;

        /// <summary>
        /// The decoded value of the first query parameter of that name, or null.
        /// </summary>
        public string GetQueryParameter(string key)
            => Parsed.Query.TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries)
                .Select(pair => pair.Split('=', 2))
                .Where(pair => System.Uri.UnescapeDataString(pair[0]) == key)
                .Select(pair => System.Uri.UnescapeDataString(pair.Length > 1 ? pair[1].Replace('+', ' ') : ""))
                .FirstOrDefault();

        public override string ToString() => Text;
    }
}
