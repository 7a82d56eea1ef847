/*
 * Ties one stored event file to its category and session, so the adapter can find the storage that
 * streams it.
 */
using Bravevan.LocalJsonStorage;
using Bravevan.Studies.Entities;

namespace Bravevan.Studies.LocalStorage
{
    public class EventFile
    {
        public File File { get; internal set; }
        public string Category { get; internal set; }
        public StudySession StudySession { get; set; }
    }
}
