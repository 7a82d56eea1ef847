// Stand-in for the user's fingers and keyboard: takes touches and typing as lines and does them on the screen, on
// the Forms main thread.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Xamarin.Forms;

namespace AndroidHost
{
    public sealed class Fingers
    {
        private readonly Screen Screen;
        private readonly IPhone Phone;

        /// <summary>
        /// The touched spot as it shows while the work it started runs (a button's command disables it).
        /// </summary>
        private string Working;

        public Fingers(Screen screen, IPhone phone)
        {
            Screen = screen;
            Phone = phone;
        }

        /// <summary>
        /// Reads lines until quit, the end of the input, or the app closes; each after the screen has settled, as
        /// a user reads the screen before touching it. Echoes the lines when they do not come from a terminal.
        /// </summary>
        public void Run(TextReader input, bool echo)
        {
            var since = DateTime.UtcNow;
            for (Screen.Settle(since); input.ReadLine() is string line; Screen.Settle(since, Working))
            {
                if (echo) Screen.Output.WriteLine("> " + line);
                Working = null;
                if (!Do(line.Trim())) break;
                since = DateTime.UtcNow;
            }
            Screen.Settle(since, Working);
        }

        /// <summary>
        /// Does one line: tap TEXT, type FIELD TEXT, toggle TEXT, pick TEXT, swipe TEXT, pull, back, flyout, wait
        /// SECONDS, sleep, resume, quit. False once the user quits or the app has closed.
        /// </summary>
        public bool Do(string line)
        {
            var verb = line.Split(' ')[0];
            var rest = line.Substring(verb.Length).Trim();
            switch (verb)
            {
                case "":
                    return true;
                case "tap":
                    return Touch(rest, spot => spot.Tap, (spot, _) => spot.Tap());
                case "toggle":
                    return Touch(rest, spot => spot.Toggle, (spot, _) => spot.Toggle());
                case "pick":
                    return Touch(rest, spot => spot.Pick, (spot, _) => spot.Pick());
                case "swipe":
                    return Touch(rest, spot => spot.Swipe, (spot, _) => spot.Swipe());
                case "type":
                    return Touch(rest, spot => spot.Type, (spot, text) => spot.Type(text), true);
                case "back":
                    if (OnMainThread(() => Screen.CancelDialog() || CloseOpenPicker() || Phone.Back())) return true;
                    Say("the app closes");
                    return false;
                case "pull":
                    return OnMainThread(Pull) || Say("nothing to pull here");
                case "flyout":
                    return OnMainThread(ToggleFlyout) || Say("no flyout here");
                case "wait":
                    if (!double.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds)) return Say($"wait takes seconds: {line}");
                    Thread.Sleep(TimeSpan.FromSeconds(seconds));
                    return true;
                case "sleep":
                    return OnMainThread(() => { Phone.Sleep(); return true; });
                case "resume":
                    return OnMainThread(() => { Phone.Resume(); return true; });
                case "quit":
                    return false;
                default:
                    return Say($"unknown input: {line}");
            }
        }

        /// <summary>
        /// Finds what the words name among what takes this touch, and does it. For typing, the longest start of
        /// the words that names a field is the field, and the rest is the text.
        /// </summary>
        private bool Touch(string words, Func<Spot, object> takes, Action<Spot, string> touch, bool typing = false)
        {
            var answer = OnMainThread(() =>
            {
                var spots = Touchable(Screen.Look());
                var targets = spots.Where(spot => takes(spot) != null).ToList();
                var split = words.Split(' ');
                for (var count = typing ? split.Length : 1; count >= 1; count--)
                {
                    var name = typing ? string.Join(" ", split.Take(count)) : words;
                    var target = Find(targets, name);
                    if (target == null) continue;
                    if (!target.Enabled) return $"disabled: {name}";
                    var text = string.Join(" ", split.Skip(count));
                    Working = target + " (disabled)";
                    try { touch(target, text); }
                    catch (FormatException) when (typing) { return $"not a value for {name}: {text}"; }
                    return null;
                }
                return Find(spots, words) == null ? $"not on the screen: {words}" : $"does not take that: {words}";
            });
            return answer == null || Say(answer);
        }

        /// <summary>
        /// An alert takes every touch while it is open, and so does an open picker.
        /// </summary>
        private static List<Spot> Touchable(List<Spot> spots)
        {
            var alert = spots.FindLastIndex(spot => spot.Kind == "alert");
            if (alert >= 0) return spots.Skip(alert).ToList();
            return spots.Any(spot => spot.Kind == "option") ? spots.Where(spot => spot.Kind == "option").ToList() : spots;
        }

        /// <summary>
        /// Exact text first, else the same text in any case; the first in visual order.
        /// </summary>
        private static Spot Find(List<Spot> spots, string text)
            => spots.FirstOrDefault(spot => spot.Names.Contains(text))
               ?? spots.FirstOrDefault(spot => spot.Names.Any(name => string.Equals(name, text, StringComparison.OrdinalIgnoreCase)));

        private bool CloseOpenPicker()
        {
            if (Screen.OpenPicker == null) return false;
            Screen.OpenPicker = null;
            return true;
        }

        /// <summary>
        /// Pulls down the first list that refreshes when pulled.
        /// </summary>
        private bool Pull()
        {
            Screen.Look();
            if (Screen.Pullable?.IsEnabled != true) return false;
            Screen.Pullable.IsRefreshing = true;
            return true;
        }

        private bool ToggleFlyout()
        {
            if (!(Screen.Application.MainPage is Shell shell)) return false;
            var page = shell.CurrentPage;
            var behavior = page != null && page.IsSet(Shell.FlyoutBehaviorProperty) ? Shell.GetFlyoutBehavior(page) : shell.FlyoutBehavior;
            if (behavior != FlyoutBehavior.Flyout) return false;
            shell.FlyoutIsPresented = !shell.FlyoutIsPresented;
            return true;
        }

        private static T OnMainThread<T>(Func<T> work) => Screen.OnMainThread(work).GetAwaiter().GetResult();

        /// <summary>
        /// One line for the user; true, as the session goes on.
        /// </summary>
        private bool Say(string line)
        {
            Screen.Output.WriteLine(line);
            return true;
        }
    }
}
