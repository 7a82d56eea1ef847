/*
 * Keeps study sessions and their events on the device until the server accepts them, using two
 * session stores and, for each registered category, two event stores chosen by whether a session
 * is local. Categories must be registered before Initialize, which opens every store at once and
 * loads all stored sessions into an in-memory cache; most public methods throw until that has
 * finished. CommitSession routes a session to local or server storage and gives sessions without a
 * server id a new local id. When the server accepts a session, StudySessionRegisteredToServer
 * moves its files from local to server storage under the server id.
 */
using Bravevan.Compression;
using Bravevan.Logging;
using Bravevan.LocalJsonStorage;
using Bravevan.Studies.Dtos;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.Types;
using Bravevan.Util;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bravevan.TypeConversion;
using System.Linq;
using Bravevan.Serialization;

namespace Bravevan.Studies.LocalStorage
{
    public class LocalStudyDataStorageAdapter
    {
        /// <summary>
        /// Returns the live cache list itself; it is filled by Initialize and changed by commits,
        /// removals and ClearMemory.
        /// </summary>
        public IEnumerable<StudySession> StoredSessions { get => StudySessionsCache; }

        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        /// <summary>
        /// Highest local id seen so far, raised while loading stored sessions; a new local session
        /// takes the next value, so after loading local ids 1 and 4 the next one is 5.
        /// </summary>
        private int LastLocalId = 0;

        /// <summary>
        /// Set only after Initialize completes; it blocks later category registration and unlocks
        /// most public operations.
        /// </summary>
        private bool WasInitialized = false;

        private readonly List<StudySession> StudySessionsCache = new List<StudySession>();
        /// <summary>
        /// Server-committed sessions are keyed by server id and locally committed ones by local id,
        /// in separate namespaces, so the two id ranges may overlap.
        /// </summary>
        private readonly StudySessionStorage ServerCommittedSessionStorage = new StudySessionStorage("session");
        private readonly StudySessionStorage LocallyCommittedSessionStorage = new StudySessionStorage("local.session");
        /// <summary>
        /// Keyed by category name; each entry carries that category's local and server event
        /// stores.
        /// </summary>
        private readonly Dictionary<string, EventStorage> EventStorages = new Dictionary<string, EventStorage>();

        public void RegisterEventCategory(string categoryName,
                                          FileSize maxFileSize,
                                          Algorithms compressionAlgorithm,
                                          bool shouldKeepStreamOpen)
        {
            // Initialize opens only the stores registered by then, so a category added afterwards
            // would never be opened.
            if (WasInitialized)
                throw new InvalidOperationException("Cannot register an event category after the manager has been initialized!");

            // Dictionary.Add throws when the same category name is registered twice.
            EventStorages.Add(
                categoryName,
                new EventStorage(
                    categoryName,
                    maxFileSize,
                    compressionAlgorithm,
                    shouldKeepStreamOpen
                )
            );
        }

        public async Task Initialize()
        {
            // Every store must be open before stored sessions can be read from it.
            await InitializeAllStorages();
            // Server-committed sessions load first, then local ones, both into the same cache.
            await LoadStoredSessions(ServerCommittedSessionStorage);
            await LoadStoredSessions(LocallyCommittedSessionStorage);

            // Reached only if loading succeeded; an exception above leaves the adapter
            // uninitialized.
            WasInitialized = true;
        }

        private async Task InitializeAllStorages()
        {
            // Session stores and each category's two event stores are opened concurrently and
            // awaited together.
            var storageInitializationTasks = new List<Task>
            {
                ServerCommittedSessionStorage.Initialize(),
                LocallyCommittedSessionStorage.Initialize()
            };

            foreach (var eventStorage in EventStorages.Values)
            {
                storageInitializationTasks.Add(eventStorage.LocallyCommitted.Initialize());
                storageInitializationTasks.Add(eventStorage.ServerCommitted.Initialize());
            }

            await Task.WhenAll(storageInitializationTasks);
        }

        private async Task LoadStoredSessions(StudySessionStorage sessionStorage)
        {
            // Each content id is a session's key in this store; local sessions also raise
            // LastLocalId so new local ids do not collide with stored ones.
            foreach (int studySessionId in sessionStorage.FileContentIds)
            {
                var studySession = await sessionStorage.GetObject(studySessionId);
                StudySessionsCache.Add(studySession);

                if (studySession is LocalStudySession localStudySession)
                    LastLocalId = Math.Max(LastLocalId, localStudySession.LocalId);
            }
        }

        private void ThrowIfNotInitialized()
        {
            if (!WasInitialized)
                throw new InitializationError("LocalStudyDataStorageAdapter", "Initialize");
        }

        private void ThrowIfUnknownCategory(string eventCategory)
        {
            if (!EventStorages.ContainsKey(eventCategory))
                throw new Exception($"Unknown event category '{eventCategory}'!");
        }

        /// <summary>
        /// Routes by kind: an existing local session is rewritten under its local id; a session
        /// without a server id is copied into a new local session with the next local id and
        /// cached; any other session is written under its server id and cached when absent. Callers
        /// should keep the returned session, since the second case returns a new object.
        /// </summary>
        public async Task<StudySession> CommitSession(StudySession studySession)
        {
            ThrowIfNotInitialized();

            if (IsLocalFunctions.IsLocal(studySession, out var localSession))
            {
                Logger.TraceFn($"IsLocal {Serializer.ToJson(localSession.Convert<StudySessionDto>())}");
                await LocallyCommittedSessionStorage.Write(localSession, localSession.LocalId);

                return localSession;
            }
            else if (!HasBeenCommittedToServer(studySession))
            {
                // Pre-increment: with LastLocalId at 4 the new session gets 5 and the counter
                // stays at 5.
                LocalStudySession newLocalSession = new LocalStudySession(++LastLocalId, studySession);
                Logger.TraceFn($"NewLocalSession {Serializer.ToJson(newLocalSession.Convert<StudySessionDto>())}");
                await LocallyCommittedSessionStorage.Write(newLocalSession, newLocalSession.LocalId);
                StudySessionsCache.Add(newLocalSession);

                return newLocalSession;
            }

            Logger.TraceFn($"HasBeenCommittedToServer {Serializer.ToJson(studySession.Convert<StudySessionDto>())}");
            await ServerCommittedSessionStorage.Write(studySession, studySession.Id.Value);
            // Adds only when no cached entry compares equal with ==, so repeated commits of the
            // same session do not duplicate it.
            if (StudySessionsCache.None(cachedSession => cachedSession == studySession))
                StudySessionsCache.Add(studySession);

            return studySession;
        }

        /// <summary>
        /// Appends an event to the session's category store, keyed by its local or server id; the
        /// session must already sit in the matching session store.
        /// </summary>
        public async Task CommitEvent(StudyEvent _event, StudySession studySession, string eventCategory)
        {
            ThrowIfNotInitialized();
            ThrowIfUnknownCategory(eventCategory);
            ThrowIfSessionHasNotBeenCommitted(studySession);

            StudyEventStorage eventStorage = GetEventStorageFor(studySession, eventCategory);
            await eventStorage.Write(_event, GetId(studySession));
        }

        /// <summary>
        /// For a stored local session, its event files and then its session file move to server
        /// storage under the committed session's server id; the stored entry is then removed and
        /// the committed session is committed again as a non-local session. The committed session
        /// needs a server id for the move and the conversion.
        /// </summary>
        public async Task<StudySession> StudySessionRegisteredToServer(StudySession storedStudySession, StudySession committedStudySession)
        {
            ThrowIfNotInitialized();

            Logger.TraceFn($"\n" +
                $"\tStored {Serializer.ToJson(storedStudySession.Convert<StudySessionDto>())}\n" +
                $"\tCommitted {Serializer.ToJson(committedStudySession.Convert<StudySessionDto>())}"
            );

            if (IsLocalFunctions.IsLocal(storedStudySession, out var localStudySession))
            {
                await SwitchEventFilesFromLocalToServerCommittedStorage(localStudySession, committedStudySession);
                await SwitchSessionFileFromLocalToServerCommittedStorage(localStudySession, committedStudySession);
            }

            // Deletes whatever files the stored session's store still holds under its id and drops
            // it from the cache.
            await RemoveFromStorage(storedStudySession);

            // A LocalStudySession here would send CommitSession down the local path, so it is
            // turned into a regular session first.
            if (committedStudySession is LocalStudySession stillLocal)
                committedStudySession = stillLocal.ToNonLocalStudySession();

            return await CommitSession(committedStudySession);
        }

        /// <summary>
        /// Deletes one event file once the server holds it; the session's kind picks the local or
        /// server store, and no commit check is made.
        /// </summary>
        public async Task EventsRegisteredToServer(File eventFile, StudySession studySession, string eventCategory)
        {
            ThrowIfNotInitialized();
            ThrowIfUnknownCategory(eventCategory);

            var eventStorage = GetEventStorageFor(studySession, eventCategory);
            await eventStorage.Delete(eventFile);
        }

        /// <summary>
        /// Reads every event of one category for the session from the store its kind selects, keyed
        /// by its local or server id.
        /// </summary>
        public async Task<IEnumerable<StudyEvent>> GetEvents(StudySession studySession, string eventCategory)
        {
            ThrowIfNotInitialized();
            ThrowIfUnknownCategory(eventCategory);

            var eventStorage = GetEventStorageFor(studySession, eventCategory);
            return await eventStorage.GetArray(GetId(studySession));
        }

        /// <summary>
        /// Deletes every file in all session and event stores concurrently, then empties the cache;
        /// LastLocalId keeps its value.
        /// </summary>
        public async Task ClearMemory()
        {
            ThrowIfNotInitialized();

            var deleteFilesTasks = new List<Task>
            {
                ServerCommittedSessionStorage.DeleteAll(),
                LocallyCommittedSessionStorage.DeleteAll()
            };

            foreach (EventStorage eventStorage in EventStorages.Values)
            {
                deleteFilesTasks.Add(eventStorage.LocallyCommitted.DeleteAll());
                deleteFilesTasks.Add(eventStorage.ServerCommitted.DeleteAll());
            }

            await Task.WhenAll(deleteFilesTasks);
            StudySessionsCache.Clear();
        }

        /// <summary>
        /// Lists the session's event files across every registered category, tagging each with its
        /// category so GetEventFileStream can find the right store; there is no initialization
        /// check.
        /// </summary>
        public EventFile[] GetAllEventFilesFor(StudySession studySession)
        {
            var eventFiles = new List<EventFile>();
            foreach (string eventStorageName in EventStorages.Keys)
                foreach (File eventFile in GetFilesFor(studySession, eventStorageName))
                    eventFiles.Add(new EventFile { File = eventFile, StudySession = studySession, Category = eventStorageName });
            return eventFiles.ToArray();
        }

        public async Task GetEventFileStream(EventFile eventFile, StreamHandler streamHandler)
        {
            // The session's kind and the file's category together pick the store that owns the
            // file.
            var eventStorage = GetEventStorageFor(eventFile.StudySession, eventFile.Category);
            await eventStorage.GetFileStream(eventFile.File, streamHandler);
        }

        /// <summary>
        /// Deletes every file the session's store holds under its id, then removes the session from
        /// the cache.
        /// </summary>
        public async Task RemoveFromStorage(StudySession studySession)
        {
            StudySessionStorage sessionStorage = GetSessionStorageFor(studySession);
            foreach (var file in sessionStorage.GetFiles(GetId(studySession)))
                await sessionStorage.Delete(file);

            StudySessionsCache.Remove(studySession);
        }

        /// <summary>
        /// The session's id must be a content id of the matching session store: local id for local
        /// sessions, server id for the rest; a non-local session without a server id throws at
        /// Id.Value.
        /// </summary>
        private void ThrowIfSessionHasNotBeenCommitted(StudySession studySession)
        {
            if (IsLocalFunctions.IsLocal(studySession, out var localSession))
            {
                if (!LocallyCommittedSessionStorage.FileContentIds.Contains(localSession.LocalId))
                    throw new Exception("StudySession must be committed to local memory first!");
            }
            else if (!ServerCommittedSessionStorage.FileContentIds.Contains(studySession.Id.Value))
            {
                throw new Exception("StudySession must be committed to local memory first!");
            }
        }

        /// <summary>
        /// Having a server id is what counts as accepted by the server.
        /// </summary>
        private static bool HasBeenCommittedToServer(StudySession studySession)
        {
            return studySession.Id.HasValue;
        }

        /// <summary>
        /// Local sessions are keyed by local id, others by server id; a non-local session without a
        /// server id throws from Id.Value.
        /// </summary>
        private static int GetId(StudySession session)
        {
            if (IsLocalFunctions.IsLocal(session, out var localSession))
                return localSession.LocalId;
            else return session.Id.Value;
        }

        private IEnumerable<File> GetFilesFor(StudySession studySession, string eventCategory)
        {
            StudyEventStorage eventStorage = GetEventStorageFor(studySession, eventCategory);
            return eventStorage.GetFiles(GetId(studySession));
        }

        /// <summary>
        /// The session's type, not whether it has a server id, picks the store; an unregistered
        /// category throws KeyNotFoundException.
        /// </summary>
        private StudyEventStorage GetEventStorageFor(StudySession studySession, string eventCategory)
        {
            if (IsLocalFunctions.IsLocal(studySession))
                return EventStorages[eventCategory].LocallyCommitted;
            else return EventStorages[eventCategory].ServerCommitted;
        }

        private StudySessionStorage GetSessionStorageFor(StudySession studySession)
        {
            if (IsLocalFunctions.IsLocal(studySession))
                return LocallyCommittedSessionStorage;
            else return ServerCommittedSessionStorage;
        }

        private Task SwitchSessionFileFromLocalToServerCommittedStorage(LocalStudySession localStudySession, StudySession committedStudySession)
        {
            return LocallyCommittedSessionStorage.SwitchStorage(
                localStudySession.LocalId,
                committedStudySession.Id.Value,
                ServerCommittedSessionStorage
            );
        }

        /// <summary>
        /// Only categories holding files for the local id are moved, one after another, each into
        /// the same category's server store under the server id.
        /// </summary>
        private async Task SwitchEventFilesFromLocalToServerCommittedStorage(LocalStudySession localStudySession, StudySession committedStudySession)
        {
            foreach (EventStorage eventStorage in EventStorages.Values)
            {
                if (eventStorage.LocallyCommitted.FileContentIds.Contains(localStudySession.LocalId))
                {
                    await eventStorage.LocallyCommitted.SwitchStorage(
                        localStudySession.LocalId,
                        committedStudySession.Id.Value,
                        eventStorage.ServerCommitted
                    );
                }
            }
        }
    }
}
