/*
 * JsonArrayStorage specialized for ActivityEvent entities stored as ActivityEventDto; its
 * constructor passes namespace, file size limit, compression and stream option straight to the
 * base.
 */
using Bravevan.Activities.Dtos;
using Bravevan.Compression;
using Bravevan.LocalJsonStorage;
using Bravevan.Util.Extensions;

namespace Bravevan.Activities.Entities {
    public class ActivityEventStorage : JsonArrayStorage<ActivityEvent, ActivityEventDto> {
        public ActivityEventStorage(string storageNamespace, FileSize maxFileSize, Algorithms compressionAlgorithm, bool keepStreamOpen) : base(storageNamespace, maxFileSize, compressionAlgorithm, keepStreamOpen) { }
    }
}
