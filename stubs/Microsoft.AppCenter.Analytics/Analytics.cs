// Stand-in for Microsoft.AppCenter.Analytics (Analytics): keeps the tracked events in memory once the service is started.
using System.Collections.Generic;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        internal static readonly List<(string Name, IDictionary<string, string> Properties)> Events = new();

        /// <summary>
        /// An event tracked before AppCenter.Start has started this service is dropped.
        /// </summary>
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            if (!AppCenter.IsStarted(typeof(Analytics))) return;
            lock (Events) Events.Add((name, properties));
        }
    }
}
