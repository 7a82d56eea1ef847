/*
 * Stores one session object per id as JSON through its DTO, under the given namespace.
 */
using Bravevan.LocalJsonStorage;
using Bravevan.Studies.Dtos;
using Bravevan.Studies.Entities;

namespace Bravevan.Studies.LocalStorage
{
    public class StudySessionStorage : JsonObjectStorage<StudySession, StudySessionDto>
    {
        public StudySessionStorage(string storageNamespace) : base(storageNamespace) { }
    }
}
