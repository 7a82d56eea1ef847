/*
 * Pairs a data type with the function that turns a download's concatenated bytes and session
 * configs into readings. DeviceMemory sends DataType in its request, and DownloadManager calls
 * Deserialize once the last packet arrives.
 */
using System.Collections.Generic;

namespace Bravevan.HapticDevices.Entities.V3.MemoryManagement
{
    internal class WearableDataManager<ReadingType>
    {
        public delegate IEnumerable<ReadingType> DeserializeFn(byte[] dataBytes, SessionConfigs sessionConfigs);

        public DeserializeFn Deserialize { get; }
        public WearableDataTypes DataType { get; }

        public WearableDataManager(
            WearableDataTypes dataType, 
            DeserializeFn deserialize)
        {
            DataType = dataType;
            Deserialize = deserialize;
        }
    }
}
