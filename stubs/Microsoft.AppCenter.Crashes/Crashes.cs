// Stand-in for Microsoft.AppCenter.Crashes (Crashes): keeps the tracked errors in memory once the service is started.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        internal static readonly List<(Exception Error, ErrorAttachmentLog[] Attachments)> Errors = new();

        /// <summary>
        /// Given a crash report, gives the files to send with it. The SDK sends a crash report on the start after the
        /// crash; none is kept here, so it is not asked.
        /// </summary>
        public static Func<object, IEnumerable<ErrorAttachmentLog>> GetErrorAttachments { get; set; }

        /// <summary>
        /// An error tracked before AppCenter.Start has started this service is dropped.
        /// </summary>
        public static void TrackError(Exception exception, ErrorAttachmentLog[] attachments)
        {
            if (!AppCenter.IsStarted(typeof(Crashes))) return;
            lock (Errors) Errors.Add((exception, attachments));
        }
    }
}
