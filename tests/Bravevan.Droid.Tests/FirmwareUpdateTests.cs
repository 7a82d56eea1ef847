/*
 * Runs a firmware update against a peripheral that advertises the DFU service. The constructor
 * builds a zip package with an empty manifest, a 128-byte init file and a 10000-byte image.
 * StartUpdate finds the peripheral by a scan, then starts the updater on the main thread and
 * subscribes to its status and progress events, which fill Steps and Progress for the assertions.
 * xUnit creates a new instance for each test, so the peripheral is registered and the package is
 * written and deleted once per test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Android.Bluetooth;
using Bravevan.Bluetooth;
using Bravevan.Bluetooth.DeviceIdentifiers;
using Bravevan.DependencyInjection;
using Bravevan.DeviceFirmwareUpdate;
using Bravevan.DeviceFirmwareUpdate.Entities;
using Bravevan.Util.Threading;
using Xunit;

namespace Bravevan.Droid.Tests
{
    /// <summary>
    /// The firmware updater as the app binds it, updating a device in DFU mode with a package written here.
    /// </summary>
    [Collection(nameof(DroidStart))]
    public class FirmwareUpdateTests : IDisposable
    {
        // The secure DFU service that a device in DFU mode advertises.
        private const string DfuServiceUuid = "0000fe59-0000-1000-8000-00805f9b34fb";

        private readonly FakePeripheral Peripheral = new FakePeripheral("DfuTarg", "C0:FF:EE:00:0D:F0");

        /// <summary>
        /// GetTempFileName creates an empty file, which ZipFile.Open in update mode turns into a
        /// new archive.
        /// </summary>
        private readonly string Package = Path.GetTempFileName();

        private readonly List<DfuProcessStatus> Steps = new List<DfuProcessStatus>();

        private readonly List<int> Progress = new List<int>();

        private readonly DroidStart Start;

        public FirmwareUpdateTests(DroidStart start)
        {
            Start = start;
            Peripheral.AdvertisedServiceUuids.Add(DfuServiceUuid);
            FakePeripherals.Register(Peripheral);
            using (var zip = ZipFile.Open(Package, ZipArchiveMode.Update))
            {
                // The manifest entry is created empty by opening its stream and closing it at
                // once.
                zip.CreateEntry("manifest.json").Open().Dispose();
                using (var init = zip.CreateEntry("application.dat").Open())
                    init.Write(new byte[128]);
                using (var image = zip.CreateEntry("application.bin").Open())
                    image.Write(new byte[10000]);
            }
        }

        [Fact]
        public async Task APackageIsSentToTheDeviceStepByStepUntilTheUpdateCompletes()
        {
            var process = await StartUpdate(CancellationToken.None);

            await process.FirmwareUpdateTask.TimeoutAfter(TimeSpan.FromSeconds(30));

            // Every status must be seen once and in exactly this order.
            Assert.Equal(new[] { DfuProcessStatus.Connecting, DfuProcessStatus.Connected, DfuProcessStatus.Starting, DfuProcessStatus.InProgress,
                DfuProcessStatus.Disconnecting, DfuProcessStatus.Disconnected, DfuProcessStatus.Completed }, Steps);
            // Progress must never decrease, and its last value must be 100.
            Assert.Equal(Progress.OrderBy(percent => percent), Progress);
            Assert.Equal(100, Progress.Last());
        }

        [Fact]
        public async Task CancellingTheAbortTokenAbortsARunningUpdate()
        {
            using var abort = new CancellationTokenSource();
            var process = await StartUpdate(abort.Token);
            // The token is cancelled at the first progress report, so the abort comes while the
            // update is in progress.
            process.OnProgress += _ => abort.Cancel();

            // ThrowsAsync requires exactly TaskCanceledException, not a subtype.
            await Assert.ThrowsAsync<TaskCanceledException>(() => process.FirmwareUpdateTask.TimeoutAfter(TimeSpan.FromSeconds(30)));

            Assert.Equal(DfuProcessStatus.Aborted, process.Status);
            // Steps[^2] is the status before the last one, so the last change must come straight
            // after InProgress.
            Assert.Equal(DfuProcessStatus.InProgress, Steps[^2]);
            Assert.DoesNotContain(100, Progress);
        }

        /// <summary>
        /// Starts the update on the main thread, as a page would, on the device that a scan finds.
        /// </summary>
        private async Task<FirmwareUpdateProcess> StartUpdate(CancellationToken abortToken)
        {
            using var scan = new CancellationTokenSource();
            var device = await Injector.Get<IBluetoothManager>().Scan(DfuServiceUuid, new MacAddressIdentifier(Peripheral.Address), scan.Token).FirstAsync().ToTask().TimeoutAfter(TimeSpan.FromSeconds(10));
            // The scan is cancelled as soon as the device is found, before the updater connects to
            // it.
            scan.Cancel();
            FirmwareUpdateProcess process = null;
            Start.Instrumentation.RunOnMainSync(() =>
            {
                // The handlers are attached in the same main-thread call as Start, so no status or
                // progress event raised on the main thread afterwards is missed.
                process = Injector.Get<FirmwareUpdater>().Start(device, Package, abortToken);
                process.OnStatusChanged += Steps.Add;
                process.OnProgress += Progress.Add;
            });
            return process;
        }

        public void Dispose()
        {
            FakePeripherals.Unregister(Peripheral);
            File.Delete(Package);
        }
    }
}
