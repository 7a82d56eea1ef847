/*
 * Picks a server URL by pinging every candidate at once and returning the first one that answers,
 * or else the first candidate's URL. Each ping writes its URL into the shared ServerConfigs.Host
 * before calling PingService. Both services are fetched from the injector on every access.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;

using Bravevan.DependencyInjection;
using Bravevan.Configurations;

using Bravevan.Logging;
using static Bravevan.Logging.ILoggerFactory;

using Bravevan.Application.Entities;
using Bravevan.Application.Services;

namespace Bravevan.Application.Manager
{
    public class ServerUrlFinder
    {
        static readonly ILogger Logger = ForClass();

        PingService PingService => Injector.Get<PingService>();

        ServerConfigs ServerConfigs => Injector.Get<ServerConfigs>();

        public IEnumerable<ServerInfo> PossibleServers { get; }

        public ServerUrlFinder(IEnumerable<ServerInfo> possibleServers)
        {
            PossibleServers = possibleServers;
        }

        /// <summary>
        /// All pings start during the foreach, because each PingOneServer runs synchronously up to
        /// its first await. Finished tasks are then taken one at a time in completion order. For
        /// example, if A fails at once and B answers later, A's null result is removed and B's URL
        /// is returned. Pings still running at that point are not awaited.
        /// </summary>
        public async Task<string> FindServerUrl()
        {
            var serverRequests = new List<Task<(PingResponse pingResponse, string serverUrl)?>>();

            foreach (var serverInfo in PossibleServers)
                serverRequests.Add(PingOneServer(serverInfo));

            while (serverRequests.Count > 0)
            {
                var firstCompleted = await Task.WhenAny(serverRequests);

                if (firstCompleted.Status == TaskStatus.RanToCompletion && firstCompleted.Result != null)
                {
                    var (pingResponse, serverUrl) = firstCompleted.Result.Value;

                    Logger.Trace($"CONNECTED to {pingResponse.HostName} ({serverUrl})");

                    return serverUrl;
                }

                serverRequests.Remove(firstCompleted);
            }

            return FallBackOnFirstConfig();
        }

        /// <summary>
        /// First throws InvalidOperationException when PossibleServers is empty.
        /// </summary>
        public string FallBackOnFirstConfig()
        {
            var serverInfo = PossibleServers.First();
            Logger.Trace($"Couldn't connect to any host using ping. Falling back on: {serverInfo.Url} ({serverInfo.Name})");
            return serverInfo.Url;
        }

        /// <summary>
        /// Any exception is caught and turned into a null result, so one unreachable server cannot
        /// fail FindServerUrl.
        /// </summary>
        private async Task<(PingResponse, string)?> PingOneServer(ServerInfo serverInfo)
        {
            try
            {
                Logger.Trace($"Connecting to {serverInfo.Url} ({serverInfo.Name})");
                ServerConfigs.Host = serverInfo.Url;

                var pingResponse = await PingService.PingServer();

                return (pingResponse, serverInfo.Url);
            }
            catch (Exception e)
            {
                Logger.Trace($"Failed to connect to {serverInfo.Url} ({serverInfo.Name}). Error : {e.Message}");
                return null;
            }
        }
    }
}
