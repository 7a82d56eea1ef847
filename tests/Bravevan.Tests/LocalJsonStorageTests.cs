using System;
using System.Threading.Tasks;
using Bravevan.Studies.Entities;
using Bravevan.Studies.LocalStorage;
using Xunit;

namespace Bravevan.Tests
{
    [Collection(nameof(CoreModules))]
    public class LocalJsonStorageTests
    {
        [Fact]
        public async Task AWrittenObjectIsReadBackFromItsFile()
        {
            var storage = new StudySessionStorage("tests.session");
            await storage.Initialize();
            var session = new StudySession { Id = 5, ActivityId = 2, ParticipantId = "p-1", StartTime = new DateTime(2024, 3, 1, 10, 0, 0), State = SessionStates.Started };

            await storage.Write(session, 5);

            Assert.Equal(new[] { 5 }, storage.FileContentIds);
            Assert.Equal(session, await storage.GetObject(5));
        }
    }
}
