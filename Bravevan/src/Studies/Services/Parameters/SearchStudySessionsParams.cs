/*
 * Study session search parameters: filters for study, participant, allowed states, result limit
 * and start-time ordering, plus a loader for sensor device sessions.
 */
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;
using Bravevan.Studies.Entities;

namespace Bravevan.Studies.Services.Parameters
{
    public class SearchStudySessionsParams : BaseParams
    {
        [Filter] public int? StudyId;
        [Filter] public string ParticipantId;
        [Filter] public SessionStates[] StateIn;
        [Filter] public int? Limit;
        [Filter] public bool? OrderByStartTimeDesc;
        /// <summary>
        /// Defaults to true, so sensor device sessions load unless a caller clears it.
        /// </summary>
        [Loader, Alias("sensor-device-sessions")] public bool LoadSensorDeviceSessions = true;
    }
}
