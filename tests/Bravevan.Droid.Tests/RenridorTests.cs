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
        [Fact]
        public async Task AHeartRateFromTheConnectedSensorReachesTheApp()
        {
            if (!Injector.IsLoaded<DroidRenridorSdkModule>())
                Injector.LoadModule(new DroidRenridorSdkModule(Android.App.Application.Context));
            var api = Injector.Get<IRenridorSdk>().InitRenridorBleApi();
            var sensor = RenridorSensors.Add("0A1B2C3D", "Renridor HR", -50);
            var connected = new TaskCompletionSource<RenridorDeviceInfo>();
            var heartRate = new TaskCompletionSource<(string, RenridorHrData)>();
            api.OnDeviceConnected += device => connected.TrySetResult(device);
            api.OnRenridorHrDataReceived += (identifier, data) => heartRate.TrySetResult((identifier, data));

            api.ConnectToDevice("0A1B2C3D");
            Assert.Equal("0A1B2C3D", (await connected.Task.WaitAsync(TimeSpan.FromSeconds(5))).DeviceId);
            sensor.SendHr(72, 830, 845);

            var (from, hr) = await heartRate.Task.WaitAsync(TimeSpan.FromSeconds(5));
            Assert.Equal("0A1B2C3D", from);
            Assert.Equal(72, hr.Hr);
            Assert.Equal(new[] { 830, 845 }, hr.Rrms);
        }
    }
}
