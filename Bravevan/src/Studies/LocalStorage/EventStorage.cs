/*
 * Holds one event category's two stores, one for device-only sessions and one for sessions the
 * server has accepted, both built with the same size, compression and stream settings.
 */
using Bravevan.Compression;
using Bravevan.LocalJsonStorage;

namespace Bravevan.Studies.LocalStorage {
    internal struct EventStorage
    {
        public readonly StudyEventStorage LocallyCommitted;
        public readonly StudyEventStorage ServerCommitted;

        public EventStorage(
            string categoryName,
            FileSize maxFileSize,
            Algorithms compressionAlgorithm,
            bool shouldKeepStreamOpen
        ) {
            // The namespace prefixes keep each category's two sets of files apart, e.g. category
            // "gps" gives "local.study.events.gps" and "study.events.gps".
            LocallyCommitted = new StudyEventStorage(
                $"local.study.events.{categoryName}",
                maxFileSize,
                compressionAlgorithm,
                shouldKeepStreamOpen
            );
            ServerCommitted = new StudyEventStorage(
                $"study.events.{categoryName}",
                maxFileSize,
                compressionAlgorithm,
                shouldKeepStreamOpen
            );
        }
    }
}
