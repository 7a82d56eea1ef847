// Stand-in for the phone's screen: one thing the screen shows, as it is printed, and what a finger can do on it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace AndroidHost
{
    public sealed class Spot
    {
        /// <summary>
        /// page (the page's title line), text, link (a text that takes taps), field, button, switch, picker, option, item, icon, toolbar, busy,
        /// flyout, alert, notification (one the app has posted).
        /// </summary>
        public string Kind { get; set; }

        private string text;

        /// <summary>
        /// On one line, as the screen wraps it.
        /// </summary>
        public string Text { get => text; set => text = value == null ? null : Regex.Replace(value.Trim(), @"\s*\n\s*", " "); }

        /// <summary>
        /// A field's text, a switch's on or off, a picker's choice; null when the kind has none.
        /// </summary>
        public string Value { get; set; }

        public bool Enabled { get; set; } = true;

        public bool Selected { get; set; }

        /// <summary>
        /// An item's texts, each of which names it as well as the whole line does.
        /// </summary>
        public List<string> Parts { get; } = new List<string>();

        public Action Tap { get; set; }

        public Action<string> Type { get; set; }

        public Action Toggle { get; set; }

        public Action Pick { get; set; }

        public Action Swipe { get; set; }

        public IEnumerable<string> Names => Parts.Prepend(Text);

        public override string ToString()
        {
            if (Kind == "page") return $"== {Text} ==";
            var line = Kind == "busy" ? Kind : $"{Kind}: {Text}";
            if (Value != null) line += Kind == "field" ? $" = \"{Value}\"" : $" = {Value}";
            if (Selected) line += " (selected)";
            return Enabled ? line : line + " (disabled)";
        }
    }
}
