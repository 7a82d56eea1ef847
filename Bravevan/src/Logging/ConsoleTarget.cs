/*
 * NLog target that renders each event with its layout and writes it to the console, one line at a
 * time across all instances through a static lock.
 */
using System;
using NLog.Config;
using NLog.Targets;
using NLog;

namespace Bravevan.Logging
{
    public class ConsoleTarget : TargetWithLayout
    {
        static object ConsoleLock = new object();

        protected override void Write(LogEventInfo logEvent)
        {
            base.Write(logEvent);

            lock (ConsoleLock)
            {
                Console.WriteLine(this.Layout.Render(logEvent));
            }
        }
    }
}
