/*
 * Tests the local JSON storage against the data folder that CoreModules sets up. A single session
 * written under an id must be listed and read back equal. Three sessions written to a
 * JsonArrayStorage whose size limit fits exactly one serialized session must come back in the
 * order they were written.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Bravevan.Compression;
using Bravevan.LocalJsonStorage;
using Bravevan.Serialization;
using Bravevan.Studies.Dtos;
using Bravevan.Studies.Entities;
using Bravevan.Studies.LocalStorage;
using Bravevan.TypeConversion;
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

            // The second argument is the content id the object is filed under; FileContentIds and
            // GetObject use that same id.
            await storage.Write(session, 5);

            Assert.Equal(new[] { 5 }, storage.FileContentIds);
            Assert.Equal(session, await storage.GetObject(5));
        }

        [Fact]
        public async Task ChunkedObjectsAreReadBackInTheOrderWritten()
        {
            var sessions = new[] { 1, 2, 3 }.Select(id => new StudySession { Id = id, ActivityId = 2, ParticipantId = "p-1", StartTime = new DateTime(2024, 3, 1, 10, 0, 0), State = SessionStates.Started }).ToArray();
            // One object fits in a file, two overflow it: 1 and 2 go into chunk 0, and 3 stays in the unchunked file.
            var oneObjectFile = (uint)$"[{sessions[0].Convert<StudySessionDto>().ToJson()}]".Length;
            // Algorithms.None stores the files uncompressed, so the size limit applies to the raw
            // JSON.
            var storage = new JsonArrayStorage<StudySession, StudySessionDto>("tests.chunks", new FileSize(oneObjectFile, FileSize.SizeTypes.Bytes), Algorithms.None, keepStreamOpen: true);
            await storage.Initialize();

            foreach (var session in sessions)
                await storage.Write(session, 7);

            // The ids are int? because Id is nullable on the session, and GetArray must join the
            // chunk and the open file in the order 1, 2, 3.
            Assert.Equal(new int?[] { 1, 2, 3 }, (await storage.GetArray(7)).Select(session => session.Id));
        }
    }
}
