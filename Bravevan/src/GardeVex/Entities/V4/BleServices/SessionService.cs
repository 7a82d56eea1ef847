/*
 * Exposes device session commands as async request/response calls sent over a shared request
 * manager, and raises an event when the device reports that a session stopped. Each command builds
 * one request with a single field set, awaits the response and passes any error in the matching
 * response section to Throw. Stop notifications reach this class through the pipe service handler
 * that the constructor attaches.
 */
using Bravevan.GardeVex.Entities.ProtoClasses.Notification;
using Bravevan.GardeVex.Entities.ProtoClasses.Request;
using Bravevan.GardeVex.Entities.ProtoClasses.Session;
using Bravevan.GardeVex.Extensions;
using Bravevan.GardeVex.Managers;
using Google.Protobuf.WellKnownTypes;
using System.Threading.Tasks;
using System.Linq;
using System;

namespace Bravevan.GardeVex.Entities.V4.BleServices
{
    public class SessionService
    {
        private RequestResponseManager RequestResponseManager { get; }

        public event Action<SessionStoppedNotification.ReasonOneofCase> OnSessionStopped; 

        internal SessionService(PipeService pipeService, RequestResponseManager requestResponseManager)
        {
            RequestResponseManager = requestResponseManager;

            // The handler stays attached for the lifetime of the pipe service event; a
            // notification whose session state or stopped part is null is ignored, and subscribers
            // receive only the stop reason case.
            pipeService.OnWearableNotification += (notif) =>
            {
                if (notif.SessionState?.Stopped != null)
                {
                    OnSessionStopped?.Invoke(notif.SessionState.Stopped.ReasonCase);
                }
            };
        }
        
        public async Task Start(SessionConfig configs)
        {
            var response = await RequestResponseManager.SendRequest(new ProtoClasses.Request.Request { StartSession = configs });
            response.StartSession.Error?.Throw();
        }

        public async Task Stop()
        {
            var response = await RequestResponseManager.SendRequest(new ProtoClasses.Request.Request { StopSession = new Empty() });
            response.StopSession.Error?.Throw();
        }
        
        public async Task Delete(uint sessionId)
        {
            var response = await RequestResponseManager.SendRequest(new ProtoClasses.Request.Request
            {
                DeleteSession = new DeleteSessionRequest { Id = sessionId }
            });
            response.DeleteSession.Error?.Throw();
        }
        
        public async Task<SessionInfo> GetRunningSession()
        {
            var response = await RequestResponseManager.SendRequest(
                new ProtoClasses.Request.Request {GetRunningSession = new Empty()});
            
            // A NotFound error means no session is running, so null is returned instead of an
            // error; any other error code falls through to Throw below.
            if (response.GetRunningSession.Error != null)
            {
                if (response.GetRunningSession.Error.MsgCase ==
                    ProtoClasses.Response.ResponseError.MsgOneofCase.NotFound)
                    return null;
            }
            
            response.GetRunningSession.Error?.Throw();
            return response.GetRunningSession.Ok;
        }

        public async Task<SessionInfo> GetById(uint sessionId)
        {
            var response = await RequestResponseManager.SendRequest(new ProtoClasses.Request.Request
            {
                GetSession = new GetSessionRequest { Id = sessionId }
            });
            response.GetSession.Error?.Throw();
            return response.GetSession.Ok;
        }

        public async Task<uint[]> LoadSessionIds()
        {
            var response = await RequestResponseManager.SendRequest(new ProtoClasses.Request.Request {ListSessions = new Empty()});
            response.ListSessions.Error?.Throw();
            // Copies the repeated id field into a new array, which may be empty when the device
            // lists no sessions.
            return response.ListSessions.Ok.Ids.ToArray();
        }
        
        public async Task EnableSessionNotifications()
        {
            // Reads the current notification settings first so that the set request below sends
            // them back with only the session state flag changed and every other setting kept as
            // it was.
            var getResponse = await RequestResponseManager.SendRequest(new ProtoClasses.Request.Request{GetNotificationsSettings = new Empty()});
            getResponse.GetNotificationsSettings.Error?.Throw();
            
            var settings = getResponse.GetNotificationsSettings.Ok;
            settings.EnableSessionState = true;
            
            await RequestResponseManager.SendRequest(new ProtoClasses.Request.Request
            {
                SetNotificationsSettings = settings
            });
        }
    }
}
