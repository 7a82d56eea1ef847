/*
 * Keeps study participants in local JSON storage, with an in-memory list that mirrors what is
 * stored. Initialize must run first, because StoredParticipants, Commit and RemoveFromStorage all
 * use the list it fills. Commit and RemoveFromStorage change storage first and the list
 * afterwards, and both address files by the hash code of the participant's Id.
 */
#region

using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bravevan.LocalJsonStorage;
using Bravevan.Studies.Dtos;
using Bravevan.Studies.Entities;
using Bravevan.Util.Lists;
using static Bravevan.DependencyInjection.Injector;

#endregion

namespace DraviRa.Managers.Studies
{
    [Singleton]
    public class LocalParticipantStorage
    {
        private readonly JsonObjectStorage<StudyParticipant, StudyParticipantDto> Storage =
            new("study-participants");

        private List<StudyParticipant> _storedParticipantsCache;
        /// <summary>
        /// Returns a copy, so callers cannot change the cached list.
        /// </summary>
        public StudyParticipant[] StoredParticipants => _storedParticipantsCache.ToArray();

        public async Task Initialize()
        {
            await Storage.Initialize();

            // All stored objects load concurrently, and Task.WhenAll returns the results in the
            // order of FileContentIds.
            var storedParticipants = await Task.WhenAll(Storage.FileContentIds.Select(participantId =>
                Storage.GetObject(participantId)));

            _storedParticipantsCache = storedParticipants.ToList();
        }

        public async Task<StudyParticipant> Commit(StudyParticipant participant)
        {
            await Storage.Write(participant, participant.Id.GetHashCode());

            // Matching on Id means a participant committed again replaces its cached entry instead
            // of being added a second time.
            StudyParticipant existingParticipant =
                _storedParticipantsCache.FirstOrDefault(p => p.Id == participant.Id);

            if (existingParticipant != null)
                _storedParticipantsCache.Replace(existingParticipant, participant);
            else
                _storedParticipantsCache.Add(participant);

            return participant;
        }

        public async Task RemoveFromStorage(StudyParticipant participant)
        {
            // A participant with no stored files skips deletion and is only dropped from the list.
            if (Storage.FileContentIds.Contains(participant.Id.GetHashCode()))
            {
                var files = Storage.GetFiles(participant.Id.GetHashCode());

                foreach (var file in files)
                    await Storage.Delete(file);
            }

            StudyParticipant existingParticipant =
                _storedParticipantsCache.FirstOrDefault(p => p.Id == participant.Id);

            if (existingParticipant != null)
                _storedParticipantsCache.Remove(existingParticipant);
        }
    }
}
