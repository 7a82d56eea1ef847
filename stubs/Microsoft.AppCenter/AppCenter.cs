// Stand-in for Microsoft.AppCenter (AppCenter): starts the given services in this process; nothing goes over the network.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Microsoft.AppCenter.Analytics")]
[assembly: InternalsVisibleTo("Microsoft.AppCenter.Crashes")]

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        private static readonly HashSet<Type> StartedServices = new HashSet<Type>();

        public static LogLevel LogLevel { get; set; }

        /// <summary>
        /// The secret names the App Center app that would receive the data; nothing is sent, so it is not read.
        /// </summary>
        public static void Start(string appSecret, params Type[] services)
        {
            StartedServices.UnionWith(services);
        }

        internal static bool IsStarted(Type service) => StartedServices.Contains(service);
    }
}
