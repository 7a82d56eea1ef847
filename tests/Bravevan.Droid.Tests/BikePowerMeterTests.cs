/*
 * Drives the power meter adapter from the Android module through a scan and a connection, through
 * several data pages and a search event sent by a device, and through a start with the radio
 * service uninstalled. Each test first installs or uninstalls the radio, then starts the adapter.
 * The controller and meter are disposed through using declarations. Dispose unregisters a device
 * only when a test registered it by name. The module is loaded into the shared injector only once,
 * and the adapter is then resolved for each test instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using Bravevan.BikePowerMeter;
using Bravevan.BikePowerMeter.Entities;
using Bravevan.BikePowerMeter.Entities.Data.BikePower;
using Bravevan.DependencyInjection;
using Bravevan.Droid.BikePowerMeter;
using Bravevan.Util.Threading;
using DeviceStandIns;
using JavaSideFakes.Ant;
using Xunit;

namespace Bravevan.Droid.Tests
{
    /// <summary>
    /// The ANT+ power meter adapter as the Android layer binds it, over the ANT Radio Service's Java side with a power
    /// meter in range.
    /// </summary>
    [Collection(nameof(DroidStart))]
    public class BikePowerMeterTests : IDisposable
    {
        private readonly IBikePowerMeterAdapter Adapter;
        /// <summary>
        /// Set only by the tests that register a device by name, so that Dispose can unregister it;
        /// it stays null otherwise.
        /// </summary>
        private PowerMeter PowerMeter;

        public BikePowerMeterTests()
        {
            // The injector outlives each test instance, so the module is loaded only the first
            // time.
            if (!Injector.IsLoaded<BikePowerMeterDroidModule>())
                Injector.LoadModule(new BikePowerMeterDroidModule(Android.App.Application.Context));
            Adapter = Injector.Get<IBikePowerMeterAdapter>();
        }

        /// <summary>
        /// A standard power page: event count 1, 50 % on the left pedal, 90 rpm, accumulated power 10000 W, 250 W now.
        /// </summary>
        private static void SendStandardPower(AntDevice powerMeter) => powerMeter.Broadcast(0x10, 0x01, 0x32, 0x5A, 0x10, 0x27, 0xFA, 0x00);

        [Fact]
        public async Task FindsAPowerMeterOnAScanAndReadsItsStandardPower()
        {
            AntRadio.Install();
            PowerMeter = (PowerMeter)Devices.Register("power-meter", "4711");
            using var controller = await Adapter.Start();

            DeviceInfo found;
            // The scan subscription is disposed as soon as the first device is found, before
            // connecting.
            using (var scan = controller.ScanForDevices())
                found = await scan.FirstAsync().ToTask().TimeoutAfter(TimeSpan.FromSeconds(5));
            Assert.Equal(4711, found.DeviceId);

            using var meter = controller.Connect(found);
            var power = await meter.OnStandardPowerData().FirstAsync().ToTask().TimeoutAfter(TimeSpan.FromSeconds(5));

            Assert.Equal(BikePowerMeterConnectionStates.Connected, meter.ConnectionState);
            Assert.Equal(250, power.InstantaneousPower);
            Assert.Equal(90, power.InstantaneousCadence);
            Assert.Equal(50, power.TotalPowerPercentage);
            Assert.Equal(SensorPosition.Left, power.Position);
        }

        [Fact]
        public async Task CyclingDynamicsAreAskedForWithAcknowledgedCommandsAndRaiseTheChannelRate()
        {
            var radio = AntRadio.Install();
            PowerMeter = (PowerMeter)Devices.Register("power-meter", "4712");
            var commands = new List<byte[]>();
            // Collects every acknowledged message the device receives, so the order of the
            // commands can be checked.
            PowerMeter.AntDevice.OnAcknowledgedData += commands.Add;
            using var controller = await Adapter.Start();
            // Connects by device number directly, without scanning.
            using var meter = controller.Connect(new DeviceInfo(4712));
            // Waiting for the first standard power data means the meter is already receiving
            // before the commands are sent.
            await meter.OnStandardPowerData().FirstAsync().ToTask().TimeoutAfter(TimeSpan.FromSeconds(5));

            await meter.EnableCyclingDynamics();

            // Only the first byte of each acknowledged command is compared, and in the order the
            // commands were sent.
            Assert.Equal(new byte[] { 0x46, 0x02 }, commands.Select(c => c[0]));
            // Exactly one channel must have been acquired, and its period must have been changed
            // to the value shown.
            Assert.Equal(4096 - 5, radio.AcquiredChannels.Single().Period);
        }

        [Fact]
        public async Task ASearchEventPutsTheMeterBackToSearchingUntilItsNextPage()
        {
            var radio = AntRadio.Install();
            var powerMeter = radio.AddDevice(4713);
            using var controller = await Adapter.Start();
            using var meter = controller.Connect(new DeviceInfo(4713));
            var states = new List<BikePowerMeterConnectionStates>();
            // Subscribed after connecting, so only the state changes caused by the two pages and
            // the event below are recorded.
            meter.OnConnectionStateChanged += states.Add;

            SendStandardPower(powerMeter);
            // Sent between two pages: the event must drop the state to Searching, and the next
            // page must bring it back to Connected.
            radio.AcquiredChannels.Single().SendEvent("RX_FAIL_GO_TO_SEARCH");
            SendStandardPower(powerMeter);

            Assert.Equal(new[] { BikePowerMeterConnectionStates.Connected, BikePowerMeterConnectionStates.Searching, BikePowerMeterConnectionStates.Connected }, states);
        }

        [Fact]
        public async Task ABatteryStatusPageGivesTheOperatingTimeAndAPedalPositionPageASignedOffset()
        {
            var radio = AntRadio.Install();
            var powerMeter = radio.AddDevice(4714);
            using var controller = await Adapter.Start();
            using var meter = controller.Connect(new DeviceInfo(4714));
            // Both tasks subscribe before the pages are broadcast, so neither page can be missed.
            var battery = meter.OnBatteryStatusData().FirstAsync().ToTask();
            var pedals = meter.OnPedalPositionData().FirstAsync().ToTask();

            // 450 two-second units (0x0001C2, little-endian), good, 3.5 V.
            powerMeter.Broadcast(0x52, 0xFF, 0x11, 0xC2, 0x01, 0x00, 0x80, 0xA3);
            // Right offset 4 mm, left offset -5 mm.
            powerMeter.Broadcast(0xE2, 0x01, 0x00, 0x5A, 0x04, 0xFB, 0xFF, 0xFF);

            // 450 units of two seconds are 900 seconds, which is 15 minutes.
            Assert.Equal(TimeSpan.FromMinutes(15), (await battery.TimeoutAfter(TimeSpan.FromSeconds(5))).CumulativeOperatingTime);
            var pedalPosition = await pedals.TimeoutAfter(TimeSpan.FromSeconds(5));
            Assert.Equal(4, pedalPosition.RightPCO);
            Assert.Equal(-5, pedalPosition.LeftPCO);
        }

        [Fact]
        public async Task StartFailsWithoutTheAntRadioService()
        {
            AntRadio.Uninstall();

            // ThrowsAsync requires exactly Exception, not a subtype, and the message must name the
            // missing service.
            var error = await Assert.ThrowsAsync<Exception>(() => Adapter.Start());

            Assert.Contains("ANT Radio Service is installed", error.Message);
        }

        public void Dispose()
        {
            if (PowerMeter != null)
                Devices.Unregister(PowerMeter);
        }
    }
}
