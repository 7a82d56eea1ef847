/*
 * Keeps activity instances and their events on disk until the server has them, tracking unsent
 * items by local id and known ones by server Id. Instances go into one of two JSON object
 * storages, "activity" keyed by server Id or "local.activity" keyed by LocalId. Events go per
 * category into a Local or CommittedToServer array storage keyed by the source actor's local or
 * server id. Categories must be registered before Initialize, which loads all stored instances
 * into the cache and restores the local id counter. UploadStoredSession drives the sync: commit
 * the instance, move local files to server ids, upload and delete each event file, then drop the
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bravevan.Activities.Dtos;
using Bravevan.Activities.Entities;
using Bravevan.Activities.Services;
using Bravevan.Activities.Services.Parameters;
using Bravevan.Compression;
using Bravevan.DependencyInjection;
using Bravevan.LocalJsonStorage;
using Bravevan.Logging;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Types;
using Bravevan.Util;
using Bravevan.Util.Extensions;

namespace Bravevan.Activities.Managers {
    public class LocalActivityDataStorageManager {


        /// <summary>
        /// Backs StoredSessions and mixes plain and local instances; Initialize and CommitActivity
        /// add to it, while ActivityRegisteredToServer, RemoveFromStorage and ClearMemory remove
        /// from it.
        /// </summary>
        private readonly List<ActivityInstance> ActivityInstancesCache = new List<ActivityInstance>();

        /// <summary>
        /// Instances that have a server Id, stored under that Id.
        /// </summary>
        private readonly JsonObjectStorage<ActivityInstance, ActivityInstanceDto>
            ActivityInstanceStorage = new JsonObjectStorage<ActivityInstance, ActivityInstanceDto>("activity");

        /// <summary>
        /// Instances the server has not assigned yet, stored under their LocalId.
        /// </summary>
        private readonly JsonObjectStorage<LocalActivityInstance, LocalActivityInstanceDto>
            LocalActivityInstanceStorage = new JsonObjectStorage<LocalActivityInstance, LocalActivityInstanceDto>("local.activity");

        /// <summary>
        /// Maps each registered category name to its storage pair; Dictionary.Add throws on a
        /// duplicate name.
        /// </summary>
        private readonly Dictionary<string, EventStorage> EventStorages = new Dictionary<string, EventStorage>();

        /// <summary>
        /// Local holds events from LocalActivityActor sources keyed by LocalId, and
        /// CommittedToServer holds the rest keyed by the actor's server Id; category "sensors", for
        /// instance, uses namespaces "local.activity.events.sensors" and "activity.events.sensors".
        /// </summary>
        private struct EventStorage {
            public readonly ActivityEventStorage Local;
            public readonly ActivityEventStorage CommittedToServer;

            public EventStorage(string categoryName, FileSize maxFileSize, Algorithms compressionAlgorithm, bool shouldKeepStreamOpen) {
                Local = new ActivityEventStorage("local.activity.events." + categoryName, maxFileSize, compressionAlgorithm, shouldKeepStreamOpen);
                CommittedToServer = new ActivityEventStorage("activity.events." + categoryName, maxFileSize, compressionAlgorithm, shouldKeepStreamOpen);
            }
        }

        /// <summary>
        /// Both services are resolved from the injector on each access.
        /// </summary>
        ActivityEventService ActivityEventService => Injector.Get<ActivityEventService>();
        ActivityInstanceService ActivityInstanceService => Injector.Get<ActivityInstanceService>();

        /// <summary>
        /// Exposes the live cache, so callers see later commits and removals.
        /// </summary>
        public IEnumerable<ActivityInstance> StoredSessions => ActivityInstancesCache;

        /// <summary>
        /// The last LOCAL_ID => starts at 0 and increments from there. (only for LocalActivityInstance and LocalActivityActor)
        /// </summary>
        private int LastLocalId = 0;
        /// <summary>
        /// Set only after Initialize has loaded everything; if a load throws, it stays false.
        /// </summary>
        private bool WasInitialized = false;
        /// <summary>
        /// One static exception object shared by every instance's initialization guards.
        /// </summary>
        private static readonly Exception NotInitializedException = new InitializationError(nameof(LocalActivityDataStorageManager), nameof(Initialize));
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        public LocalActivityDataStorageManager() { }

        /// <summary>
        /// Must run before Initialize, because Initialize only prepares the categories registered
        /// by then; later calls throw.
        /// </summary>
        public void RegisterEventCategory(string categoryName, FileSize maxFileSize, Algorithms compressionAlgorithm, bool shouldKeepStreamOpen) {
            if (WasInitialized)
                throw new InvalidOperationException("Cannot register an event category after the manager has been initialized!");
            EventStorages.Add(categoryName, new EventStorage(categoryName, maxFileSize, compressionAlgorithm, shouldKeepStreamOpen));
        }

        public async Task Initialize() {
            // All storages initialize concurrently, and nothing is read until every one has
            // finished.
            var storageInitializations = new List<Task> {
                ActivityInstanceStorage.Initialize(),
                LocalActivityInstanceStorage.Initialize(),
            };

            foreach (var eventStorage in EventStorages.Values) {
                storageInitializations.Add(eventStorage.Local.Initialize());
                storageInitializations.Add(eventStorage.CommittedToServer.Initialize());
            }

            await Task.WhenAll(storageInitializations);

            // Raises LastLocalId to the largest LocalId among local actors, so fresh ids never
            // collide with stored ones: actors with LocalIds 3 and 7 leave it at 7, and the next
            // ++LastLocalId yields 8.
            foreach (var activityInstanceId in ActivityInstanceStorage.FileContentIds) {
                var activityInstance = await ActivityInstanceStorage.GetObject(activityInstanceId);
                
                ActivityInstancesCache.Add(activityInstance);
                if(activityInstance.Actors != null)
                    foreach (var actor in activityInstance.Actors)
                        if (actor is LocalActivityActor localActor)
                            LastLocalId = Math.Max(LastLocalId, localActor.LocalId);
            }

            foreach (var localActivityInstanceId in LocalActivityInstanceStorage.FileContentIds) {
                var localActivityInstance = await LocalActivityInstanceStorage.GetObject(localActivityInstanceId);
                
                ActivityInstancesCache.Add(localActivityInstance);
                // Instances and actors draw from the same counter, so the instance's own LocalId
                // counts too.
                LastLocalId = Math.Max(LastLocalId, localActivityInstance.LocalId);
                if(localActivityInstance.Actors != null)
                    foreach (var actor in localActivityInstance.Actors)
                        if (actor is LocalActivityActor localActor)
                            LastLocalId = Math.Max(LastLocalId, localActor.LocalId);
            }
        
            WasInitialized = true;
        }

        /// <summary>
        /// Picks a storage by the instance's kind and returns the object that was stored, which may
        /// be a new wrapper, so callers should keep the returned value.
        /// </summary>
        public async Task<ActivityInstance> CommitActivity(ActivityInstance activityInstance) {
            if (!WasInitialized)
                throw NotInitializedException;

            // An existing local instance is rewritten under its LocalId without touching the
            // cache.
            if (activityInstance is LocalActivityInstance localAI) {
                PrepareActors(localAI);
                await LocalActivityInstanceStorage.Write(localAI, localAI.LocalId);
                return localAI;
            }
            else if (!activityInstance.Id.HasValue) {
                // An instance with neither a server Id nor a local identity is wrapped in a new
                // LocalActivityInstance: with LastLocalId at 8 it gets LocalId 9.
                var newLocalAI = new LocalActivityInstance(++LastLocalId, activityInstance);
                PrepareActors(newLocalAI);
                await LocalActivityInstanceStorage.Write(newLocalAI, newLocalAI.LocalId);
                ActivityInstancesCache.Add(newLocalAI);
                return newLocalAI;
            }
            else {
                // An instance with a server Id is written under that Id and cached only if this
                // object is not already in the cache.
                PrepareActors(activityInstance);
                await ActivityInstanceStorage.Write(activityInstance, activityInstance.Id.Value);
                if (ActivityInstancesCache.None(cachedAI => cachedAI == activityInstance))
                    ActivityInstancesCache.Add(activityInstance);
                return activityInstance;
            }
        }

        /// <summary>
        /// Stores an event under its source actor; the instance must already be committed locally,
        /// and a non-local instance or actor without an Id makes Id.Value throw.
        /// </summary>
        public async Task CommitEvent(string eventCategoryName, ActivityEvent activityEvent, ActivityActor sourceActor, ActivityInstance activityInstance) {
            if (!WasInitialized)
                throw NotInitializedException;

            if (!EventStorages.ContainsKey(eventCategoryName))
                throw new Exception($"Unknown event category '{eventCategoryName}'!");

            if(activityInstance is LocalActivityInstance localAI) {
                if(!LocalActivityInstanceStorage.FileContentIds.Contains(localAI.LocalId))
                    throw new Exception("Activity instance must be committed to local memory first!");
            }
            else if(!ActivityInstanceStorage.FileContentIds.Contains(activityInstance.Id.Value)) {
                throw new Exception("Activity instance must be committed to local memory first!");
            }

            // Local actors write to the category's Local storage keyed by LocalId, all others to
            // CommittedToServer keyed by the server Id.
            if (sourceActor is LocalActivityActor localActor)
                await EventStorages[eventCategoryName].Local.Write(activityEvent, localActor.LocalId);
            else
                await EventStorages[eventCategoryName].CommittedToServer.Write(activityEvent, sourceActor.Id.Value);
        }

        /// <summary>
        /// Called once the server has accepted storedActivityInstance. Actors are paired by index,
        /// so the committed copy must list at least as many actors in the same order. Each local
        /// actor's event files in every category move from Local under its LocalId to
        /// CommittedToServer under the new server Id. Then the instance file moves to server
        /// storage, and the stale cache entry is swapped for the committed instance through
        /// CommitActivity.
        /// </summary>
        public async Task ActivityRegisteredToServer(ActivityInstance storedActivityInstance, ActivityInstance committedActivityInstance) {
            if (!WasInitialized)
                throw NotInitializedException;

            if (storedActivityInstance.Actors != null) {
                for (var i = 0; i < storedActivityInstance.Actors.Length; i++) {
                    var storedActor = storedActivityInstance.Actors[i];
                    var committedActor = committedActivityInstance.Actors[i];
                    if (storedActor is LocalActivityActor localActor) {
                        foreach(var eventStorage in EventStorages.Values) {
                            if (eventStorage.Local.FileContentIds.Contains(localActor.LocalId)) {
                                await eventStorage.Local.SwitchStorage<ActivityEvent, ActivityEventDto>(
                                    localActor.LocalId,
                                    committedActor.Id.Value,
                                    eventStorage.CommittedToServer);
                            }
                        }
                    }
                }
            }
            
            // The instance file is moved before CommitActivity rewrites it under the server Id and
            // runs PrepareActors on it.
            if (storedActivityInstance is LocalActivityInstance localAI) {
                await LocalActivityInstanceStorage.SwitchStorage<ActivityInstance, ActivityInstanceDto>(
                    localAI.LocalId,
                    committedActivityInstance.Id.Value,
                    ActivityInstanceStorage);
            }

            ActivityInstancesCache.Remove(storedActivityInstance);

            await CommitActivity(committedActivityInstance);
        }

        /// <summary>
        /// Deletes one uploaded event file, choosing Local or CommittedToServer by the actor's
        /// kind, as the other event methods do.
        /// </summary>
        public async Task EventsRegisteredToServer(string eventCategoryName, ActivityActor eventsSourceActor, LocalJsonStorage.File eventFile) {
            if (!WasInitialized)
                throw NotInitializedException;

            if (!EventStorages.ContainsKey(eventCategoryName))
                throw new Exception($"Unknown event category '{eventCategoryName}'!");

            if (eventsSourceActor is LocalActivityActor)
                await EventStorages[eventCategoryName].Local.Delete(eventFile);
            else
                await EventStorages[eventCategoryName].CommittedToServer.Delete(eventFile);
        }

        /// <summary>
        /// Reads all events of one actor in a category from the storage matching the actor's kind.
        /// </summary>
        public async Task<IEnumerable<ActivityEvent>> GetEvents(string eventCategoryName, ActivityActor sourceActor) {
            if (!WasInitialized)
                throw NotInitializedException;

            if (!EventStorages.ContainsKey(eventCategoryName))
                throw new Exception($"Unknown event category '{eventCategoryName}'!");

            if (sourceActor is LocalActivityActor localActor)
                return await EventStorages[eventCategoryName].Local.GetArray(localActor.LocalId);
            else
                return await EventStorages[eventCategoryName].CommittedToServer.GetArray(sourceActor.Id.Value);
        }

        /// <summary>
        /// Deletes every file in all storages concurrently, then empties the cache; LastLocalId
        /// keeps its value, so later local ids continue upward.
        /// </summary>
        public async Task ClearMemory() {
            if (!WasInitialized)
                throw NotInitializedException;

            var deleteFilesTasks = new List<Task> {
                ActivityInstanceStorage.DeleteAll(), 
                LocalActivityInstanceStorage.DeleteAll(), 
            };
            
            foreach (var eventStorage in EventStorages.Values) {
                deleteFilesTasks.Add(eventStorage.Local.DeleteAll());
                deleteFilesTasks.Add(eventStorage.CommittedToServer.DeleteAll());
            }

            await Task.WhenAll(deleteFilesTasks);
            
            ActivityInstancesCache.Clear();
        }
        /// <summary>
        /// Order matters: the instance is committed first, so event files are found under server
        /// ids. Each file is uploaded, then deleted before the next one. Only then is the instance
        /// removed. If any step throws, the files not yet processed stay on disk.
        /// </summary>
        public async Task<ActivityInstance> UploadStoredSession(ActivityInstance storedActivityInstance) {
            var committedActivityInstance = await CommitActivityInstance(storedActivityInstance);

            foreach (var eventFile in GetAllEventFilesFor(committedActivityInstance)) {
                await UploadEventFile(committedActivityInstance, eventFile);
                await EventsRegisteredToServer(eventFile.Category, eventFile.Actor, eventFile.File);
            }

            await RemoveFromStorage(committedActivityInstance);

            return committedActivityInstance;
        }

        /// <summary>
        /// Lists one EventFile per category, actor and stored file; Actors must not be null here,
        /// although PrepareActors tolerates null.
        /// </summary>
        public EventFile[] GetAllEventFilesFor(ActivityInstance storedActivityInstance) {
            var eventFiles = new List<EventFile>();
            foreach (var eventCategoryName in EventStorages.Keys)
                foreach (var actor in storedActivityInstance.Actors)
                    foreach (var file in GetFilesFor(eventCategoryName, actor))
                        eventFiles.Add(new EventFile {
                            File = file,
                            Actor = actor,
                            Category = eventCategoryName
                        });

            return eventFiles.ToArray();
        }

        /// <summary>
        /// Streams a stored event file to the handler from the storage matching its actor's kind;
        /// an unregistered category makes the dictionary indexer throw KeyNotFoundException.
        /// </summary>
        public async Task GetEventFileStream(EventFile eventFile, StreamHandler streamHandler) {
            if (eventFile.Actor is LocalActivityActor localActor)
                await EventStorages[eventFile.Category].Local.GetFileStream(eventFile.File, streamHandler);
            else
                await EventStorages[eventFile.Category].CommittedToServer.GetFileStream(eventFile.File, streamHandler);
        }

        /// <summary>
        /// Deletes every stored file under the instance's local or server key, then drops it from
        /// the cache.
        /// </summary>
        public async Task RemoveFromStorage(ActivityInstance activityInstance) {
            if (activityInstance is LocalActivityInstance localAI) {
                foreach (var file in LocalActivityInstanceStorage.GetFiles(localAI.LocalId))
                    await LocalActivityInstanceStorage.Delete(file);
            } else {
                foreach (var file in ActivityInstanceStorage.GetFiles(activityInstance.Id.Value))
                    await ActivityInstanceStorage.Delete(file);
            }

            ActivityInstancesCache.Remove(activityInstance);
        }

        /// <summary>
        /// Rewrites the actor array in place so each actor points at its instance. In a local
        /// instance, actors must be local or have no Id, and any actor with an Id throws. In a
        /// server instance, local actors are re-pointed to the server Id with the local link
        /// cleared, server actors get ActivityInstanceId, and actors without an Id become new local
        /// actors. For example, with instance Id 42, actors [Id 5, no Id] and LastLocalId 9, the
        /// second becomes LocalId 10 with ActivityInstanceId 42. An instance that is neither local
        /// nor has an Id throws.
        /// </summary>
        private void PrepareActors(ActivityInstance activityInstance) {
            if (activityInstance is LocalActivityInstance localAI) {
                if (localAI.Actors != null)
                    for (int i = 0; i < localAI.Actors.Length; i++) {
                        var actor = localAI.Actors[i];
                        if (actor is LocalActivityActor localActor)
                            localActor.LocalActivityInstanceId = localAI.LocalId;
                        else if (!actor.Id.HasValue)
                            localAI.Actors[i] = new LocalActivityActor(++LastLocalId, actor) {
                                LocalActivityInstanceId = localAI.LocalId
                            };
                        else throw new Exception("Local activity instances should not have 'non-local' actors!");
                    }
            }
            else if (activityInstance.Id.HasValue) {
                if (activityInstance.Actors != null)
                    for (int i = 0; i < activityInstance.Actors.Length; i++) {
                        var actor = activityInstance.Actors[i];
                        if (actor is LocalActivityActor localActor) {
                            localActor.ActivityInstanceId = activityInstance.Id;
                            localActor.LocalActivityInstanceId = null;
                        }
                        else if (!actor.Id.HasValue)
                            activityInstance.Actors[i] = new LocalActivityActor(++LastLocalId, actor) {
                                ActivityInstanceId = activityInstance.Id,
                            };
                        else actor.ActivityInstanceId = activityInstance.Id;
                    }
            }
            else {
                throw new Exception("Activity instance should be committed to local storage or to the server before being passed in this function!");
            }
        }

        /// <summary>
        /// Sends the instance with its actors to the server, then moves local files to the ids the
        /// server returned.
        /// </summary>
        private async Task<ActivityInstance> CommitActivityInstance(ActivityInstance storedActivityInstance) {
            var committedActivityInstance = await ActivityInstanceService.Commit(
                                                storedActivityInstance,
                                                new CommitActivityInstanceParams { WithActors = true });
            
            await ActivityRegisteredToServer(storedActivityInstance, committedActivityInstance);

            return committedActivityInstance;
        }

        /// <summary>
        /// Streams the file to the upload service with the actor's Id, the instance's server Id and
        /// the file's own compression algorithm.
        /// </summary>
        private Task UploadEventFile(ActivityInstance committedActivityInstance, EventFile eventFile)
            => GetEventFileStream(eventFile, async fileStream => {
                Logger.Trace($"Uploading file {eventFile.File.Name}");
                await ActivityEventService.UploadStoredEvents(fileStream,
                    new UploadActivityEventsFileParams {
                        SourceActorId = eventFile.Actor.Id,
                        ActivityInstanceId = committedActivityInstance.Id,
                        CompressionAlgorithm = eventFile.File.CompressionAlgorithm
                    }
                );
                Logger.Debug();
            });

        /// <summary>
        /// Finds one actor's files in a category, keyed by LocalId for local actors and by server
        /// Id otherwise.
        /// </summary>
        private IEnumerable<LocalJsonStorage.File> GetFilesFor(string eventCategoryName, ActivityActor sourceActor) {
            if (sourceActor is LocalActivityActor localActor)
                return this.EventStorages[eventCategoryName].Local.GetFiles(localActor.LocalId);
            else
                return this.EventStorages[eventCategoryName].CommittedToServer.GetFiles(sourceActor.Id.Value);
        }
    }
}
