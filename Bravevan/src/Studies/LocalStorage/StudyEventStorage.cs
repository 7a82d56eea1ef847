/*
 * Event store built on the JSON array storage, mapping events through their DTOs and passing
 * namespace, file size limit, compression and stream setting straight to the base.
 */
using Bravevan.Compression;
using Bravevan.LocalJsonStorage;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.Studies.Entities.StudyEvents;

namespace Bravevan.Studies.LocalStorage
{
    public class StudyEventStorage : JsonArrayStorage<StudyEvent, StudyEventDto>
    {
        public StudyEventStorage(string storageNamespace, FileSize maxFileSize, Algorithms compressionAlgorithm, bool keepStreamOpen)
            : base(storageNamespace, maxFileSize, compressionAlgorithm, keepStreamOpen)
        {
        }
    }
}
