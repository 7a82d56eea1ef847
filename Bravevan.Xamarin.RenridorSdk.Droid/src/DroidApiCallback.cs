/*
 * Adapts the Renridor SDK's Android callback class into calls on a DroidRenridorBleApi instance,
 * which the constructor binds once. The SDK calls each override. The override hands its arguments
 * to one Raise method on that instance, converting only the DIS UUID, and then calls base.
 */
using Com.Renridor.Sdk.Api;

namespace Bravevan.Xamarin.RenridorSdk.Droid
{
    /// <summary>
    /// Receives the Renridor SDK callbacks and forwards each one to the owning DroidRenridorBleApi. Every
    /// override raises the app-side event first and then calls the base implementation, so app
    /// handlers see the event before the SDK's default handling runs.
    /// </summary>
    public class DroidApiCallback : RenridorBleApiCallback
    {
        /// <summary>
        /// Set only in the constructor and never checked for null; every override dereferences it
        /// before calling base.
        /// </summary>
        DroidRenridorBleApi Api { get; }

        public DroidApiCallback(DroidRenridorBleApi api)
        {
            Api = api;
        }


        public override void DeviceConnected(Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo renridorDeviceInfo)
        {
            // If a Raise call throws, the base call after it is skipped, since nothing here
            // catches exceptions.
            Api.RaiseDeviceConnected(renridorDeviceInfo);
            base.DeviceConnected(renridorDeviceInfo);
        }

        public override void DeviceConnecting(Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo renridorDeviceInfo)
        {
            Api.RaiseDeviceConnecting(renridorDeviceInfo);
            base.DeviceConnecting(renridorDeviceInfo);
        }

        public override void DeviceDisconnected(Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo renridorDeviceInfo)
        {
            Api.RaiseDeviceDisconnected(renridorDeviceInfo);
            base.DeviceDisconnected(renridorDeviceInfo);
        }

        public override void HrNotificationReceived(string identifier, Com.Renridor.Sdk.Api.Model.RenridorHrData data)
        {
            Api.RaiseHrValueReceived(identifier, data);
            base.HrNotificationReceived(identifier, data);
        }

        public override void BatteryLevelReceived(string identifier, int level)
        {
            Api.RaiseBatteryLevelReceived(identifier, level);
            base.BatteryLevelReceived(identifier, level);
        }

        public override void DisInformationReceived(string identifier, Java.Util.UUID uuid, string value)
        {
            // The Java UUID becomes its string form so the app side gets plain text; a null uuid
            // would throw here before either call.
            Api.RaiseDisInformationReceived(identifier, uuid.ToString(), value);
            base.DisInformationReceived(identifier, uuid, value);
        }

        public override void RenridorFtpFeatureReady(string deviceIdentifier)
        {
            Api.RaiseFtpFeatureReady(deviceIdentifier);
            base.RenridorFtpFeatureReady(deviceIdentifier);
        }

        public override void HrFeatureReady(string identifier)
        {
            Api.RaiseHrFeatureReady(identifier);
            base.HrFeatureReady(identifier);
        }

        public override void StreamingFeaturesReady(string identifier, System.Collections.Generic.ICollection<RenridorBleApi.DeviceStreamingFeature> features)
        {
            // The same collection reference is passed to both calls.
            Api.RaiseOnStreamingFeatureReady(identifier, features);
            base.StreamingFeaturesReady(identifier, features);
        }

        public override void BlePowerStateChanged(bool powered)
        {
            // Only the power flag is forwarded; this event carries no device identifier.
            Api.RaiseBleStateChanged(powered);
            base.BlePowerStateChanged(powered);
        }
    }
}
