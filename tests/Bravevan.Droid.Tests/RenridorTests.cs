using System;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using Bravevan.DependencyInjection;
using Bravevan.Renridor;
using Bravevan.Renridor.Entities;
using Bravevan.Xamarin.RenridorSdk.Droid;
using DraviRa.Managers.RenridorWearable;
using DraviRa.Models;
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
        public RenridorTests()
        {
            if (!Injector.IsLoaded<DroidRenridorSdkModule>())
                Injector.LoadModule(new DroidRenridorSdkModule(Android.App.Application.Context));
        }

        [Fact]
        public async Task AHeartRateFromTheConnectedSensorReachesTheApp()
        {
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

        [Fact]
        public async Task TheAppConnectsTheSensorSetsItsClockAndStreamsItsEcgUntilDisposed()
        {
            var sensor = RenridorSensors.Add("4E5F6A7B", "Renridor HR", -50);
            var manager = Injector.Get<RenridorConnectionManager>();
            var device = new RenridorDeviceModel { DeviceId = "4E5F6A7B" };

            var connecting = manager.ConnectTo(device);
            // The sensor's features get ready a while after it connects.
            for (int i = 0; i < 100 && !connecting.IsCompleted; i++)
            {
                if (sensor.IsConnected)
                    sensor.FeaturesReady("ECG");
                await Task.Delay(50);
            }
            await connecting.WaitAsync(TimeSpan.FromSeconds(1));
            var clock = Assert.IsAssignableFrom<Java.Util.Calendar>(sensor.LocalTime);
            Assert.InRange(clock.TimeInMillis, DateTimeOffset.Now.AddSeconds(-10).ToUnixTimeMilliseconds(), DateTimeOffset.Now.ToUnixTimeMilliseconds());

            var ecg = manager.RenridorApi.StartEcgStreaming("4E5F6A7B");
            var first = ecg.FirstAsync().ToTask();
            sensor.SendEcg(120, -40, 310);
            Assert.Equal(new[] { 120, -40, 310 }, (await first.WaitAsync(TimeSpan.FromSeconds(5))).Data);
            ecg.Dispose();
            Assert.False(sensor.IsStreaming("ECG"));
        }
    }
}
