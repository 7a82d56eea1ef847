/*
 * Represents a session kept only on the device, identified by a local id, with its other
 * properties copied by name from a regular session. It always reports local updates, keys itself
 * by local id, serializes through its own DTO, and turns back into a regular session once it has a
 * server id.
 */
using Bravevan.Studies.Dtos;
using Bravevan.Studies.Entities;
using Bravevan.TypeConversion;
using System;

namespace Bravevan.Studies.LocalStorage
{
    public class LocalStudySession : StudySession
        , IConvertTo<LocalStudySessionDto>
    {
        /// <summary>
        /// One populator serves both directions, from a StudySession into this type and back,
        /// pairing properties that share a name.
        /// </summary>
        private static readonly PropertyPopulator PropertyPopulator = new PropertyPopulator(
            typeof(StudySession), typeof(LocalStudySession),
            new PropertyMatcher((a, b) => a.Name == b.Name)
        );

        public int LocalId { get; set; }

        /// <summary>
        /// Always true; assignments are discarded.
        /// </summary>
        public override bool HasBeenUpdatedLocally { get => true; set { } }

        public override string UniqueKey => $"Local_{LocalId}";

        internal LocalStudySession() { }

        internal LocalStudySession(int localId, StudySession originalStudySession)
        {
            LocalId = localId;
            PropertyPopulator.PopulateOtherWithMaster(originalStudySession, this);
        }

        public StudySession ToNonLocalStudySession()
        {
            // Without a server id the resulting session could not be stored or keyed as a
            // server-committed one.
            if (!Id.HasValue)
                throw new Exception("Local session cannot be converted into a non-local session if it has no id.");

            var studySession = new StudySession();
            PropertyPopulator.PopulateMasterWithOther(studySession, this);

            return studySession;
        }

        public override string ToString() => $"LocalStudySession ({LocalId} - {State})";

        public void ConvertTo(out LocalStudySessionDto dto)
        {
            dto = new LocalStudySessionDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out StudySessionDto dto)
        {
            // Goes through the local DTO, so a stored session keeps its local type name.
            dto = this.Convert<LocalStudySessionDto>();
        }
    }
}
