/*
 * Drives a registered strap through the app's managers in the order a session page uses them: look
 * up its device model, connect, start streaming into a new study session, then read the first
 * heart rate. The assertions compare what the model and the session received with the values the
 * registered device reports. The registration is undone in finally, so the device does not linger
 * for other tests in the collection.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using Bravevan.DependencyInjection;
using Bravevan.Studies.Entities;
using Bravevan.Util.Threading;
using Bravevan.Xamarin.RenridorSdk.Droid;
using DeviceStandIns;
using DraviRa.Managers.RenridorWearable;
using DraviRa.Managers.Wearables;
using DraviRa.Models;
using Xunit;

namespace Bravevan.Droid.Tests
{
    /// <summary>
    /// The Renridor strap's job through the app's managers, as its session pages join them, against the strap stand-in.
    /// </summary>
    [Collection(nameof(DroidStart))]
    public class RenridorStrapTests
    {
        [Fact]
        public async Task TheStrapConnectsReportsItsBatteryAndStreamsItsHeartRateIntoASession()
        {
            // Guarded because another test in the DroidStart collection may already have loaded
            // this module.
            if (!Injector.IsLoaded<DroidRenridorSdkModule>())
                Injector.LoadModule(new DroidRenridorSdkModule(Android.App.Application.Context));
            // The serial registered here is the same one passed to GetDeviceModel below.
            var strap = (RenridorStrap)Devices.Register("renridor", "0A1B2C3D");
            try
            {
                var strapModel = (RenridorDeviceModel)Injector.Get<StudyWearablesManager>().GetDeviceModel(DeviceTypes.Renridor, "0A1B2C3D");
                // Each awaited step is bounded by TimeoutAfter, so a missing response fails the
                // test rather than blocking it.
                await Injector.Get<RenridorConnectionManager>().ConnectTo(strapModel).TimeoutAfter(TimeSpan.FromSeconds(10));
                var session = new StudySession();
                await Injector.Get<RenridorSensorsManager>().StartSensorsForStreaming(strapModel, session).TimeoutAfter(TimeSpan.FromSeconds(10));

                // Only the first sample of the stream is taken, since FirstAsync completes after
                // one value.
                var heartRate = await strapModel.RenridorHrDataStream.FirstAsync().ToTask().TimeoutAfter(TimeSpan.FromSeconds(5));

                Assert.Equal(strap.HeartRate, heartRate.Hr);
                Assert.Equal(strap.BatteryLevel, strapModel.BatteryLevel);
                // Single fails if streaming added no device session or added more than one.
                Assert.Equal(DeviceTypes.Renridor, session.SensorDeviceSessions.Single().DeviceType);
            }
            finally
            {
                Devices.Unregister(strap);
            }
        }
    }
}
