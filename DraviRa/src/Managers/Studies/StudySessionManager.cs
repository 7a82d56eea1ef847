using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bravevan.Logging;
using Bravevan.Studies.Entities;
using Bravevan.Studies.LocalStorage;
using Bravevan.Studies.Services.Parameters;
using DraviRa.States;
using static Bravevan.DependencyInjection.Injector;

namespace DraviRa.Managers.Studies {
	[Singleton]
	public class StudySessionManager {
		static readonly ILogger Logger = ILoggerFactory.ForClass();

		StudyState StudyState => Get<StudyState>();
		StudyDataManager StudyDataManager => Get<StudyDataManager>();
		AnnotationManager AnnotationManager => Get<AnnotationManager>();

		Bravevan.Studies.Services.StudySessionService StudySessionService => Get<Bravevan.Studies.Services.StudySessionService>();
		LocalStudyDataStorageAdapter LocalStudyDataStorage => Get<LocalStudyDataStorageAdapter>();

		/// <summary>
		/// Merges stored and server sessions by Id in two passes, and the result replaces
		/// StudyState.StudySessions wholesale. A session that exists on neither side in a usable
		/// form is simply absent afterwards.
		/// </summary>
		public async Task SynchronizeStudySessions(int studyId, string participantId) {
			List<StudySession> synchedSessions = new List<StudySession>();

			StudySession[] storedSessions = LoadStoredSessionsOfCurrentStudy(participantId);
			StudySession[] serverSessions = await StudySessionService.Search(new SearchStudySessionsParams {
				StudyId = studyId,
				ParticipantId = participantId
			});

			foreach (StudySession storedSession in storedSessions) {
				Logger.Trace($"Stored {storedSession}");
				StudySession correspondingServerSession = serverSessions.FirstOrDefault(serverSession => serverSession.Id == storedSession.Id);

				if (correspondingServerSession == null) {
					Logger.Trace($"No corresponding server session for stored {storedSession}.");
					// no corresponding session on server!
					// 		-> this is a new local session; just add it
					synchedSessions.Add(storedSession);
					continue;
				}

				// Ties go to the local copy: equal LastUpdateTime keeps the stored session. The
				// second pass uses a strict > test, so the server copy is not added as well and a
				// session is never listed twice.
				if (storedSession.LastUpdateTime >= correspondingServerSession.LastUpdateTime) {
					Logger.Trace($"Taking local session over server for {storedSession}.");
					// local version is newer than server version
					// 		-> just take local
					synchedSessions.Add(storedSession);
				}

				// else: server version is newer than local version; we ignore the local version and take the
				// one from server down below;
			}

			foreach (StudySession serverSession in serverSessions) {
				Logger.Trace($"Server {serverSession}");
				StudySession correspondingStoredSession = storedSessions.FirstOrDefault(storedSession => storedSession.Id == serverSession.Id);

				if (correspondingStoredSession == null) {
					Logger.Trace($"No corresponding stored session for server {serverSession}.");
					// no corresponding session locally!
					// 		-> this is a new session from another device
					if (ShouldKeepALocalCopyOf(serverSession)) { // download it if needed
						Logger.Trace($"Caching {serverSession}.");
						StudySession _serverSession = await LocalStudyDataStorage.CommitSession(serverSession);
						synchedSessions.Add(_serverSession);
					} else {
						synchedSessions.Add(serverSession);
					}

					continue;
				}

				// The mirror of the local test above. For example, local 10:00 and server 10:05
				// means the stored copy is removed and the server copy is taken.
				if (serverSession.LastUpdateTime > correspondingStoredSession.LastUpdateTime) {
					Logger.Trace($"Taking server session over local for {serverSession}.");
					// server version is newer than local version
					// 		-> clear local version, and consider server is the true
					Logger.Trace($"Removing stored ${serverSession}.");
					// The stale stored copy is removed before any new copy is committed, so local
					// storage does not hold two versions of one session.
					await LocalStudyDataStorage.RemoveFromStorage(correspondingStoredSession);

					if (ShouldKeepALocalCopyOf(serverSession)) { // download it if needed
						Logger.Trace($"Caching {serverSession}.");
						StudySession _serverSession = await LocalStudyDataStorage.CommitSession(serverSession);
						synchedSessions.Add(_serverSession);
					} else {
						synchedSessions.Add(serverSession);
					}
				}

				// else: local version is newer than server version; we ignore the server version and take the one from local storage
			}

			// Any stored session whose server copy is newer ends up here only through the server
			// pass.
			StudyState.StudySessions = synchedSessions;
		}

		/// <summary>
		/// Only sessions still in progress or with device data not yet collected are cached
		/// locally. Finished ones are kept in memory only.
		/// </summary>
		public static bool ShouldKeepALocalCopyOf(StudySession studySession) => studySession.IsOngoing || studySession.HasDataLeftInDevices;

		public StudySession[] GetSessionsForParticipant(string participantId) => StudyState.StudySessions
			.Where(session => session.ParticipantId == participantId)
			.ToArray();

		/// <summary>
		/// Marks the session as locally updated and stamps it with local time, so the next
		/// SynchronizeStudySessions prefers it unless the server copy is strictly newer.
		/// </summary>
		public async Task<StudySession> CommitSession(StudySession session) {
			Logger.TraceFn(nameof(session), session);
			session.HasBeenUpdatedLocally = true;
			session.LastUpdateTime = System.DateTime.Now;
			StudySession committedSession = await StudyDataManager.CommitSession(session);
			// Receives both the session passed in and the committed result, since the committed
			// object may differ from the one passed in.
			AnnotationManager.OnSessionCommitted(session, committedSession);
			if (StudyState.StudySessions.Any(s => s.UniqueKey == session.UniqueKey)) StudyState.ReplaceSession(session, committedSession);
			else StudyState.AddSession(committedSession);
			return committedSession;
		}

		public Task<StudySession> CompleteSession(StudySession session) {
			session.State = SessionStates.Completed;
			session.EndTime = System.DateTime.Now;
			return CommitSession(session);
		}

		public StudySession GetLatestActiveSession(string participantId) {
			return
				StudyState.StudySessions
					.Where(session => session.ParticipantId == participantId)
					.Where(session => session.State == SessionStates.Started)
					.OrderByDescending(session => session.StartTime)
					.FirstOrDefault();
		}

		// at any given time, the local storage may include sessions from several studies;
		// this method returns sessions relating only to the current study
		StudySession[] LoadStoredSessionsOfCurrentStudy(string participantId) {
			// Study membership is decided by activity, so a stored session whose activity is not
			// in the current study is filtered out.
			int?[] currentStudyActivityIds = StudyState.StudyActivities
				.Select(a => a.Id)
				.ToArray();

			var sessions = LocalStudyDataStorage.StoredSessions
				.Where(s => currentStudyActivityIds.Contains(s.ActivityId.Value));

			// A null participantId means sessions of every participant are returned.
			if (participantId != null) sessions = sessions.Where(s => s.ParticipantId == participantId);

			return sessions.ToArray();
		}
	}
}
