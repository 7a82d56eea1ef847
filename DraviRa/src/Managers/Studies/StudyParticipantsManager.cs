/*
 * Keeps StudyState.StudyParticipants in line with the server for the current study, using
 * LocalParticipantStorage as a holding area. A sync first tries to save every stored participant
 * and removes the ones that succeed. It then loads the study's participants from the server and
 * overlays stored copies whose ids match. Commit sends new participants to the server directly and
 * routes edits to existing ones through storage. Both kinds then reach the state through a full
 * resync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static Bravevan.DependencyInjection.Injector;
using Bravevan.Logging;
using Bravevan.Reactive;
using Bravevan.Serialization.Mixins;
using DraviRa.States;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Services;
using Bravevan.Studies.Services.Parameters;
using Bravevan.Types;
using Bravevan.Users.Entities;
using Bravevan.Users.Services;
using Bravevan.Users.Services.Parameters;
using Bravevan.Util;
using Bravevan.Util.Errors;
using Bravevan.Util.Lists;
using Bravevan.DependencyInjection;

namespace DraviRa.Managers.Studies
{
    [Singleton(ActivationTypes.Automatic)]
    public class StudyParticipantsManager
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        private StudyState StudyState => Injector.Get<StudyState>();
        private StudyParticipantService ParticipantService => Injector.Get<StudyParticipantService>();
        private LocalParticipantStorage LocalParticipantStorage => Injector.Get<LocalParticipantStorage>();

        public async Task Initialize()
        {
            await LocalParticipantStorage.Initialize();
        }

        public async Task SynchronizeStudyParticipants()
        {
            await TryCommittingStoredParticipants();

            var serverParticipants = await ParticipantService.Search(new SearchParticipantsParams
            {
                StudyId = StudyState.CurrentStudy.Id,
            });

            var synchedParticipants = SynchronizeServerParticipantsWithLocalStorage(serverParticipants);

            StudyState.StudyParticipants = synchedParticipants;
        }

        /// <summary>
        /// Validation runs before any write, so a duplicate alias stops the commit with nothing
        /// saved. A null Id marks a new participant, and its id comes from the server's save
        /// response. An existing participant goes to storage, and the following sync then tries to
        /// save it. The final First throws if the resynced list lacks that id.
        /// </summary>
        public async Task<StudyParticipant> Commit(StudyParticipant participant)
        {
            string participantId = participant.Id;

            ValidateParticipantAliasIsUniqueInStudy(participant);

            if (participantId == null)
            {
                var committedParticipant =
                    await ParticipantService.Save(participant);
                participantId = committedParticipant.Id;
            }
            else
            {
                await LocalParticipantStorage.Commit(participant);
            }

            await SynchronizeStudyParticipants();

            return StudyState.StudyParticipants.First(p => p.Id == participantId);
        }

        private void ValidateParticipantAliasIsUniqueInStudy(StudyParticipant partcipant)
        {
            // Compares against the list already loaded in state, skipping entries with the same
            // Id. A new participant has a null Id, so any loaded participant using its alias
            // counts as a conflict.
            var otherParticipantWithSameAlias = StudyState.StudyParticipants
                .FirstOrDefault(p => p.Id != partcipant.Id && p.Alias == partcipant.Alias);

            if (otherParticipantWithSameAlias != null)
                throw new UiError(
                    "Participant " + otherParticipantWithSameAlias.Alias + " already exists in this study. The conflicting participant is in cohort " +
                    otherParticipantWithSameAlias.Group.Name + " and was recruited at " +
                    otherParticipantWithSameAlias.Site.Name + ".");
        }

        private async Task TryCommittingStoredParticipants()
        {
            foreach (var storedParticipant in LocalParticipantStorage.StoredParticipants)
            {
                // Each participant gets its own try, so one failed save does not stop the rest.
                // Failed ones stay in storage for the next sync.
                try
                {
                    await ParticipantService.Save(storedParticipant);
                    await LocalParticipantStorage.RemoveFromStorage(storedParticipant);
                    Logger.TraceFn($"Successfully committed stored participant {storedParticipant.Id}");
                }
                catch (Exception e)
                {
                    Logger.TraceFn($"Failed to commit stored participant {storedParticipant.Id}");
                    Logger.Error(e);
                }
            }
        }

        private List<StudyParticipant> SynchronizeServerParticipantsWithLocalStorage(StudyParticipant[] serverParticipants)
        {
            // Copies the server array into a new list, so the replacements below leave the array
            // itself untouched.
            var synchedParticipants = new List<StudyParticipant>(serverParticipants);

            foreach (var storedParticipant in LocalParticipantStorage.StoredParticipants)
            {
                var storedInSynchedParticipants = synchedParticipants.FirstOrDefault(p => p.Id == storedParticipant.Id);
                // Only stored participants whose Id already appears in the server list are handed
                // to Replace. Stored participants without a server match are never added.
                if (storedInSynchedParticipants != null)
                {
                    synchedParticipants.Replace(storedInSynchedParticipants, storedParticipant);
                }
            }

            return synchedParticipants;
        }
    }
}
