/*
 * Exercises the SDK's BLE API directly, as the module loads it. A sensor is put in range and the
 * API connects to it by identifier. A heart-rate sample sent from the sensor must then arrive
 * through OnRenridorHrDataReceived with its identifier, rate and RR intervals. Each event is
 * captured in a TaskCompletionSource and awaited with a five-second limit.
 */
using System;
using System.Threading.Tasks;
using Bravevan.DependencyInjection;
using Bravevan.Renridor;
using Bravevan.Renridor.Entities;
using Bravevan.Xamarin.RenridorSdk.Droid;
using Xunit;
using RenridorSensors = JavaSideFakes.Renridor.RenridorSensors;

namespace Bravevan.Droid.Tests
{
    /// <summary>
    /// The Renridor SDK module as the app's start loads it, over the SDK's Java side with a sensor in range.
    /// </summary>
    [Collection(nameof(DroidStart))]
    public class RenridorTests
    {
        /// <summary>
        /// Each test instance loads the module only if no earlier test in the collection did.
        /// </summary>
        public RenridorTests()
        {
            if (!Injector.IsLoaded<DroidRenridorSdkModule>())
                Injector.LoadModule(new DroidRenridorSdkModule(Android.App.Application.Context));
        }

        [Fact]
        public async Task AHeartRateFromTheConnectedSensorReachesTheApp()
        {
            var api = Injector.Get<IRenridorSdk>().InitRenridorBleApi();
            var sensor = RenridorSensors.Add("5C6D7E8F", "Renridor HR", -50);
            var connected = new TaskCompletionSource<RenridorDeviceInfo>();
            var heartRate = new TaskCompletionSource<(string, RenridorHrData)>();
            // TrySetResult ignores any repeated event instead of throwing, as SetResult would on a
            // second call.
            api.OnDeviceConnected += device => connected.TrySetResult(device);
            api.OnRenridorHrDataReceived += (identifier, data) => heartRate.TrySetResult((identifier, data));

            api.ConnectToDevice("5C6D7E8F");
            Assert.Equal("5C6D7E8F", (await connected.Task.WaitAsync(TimeSpan.FromSeconds(5))).DeviceId);
            // The sample is sent only after the connection is confirmed, so it comes from a
            // connected sensor.
            sensor.SendHr(72, 830, 845);

            var (from, hr) = await heartRate.Task.WaitAsync(TimeSpan.FromSeconds(5));
            Assert.Equal("5C6D7E8F", from);
            Assert.Equal(72, hr.Hr);
            // The two trailing values given to SendHr come back in the same order as the RR
            // interval array.
            Assert.Equal(new[] { 830, 845 }, hr.Rrms);
        }
    }
}
