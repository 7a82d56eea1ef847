// Stand-in for the phone's screen: prints the page that the app shows whenever it or its content changes, with the
// flyout, pickers and alerts that the platform shows over it, then the notifications that the app has posted.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace AndroidHost
{
    public sealed class Screen : IDisposable
    {
        private static readonly TimeSpan Poll = TimeSpan.FromMilliseconds(100);

        /// <summary>
        /// A change is printed once the screen has stayed the same this long, so one burst of changes prints once.
        /// </summary>
        private static readonly TimeSpan Debounce = TimeSpan.FromMilliseconds(300);

        private static readonly TimeSpan LongestSettle = TimeSpan.FromSeconds(10);

        private readonly List<object> Dialogs = new List<object>();
        private readonly object Gate = new object();
        private readonly Android.App.NotificationManager Notifications = (Android.App.NotificationManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.NotificationService);

        /// <summary>
        /// The notification lines as each post or removal left them, not printed yet.
        /// </summary>
        private readonly Queue<string> Posted = new Queue<string>();

        private string Notices = "";
        private Dictionary<(Element, object, DataTemplate), View> Made = new Dictionary<(Element, object, DataTemplate), View>();
        private Dictionary<(Element, object, DataTemplate), View> Kept = new Dictionary<(Element, object, DataTemplate), View>();
        private Page LastShown;
        private string Seen;
        private string Printed;
        private DateTime ChangedAt;
        private bool Stopped;

        public Application Application { get; }

        internal TextWriter Output { get; }

        internal SwipeView OpenSwipe { get; set; }

        internal Picker OpenPicker { get; set; }

        /// <summary>
        /// The first refresh view shown, as last looked.
        /// </summary>
        internal RefreshView Pullable { get; set; }

        /// <summary>
        /// Starts showing the application's pages on the output: call it once Forms is initialized and the
        /// application is made. What the app itself writes to the console belongs elsewhere, as on a phone it goes
        /// to the log.
        /// </summary>
        public Screen(Application application, TextWriter output)
        {
            Application = application;
            Output = output;
            // Forms hands alerts to the platform through these messages once the page is on screen.
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (_, alert) => Dialogs.Add(alert));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (_, sheet) => Dialogs.Add(sheet));
            Notifications.Changed += NotificationsChanged;
            NotificationsChanged(null, EventArgs.Empty);
            new Thread(Watch) { IsBackground = true, Name = "screen" }.Start();
        }

        /// <summary>
        /// What the screen shows now, in visual order: the page line first, then the page's content or the open
        /// flyout, then any alerts. Runs on the Forms main thread.
        /// </summary>
        public List<Spot> Look()
        {
            var reader = new ScreenReader(this);
            Pullable = null;
            var page = Shown(Application.MainPage);
            if (page != null)
            {
                // As the platform does for the pages it shows: this lets Forms send their pending alerts, and a page
                // appears when it comes on screen and disappears when it leaves.
                Application.MainPage.IsPlatformEnabled = page.IsPlatformEnabled = true;
                if (page != LastShown)
                {
                    LastShown?.SendDisappearing();
                    page.SendAppearing();
                    LastShown = page;
                    (OpenPicker, OpenSwipe) = (null, null);
                }
                var shell = Application.MainPage as Shell;
                reader.ReadPage(page, shell?.FlyoutIsPresented == true ? shell : null);
            }
            foreach (var dialog in Dialogs.ToList())
            {
                if (dialog is AlertArguments alert) reader.ReadAlert(alert, () => Dialogs.Remove(dialog));
                else reader.ReadActionSheet((ActionSheetArguments)dialog, () => Dialogs.Remove(dialog));
            }
            foreach (var made in Made.Where(made => !Kept.ContainsKey(made.Key)))
            {
                if (made.Key.Item1 is ItemsView items) items.RemoveLogicalChild(made.Value);
                else made.Value.Parent = null;
            }
            (Made, Kept) = (Kept, new Dictionary<(Element, object, DataTemplate), View>());
            return reader.Spots;
        }

        /// <summary>
        /// Closes the last alert as the back button does. False when none is open.
        /// </summary>
        internal bool CancelDialog()
        {
            var dialog = Dialogs.LastOrDefault();
            if (dialog == null) return false;
            Dialogs.Remove(dialog);
            if (dialog is AlertArguments alert) alert.SetResult(false);
            else ((ActionSheetArguments)dialog).SetResult(null);
            return true;
        }

        /// <summary>
        /// The view that the platform makes from a template for an item (a list's row, a flyout's row), kept
        /// while it is shown so that its state and bindings last.
        /// </summary>
        internal View Make(Element owner, object item, DataTemplate template)
        {
            if (template is DataTemplateSelector selector) template = selector.SelectTemplate(item, owner);
            var key = (owner, item, template);
            if (!Made.TryGetValue(key, out var view))
            {
                var content = template?.CreateContent();
                view = content as View ?? (content as ViewCell)?.View ?? new Label { Text = item?.ToString() };
                view.BindingContext = item;
                if (owner is ItemsView items) items.AddLogicalChild(view);
                else view.Parent = owner;
            }
            return Kept[key] = view;
        }

        /// <summary>
        /// Waits until the screen has printed what it shows and nothing has changed for a while since the given
        /// time (a touch), and shows no running activity indicator nor the given line (the touched spot while its
        /// work runs), at most some seconds.
        /// </summary>
        public void Settle(DateTime since, string working = null)
        {
            var deadline = DateTime.UtcNow + LongestSettle;
            bool Shows(string line) => line != null && (Seen + Environment.NewLine).Contains(Environment.NewLine + line + Environment.NewLine);
            lock (Gate)
            {
                while (!(Printed != null && Printed == Seen && DateTime.UtcNow - (ChangedAt > since ? ChangedAt : since) >= Debounce
                         && !Shows("busy") && !Shows(working))
                       && DateTime.UtcNow < deadline)
                    Monitor.Wait(Gate, Poll);
            }
        }

        public static Task<T> OnMainThread<T>(Func<T> work)
        {
            var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            Device.BeginInvokeOnMainThread(() =>
            {
                try { done.SetResult(work()); }
                catch (Exception error) { done.SetException(error); }
            });
            return done.Task;
        }

        public void Dispose()
        {
            lock (Gate) Stopped = true;
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName);
            Notifications.Changed -= NotificationsChanged;
        }

        /// <summary>
        /// Keeps the notifications as they are now, for the screen to print them however briefly they show.
        /// </summary>
        private void NotificationsChanged(object sender, EventArgs e)
        {
            lock (Gate)
                Posted.Enqueue(string.Concat(Notifications.GetActiveNotifications().Select(posted => Environment.NewLine + new Spot
                {
                    Kind = "notification",
                    Text = posted.Notification.Text == null ? posted.Notification.Title : $"{posted.Notification.Title} | {posted.Notification.Text}"
                })));
        }

        private void Watch()
        {
            while (true)
            {
                var page = OnMainThread(() => string.Concat(Look().Select(spot => Environment.NewLine + spot))).GetAwaiter().GetResult();
                lock (Gate)
                {
                    if (Stopped) return;
                    var now = DateTime.UtcNow;
                    // A notification posted or taken away prints at once, with the page as it is.
                    while (Posted.Count > 0)
                    {
                        var notices = Posted.Dequeue();
                        if (notices == Notices) continue;
                        Notices = notices;
                        (Seen, Printed, ChangedAt) = (page + Notices, page + Notices, now);
                        Output.WriteLine(Printed);
                        Output.Flush();
                    }
                    var text = page + Notices;
                    if (text != Seen) (Seen, ChangedAt) = (text, now);
                    else if (text != Printed && now - ChangedAt >= Debounce)
                    {
                        Output.WriteLine(text);
                        Output.Flush();
                        Printed = text;
                    }
                    Monitor.PulseAll(Gate);
                }
                Thread.Sleep(Poll);
            }
        }

        private static Page Shown(Page page)
        {
            switch (page)
            {
                case null:
                    return null;
                case Shell shell:
                    // Its CurrentPage is the first modal page over it, not the top one.
                    return shell.Navigation.ModalStack.LastOrDefault() ?? shell.CurrentPage;
                case NavigationPage navigation:
                    return navigation.CurrentPage;
                default:
                    return page.Navigation.ModalStack.LastOrDefault() ?? page;
            }
        }
    }
}
