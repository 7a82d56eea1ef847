// TEMPORARY placeholder, so that 006 and the app's start compile before branch renridor brings the real
// DroidRenridorSdk and DroidRenridorBleApi (and RxFunction's Apply): drop this commit at that merge.
using System;
using System.Collections.Generic;
using Android.Content;
using Bravevan.Renridor;
using Com.Renridor.Sdk.Api;
using Com.Renridor.Sdk.Api.Model;

namespace Bravevan.Xamarin.RenridorSdk.Droid
{
    public class DroidRenridorSdk : IRenridorSdk
    {
        public DroidRenridorSdk(Context context) { }

        public IRenridorBleApi InitRenridorBleApi() => throw new NotImplementedException("TEMPORARY: branch renridor writes DroidRenridorSdk");
    }

    public class DroidRenridorBleApi
    {
        public void RaiseDeviceConnected(RenridorDeviceInfo info) { }
        public void RaiseDeviceConnecting(RenridorDeviceInfo info) { }
        public void RaiseDeviceDisconnected(RenridorDeviceInfo info) { }
        public void RaiseHrValueReceived(string identifier, RenridorHrData data) { }
        public void RaiseBatteryLevelReceived(string identifier, int level) { }
        public void RaiseDisInformationReceived(string identifier, string uuid, string value) { }
        public void RaiseFtpFeatureReady(string identifier) { }
        public void RaiseHrFeatureReady(string identifier) { }
        public void RaiseOnStreamingFeatureReady(string identifier, ICollection<RenridorBleApi.DeviceStreamingFeature> features) { }
        public void RaiseBleStateChanged(bool powered) { }
    }
}
