/*
 * Wraps memory commands sent through a DeviceConfigurations instance: reading usage, erasing, and
 * downloading one session's stored data. Download picks a version-specific WearableDataManager and
 * builds a DownloadManager for it. It subscribes that manager to the config characteristic's
 * notifications and only then sends the request, returning the DataDownload whose Task later
 * completes with the parsed readings.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bravevan.HapticDevices.Entities.V3.Configs;
using Bravevan.HapticDevices.Entities.V3.Version;

namespace Bravevan.HapticDevices.Entities.V3.MemoryManagement
{
    public class DeviceMemory
    {
        private readonly DeviceConfigurations ConfigurationsManager;

        internal DeviceMemory(DeviceConfigurations configurationsManager)
        {
            ConfigurationsManager = configurationsManager;
        }

        public async Task<int> GetMemoryUsage()
        {
            byte[] bytes = await ConfigurationsManager.SendCommandWaitForValue(Commands.GetMemoryUsage, null, null);

            // Usage comes from the second byte of the reply, so the result is always between 0 and
            // 255.
            return bytes[1];
        }

        public async Task<DataDownload<ReadingType>> Download<ReadingType>(
            SessionConfigs sessionConfigs,
            WearableVersion version)
        {
            WearableDataManager<ReadingType> dataManager = WearableDataManagerFactory.GetFor<ReadingType>(version);

            DownloadManager<ReadingType> downloadManager = new DownloadManager<ReadingType>(dataManager, sessionConfigs);

            // Subscribing before the request is sent means notifications arriving right after the
            // command are not missed.
            BindToCharacteristicNotifications(downloadManager);

            await SendDownloadRequest(sessionConfigs.SessionInfo.SessionId, dataManager.DataType);
            
            return downloadManager.DataDownload;
        }

        private void BindToCharacteristicNotifications<T>(DownloadManager<T> downloadManager)
        {
            ConfigurationsManager.ConfigCharacteristic.OnNotify += downloadManager.HandleIncomingBytes;

            // The continuation runs on any completion, including failure or cancellation, so the
            // handler is detached once the download ends in any way.
            downloadManager.DataDownload.Task.ContinueWith(_ =>
                ConfigurationsManager.ConfigCharacteristic.OnNotify -= downloadManager.HandleIncomingBytes, TaskContinuationOptions.ExecuteSynchronously);
        }

        private Task SendDownloadRequest(uint sessionId, WearableDataTypes dataType)
        {
            // Request payload: one data-type byte followed by the serialized session id.
            List<byte> request = new List<byte> { WearableDataTypeConverter.ToByte(dataType) };
            request.AddRange(SelbeVan.HapticDevices.WearableUtil.Serializer.Serialize(sessionId));

            return ConfigurationsManager.SendCommand(Commands.DownloadSpecificSessionFile,
                request.ToArray());
        }

        /// <summary>
        /// Unlike the other commands here, this one passes a two-minute TimeSpan instead of null.
        /// </summary>
        public Task EraseMemory() => ConfigurationsManager.SendCommandWaitForValue(Commands.EraseAllMemory,
            null, TimeSpan.FromMinutes(2));
    }
}
