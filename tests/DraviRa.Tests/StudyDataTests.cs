using System;
using System.Linq;
using System.Threading.Tasks;
using Bravevan.Configurations;
using Bravevan.DependencyInjection;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.Studies.LocalStorage;
using Bravevan.Tests;
using DraviRa.Managers.Studies;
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
            var server = Start.Modules.Server;
            var uploaded = "";
            server.Answer("POST /study-session/commit", _ => (200, "{\"type\": \"StudySessionDto\", \"id\": 7, \"activityId\": 3, \"participantId\": \"p1\", \"state\": \"started\"}"));
            server.Answer("POST /study-events/upload/session-id/7", body => { uploaded = body; return (200, "{}"); });
            var studyData = Injector.Get<StudyDataManager>();
            var localStorage = Injector.Get<LocalStudyDataStorageAdapter>();
            await studyData.Initialize();

            var session = await studyData.CommitSession(new StudySession { ActivityId = 3, ParticipantId = "p1", State = SessionStates.Started, StartTime = DateTime.Now });
            await studyData.CommitEvent(new AnnotationEvent { Time = DateTime.Now }, session);

            var serverConfigs = Injector.Get<ServerConfigs>();
            serverConfigs.Host = LoopbackServer.UnusedAddress();
            await Assert.ThrowsAnyAsync<Exception>(() => studyData.UploadAllStoredSessions());
            Assert.NotEmpty(localStorage.GetAllEventFilesFor(session));

            serverConfigs.Host = server.Url;
            await studyData.UploadAllStoredSessions();

            Assert.Contains("AnnotationEventDto", uploaded);
            var serverSession = localStorage.StoredSessions.Single(stored => stored.Id == 7);
            Assert.Empty(localStorage.GetAllEventFilesFor(serverSession));
        }
    }
}
