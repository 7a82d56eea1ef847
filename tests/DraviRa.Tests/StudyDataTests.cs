/*
 * Checks that study data kept locally while the server can't be reached survives a failed sync,
 * then is uploaded and removed locally at the next sync.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Bravevan.Configurations;
using Bravevan.DependencyInjection;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.Studies.LocalStorage;
using DraviRa.Managers.Studies;
using StudyServer;
using Xunit;

namespace DraviRa.Tests
{
    [Collection(nameof(AppStart))]
    public class StudyDataTests
    {
        private readonly AppStart Start;

        public StudyDataTests(AppStart start)
        {
            Start = start;
        }

        [Fact]
        public async Task AnEventKeptWhileOfflineIsUploadedAtTheNextSync()
        {
            var studyData = Injector.Get<StudyDataManager>();
            var localStorage = Injector.Get<LocalStudyDataStorageAdapter>();
            var session = await studyData.CommitSession(new StudySession { ActivityId = 2, ParticipantId = "p1", State = SessionStates.Started, StartTime = DateTime.Now });
            await studyData.CommitEvent(new AnnotationEvent { Time = DateTime.Now }, session);

            var serverConfigs = Injector.Get<ServerConfigs>();
            // Starting and disposing a server leaves a URL where no server answers any more.
            using (var stopped = Server.Start())
                serverConfigs.Host = stopped.Url;
            // Any exception type is accepted; what matters is that the event files stay on disk
            // after the failure.
            await Assert.ThrowsAnyAsync<Exception>(() => studyData.UploadAllStoredSessions());
            Assert.NotEmpty(localStorage.GetAllEventFilesFor(session));

            serverConfigs.Host = Start.Server.Url;
            await studyData.UploadAllStoredSessions();

            int? serverId;
            lock (Start.Server.Store)
            {
                // The server assigns its own session id; the participant id p1 is what locates it.
                serverId = Store.Int(Start.Server.Store.Sessions.Single(s => Store.Str(s["participantId"]) == "p1")["id"]);
                Assert.Contains(Start.Server.Store.Events, e => Store.Str(e["type"]) == "AnnotationEventDto" && Store.Int(e["sessionId"]) == serverId);
            }
            // After upload, the local session carries the server's id and has no event files left.
            Assert.Empty(localStorage.GetAllEventFilesFor(localStorage.StoredSessions.Single(stored => stored.Id == serverId)));
        }
    }
}
