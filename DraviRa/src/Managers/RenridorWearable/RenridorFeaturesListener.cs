/*
 * Watches the Renridor API for a device's FTP and streaming feature readiness and records each as
 * a flag on the device model. Each listen method attaches a handler and registers its removal on
 * the model's current connection cancellation token, so ConnectionCancellationTokenSource must be
 * set before either is called. Handlers ignore events for other devices and detach after the first
 * match. FTP readiness also sets the device clock to the phone's local time and time zone.
 */
using System;
using Bravevan;
using Bravevan.Logging;
using Bravevan.Renridor;
using DraviRa.Models;

namespace DraviRa.Managers.RenridorWearable
{
    class RenridorFeaturesListener
    {
        IRenridorBleApi RenridorApi { get; }
        public RenridorDeviceModel RenridorDeviceModel { get; }

        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        public RenridorFeaturesListener(RenridorDeviceModel renridorDeviceModel, IRenridorBleApi renridorApi)
        {
            RenridorDeviceModel = renridorDeviceModel;
            RenridorApi = renridorApi;
        }

        public void ListenToFtpFeatureEvents()
        {
            RenridorApi.OnFtpFeatureReady += OnFtpFeatureReady;

            // The token is read now, so only this token source removes the handler; a source
            // created for a later connection does not.
            RenridorDeviceModel.ConnectionCancellationTokenSource.Token.Register(() =>
                RenridorApi.OnFtpFeatureReady -= OnFtpFeatureReady);
        }

        public void ListenToEcgFeatureEvents()
        {
            RenridorApi.OnStreamingFeatureReady += OnStreamingFeatureReady;

            RenridorDeviceModel.ConnectionCancellationTokenSource.Token.Register(() =>
                RenridorApi.OnStreamingFeatureReady -= OnStreamingFeatureReady);
        }

        private void OnFtpFeatureReady(string deviceId)
        {
            if (RenridorDeviceModel.DeviceId != deviceId) return;

            Logger.Debug("FTP feature ready: " + deviceId);
            
            RenridorApi.SetLocalTime(deviceId, DateTime.Now, TimeZoneInfo.Local);

            RenridorDeviceModel.FtpFeatureReady = true;

            RenridorApi.OnFtpFeatureReady -= OnFtpFeatureReady;
        }

        private void OnStreamingFeatureReady(string deviceId, string feature)
        {
            if (RenridorDeviceModel.DeviceId != deviceId) return;
            // Only the "ECG" feature counts; other feature names leave the handler attached.
            if (feature != "ECG") return;

            Logger.Debug("ECG feature ready: " + deviceId);

            RenridorDeviceModel.EcgFeatureReady = true;

            RenridorApi.OnStreamingFeatureReady -= OnStreamingFeatureReady;
        }
    }
}
