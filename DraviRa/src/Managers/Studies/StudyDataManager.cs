using System.Linq;
using System.Threading.Tasks;
using Bravevan.Compression;
using Bravevan.Logging;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.Studies.LocalStorage;
using Bravevan.Studies.Services;
using Bravevan.Studies.Services.Parameters;
using static Bravevan.DependencyInjection.Injector;

namespace DraviRa.Managers.Studies {
	/// <summary>
	/// Keeps study sessions and their events on the device, and sends them to the server at
	/// synchronization: sessions changed here first, then each stored event file, which is dropped
	/// once the server has it.
	/// </summary>
	[Singleton]
	public class StudyDataManager {
		static readonly ILogger Logger = ILoggerFactory.ForClass();

		const string StudyEventsCategory = "study-events";

		LocalStudyDataStorageAdapter LocalStudyDataStorage => Get<LocalStudyDataStorageAdapter>();
		StudySessionService StudySessionService => Get<StudySessionService>();
		StudyEventService StudyEventService => Get<StudyEventService>();

		public async Task Initialize() {
			LocalStudyDataStorage.RegisterEventCategory(StudyEventsCategory, Constants.EventFilesMaxSize, Algorithms.Deflate, shouldKeepStreamOpen: true);
			await LocalStudyDataStorage.Initialize();
		}

		/// <summary>
		/// A session that the server doesn't know yet comes back as a new local session: use the
		/// returned one from then on.
		/// </summary>
		public Task<StudySession> CommitSession(StudySession session) => LocalStudyDataStorage.CommitSession(session);

		public Task CommitEvent(StudyEvent studyEvent, StudySession session) => LocalStudyDataStorage.CommitEvent(studyEvent, session, StudyEventsCategory);

		public async Task UploadAllStoredSessions() {
			foreach (StudySession storedSession in LocalStudyDataStorage.StoredSessions.ToArray()) {
				StudySession session = storedSession;
				if (session.Id == null || session.HasBeenUpdatedLocally) {
					Logger.Debug($"Uploading {session}");
					StudySession committedSession = await StudySessionService.Save(session);
					if (session is LocalStudySession) {
						// A session made here keeps its local key, by which pages and recorders hold it, and
						// takes the server's id and update time (so the next sync keeps this copy).
						session.Id = committedSession.Id;
						session.LastUpdateTime = committedSession.LastUpdateTime;
						await LocalStudyDataStorage.CommitSession(session);
					} else session = await LocalStudyDataStorage.StudySessionRegisteredToServer(storedSession, committedSession);
				}

				foreach (EventFile eventFile in LocalStudyDataStorage.GetAllEventFilesFor(session)) {
					await LocalStudyDataStorage.GetEventFileStream(eventFile, stream => StudyEventService.UploadEventFile(stream, new UploadEventFileParams {
						SessionId = session.Id,
						FileChunkIndex = eventFile.File.ChunkIndex,
						Compression = eventFile.File.CompressionAlgorithm
					}));
					await LocalStudyDataStorage.EventsRegisteredToServer(eventFile.File, session, eventFile.Category);
				}
			}
		}
	}
}
