/*
 * Reassembles one downloaded session file from successive characteristic notifications. The first
 * packet is parsed as a ResponseHeader, which gives the expected content size, and each later
 * packet starts with a TransactionHeader. Non-last packets have their header stripped, their
 * payload appended to DownloadedBytes, and progress updated. The packet flagged as last triggers
 * deserialization of everything collected and completes DataDownload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bravevan.Logging;

namespace Bravevan.HapticDevices.Entities.V3.MemoryManagement
{
    internal class DownloadManager<ReadingType>
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        public DataDownload<ReadingType> DataDownload { get; }
    
        /// <summary>
        /// Accumulates payloads in arrival order and is never reset, so an instance serves a single
        /// download.
        /// </summary>
        private List<byte> DownloadedBytes { get; } = new List<byte>();
        private SessionConfigs SessionConfigs { get; }
        private ResponseHeader ResponseHeader { get; set; } = null;
        private WearableDataManager<ReadingType> DataManager { get; }

        private bool HasReceivedResponseHeader => ResponseHeader != null;

        public DownloadManager(
            WearableDataManager<ReadingType> dataManager,
            SessionConfigs sessionConfigs)
        {
            DataManager = dataManager;
            SessionConfigs = sessionConfigs;
            DataDownload = new DataDownload<ReadingType>();
        }

        public void HandleIncomingBytes(byte[] bytes)
        {
            try
            {
                // Only the very first packet is treated as a response header; once ResponseHeader
                // is set it is never parsed again.
                if (HasReceivedResponseHeader)
                {
                    TransactionHeader bufferHeader = ParseTransactionHeader(bytes);
                
                    if (bufferHeader.IsLastTransaction)
                    {
                        Logger.Debug($"BYTES RECEIVED : {DataManager.DataType} : {DownloadedBytes.Count} / {ResponseHeader.ContentSize} ({DataDownload.ProgressPercentage}%)");

                        DeserializeDataAndCompleteDownload();
                    }
                    else
                    {
                        ParseDataBytes(bytes);
                    }
                }
                else
                {
                    ResponseHeader = ParseResponseHeader(bytes);
                }
            }
            catch (Exception e)
            {
                // Any parsing or deserialization failure, such as a packet too short for its
                // header, fails the task instead of escaping the notification handler; TrySet
                // calls do nothing once the task has already completed.
                DataDownload.TaskCompletionSource.TrySetException(e);
            }
        }

        private static ResponseHeader ParseResponseHeader(byte[] bytes)
        {
            ResponseHeader responseHeader = new ResponseHeader(bytes);
        
            return responseHeader;
        }

        private static TransactionHeader ParseTransactionHeader(byte[] bytes)
        {
            TransactionHeader transactionHeader = new TransactionHeader(bytes);
        
            return transactionHeader;
        }

        private void ParseDataBytes(byte[] bytes)
        {
            byte[] dataBytes = RemoveTransactionHeader(bytes);

            // A packet no longer than the three-byte header yields nothing and leaves progress
            // unchanged.
            if (dataBytes.Any())
            {
                DownloadedBytes.AddRange(dataBytes);

                UpdateProgress();
            }
        }

        private void UpdateProgress()
        {
            DataDownload.ProgressPercentage = 
                ComputeProgress(DownloadedBytes.Count, ResponseHeader.ContentSize);
        }

        /// <summary>
        /// Example: 512 of 2048 bytes gives 0.25 × 100 = 25; the cast truncates, so 2047 of 2048
        /// gives 99 rather than 100.
        /// </summary>
        private static int ComputeProgress(int current, uint total)
            => (int)((current / (float)total) * 100);

        private byte[] RemoveTransactionHeader(byte[] transactionBytes)
            => transactionBytes.Skip(TransactionHeader.ByteLength).ToArray();
        
        private void DeserializeDataAndCompleteDownload()
        {
            IEnumerable<ReadingType> data = DataManager.Deserialize(
                DownloadedBytes.ToArray(),
                SessionConfigs);

            DataDownload.TaskCompletionSource.TrySetResult(data);
        }
    }
}
