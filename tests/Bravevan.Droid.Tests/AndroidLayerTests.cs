/*
 * Exercises the Android layer's services, resolved from the injector inside the shared app start.
 * It covers Bluetooth scanning, connecting, writing and notifications against registered
 * peripherals; a microphone recording stored as a WAV file; mapping the system locale to a .NET
 * culture; icon tinting on the shown shell; and OAuth sign-in. Each Bluetooth test registers its
 * peripheral before scanning. In a finally block it then cancels the scan and unregisters the
 * peripheral, so a failed assertion still leaves no peripheral or running scan behind for later
 * tests.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Android.Bluetooth;
using Android.Widget;
using Bravevan.Authentication.Managers;
using Bravevan.Bluetooth;
using Bravevan.Bluetooth.DeviceIdentifiers;
using Bravevan.DependencyInjection;
using Bravevan.Localization;
using Bravevan.MobileDeviceSensors;
using Bravevan.Util.Threading;
using Bravevan.Xamarin.Effects;
using DraviRa;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using Color = Xamarin.Forms.Color;
using Image = Xamarin.Forms.Image;
using LightingColorFilter = Android.Graphics.LightingColorFilter;

namespace Bravevan.Droid.Tests
{
    /// <summary>
    /// Joins the collection that shares the single DroidStart fixture, so the app is started once
    /// and these tests run one after another with it.
    /// </summary>
    [Collection(nameof(DroidStart))]
    public class AndroidLayerTests
    {
        /// <summary>
        /// These UUIDs are lowercase, while the connected device's characteristics are matched
        /// against their upper-case form, which is why the lookups below call ToUpper().
        /// </summary>
        private const string ServiceUuid = "6e400001-b5a3-f393-e0a9-e50e24dcca9e";
        private const string CommandUuid = "6e400002-b5a3-f393-e0a9-e50e24dcca9e";
        private const string DataUuid = "6e400003-b5a3-f393-e0a9-e50e24dcca9e";

        private readonly DroidStart Start;

        public AndroidLayerTests(DroidStart start)
        {
            Start = start;
        }

        [Fact]
        public async Task AScannedPeripheralIsConnectedWrittenToAndNotifies()
        {
            var peripheral = new FakePeripheral("BriveLia", "C0:FF:EE:00:00:01");
            peripheral.AdvertisedServiceUuids.Add(ServiceUuid);
            // The command characteristic answers each write with a notification on the data
            // characteristic carrying the written bytes reversed, so writing 1, 2, 3 must come
            // back as 3, 2, 1.
            peripheral.Services.Add(new FakeService(ServiceUuid,
                new FakeCharacteristic(CommandUuid, GattProperty.Write) { OnWrite = command => peripheral.Notify(DataUuid, command.Reverse().ToArray()) },
                new FakeCharacteristic(DataUuid, GattProperty.Notify)));
            FakePeripherals.Register(peripheral);
            // Cancelled in finally, which ends the scan observable even when an assertion fails
            // first.
            using var scan = new CancellationTokenSource();
            try
            {
                var bluetooth = Injector.Get<IBluetoothManager>();
                // Takes the first scan result for this service and this peripheral's address;
                // TimeoutAfter turns a scan that never finds it into a failure after 10 seconds
                // instead of a hang.
                var device = await bluetooth.Scan(ServiceUuid, new MacAddressIdentifier(peripheral.Address), scan.Token).FirstAsync().ToTask().TimeoutAfter(TimeSpan.FromSeconds(10));
                await bluetooth.Connect(device, new[] { CommandUuid, DataUuid }, CancellationToken.None);
                // TrySetResult in the handler keeps a second notification from throwing; only the
                // first value is checked.
                var notified = new TaskCompletionSource<byte[]>();
                // The handler is attached before the write, because the reply notification is
                // raised by the write itself and a later subscription could miss it.
                device.Characteristics.Single(c => c.UUID == DataUuid.ToUpper()).OnNotify += value => notified.TrySetResult(value);

                await device.Characteristics.Single(c => c.UUID == CommandUuid.ToUpper()).Write(new byte[] { 1, 2, 3 });

                Assert.Equal(new byte[] { 3, 2, 1 }, await notified.Task.TimeoutAfter(TimeSpan.FromSeconds(10)));
                // The device must be listed as connected before Disconnect is awaited.
                Assert.Contains(device, bluetooth.ConnectedDevices);
                await bluetooth.Disconnect(device);
            }
            finally
            {
                scan.Cancel();
                FakePeripherals.Unregister(peripheral);
            }
        }

        [Fact]
        public async Task APeripheralLackingARequiredCharacteristicFailsToConnectAndIsNotCounted()
        {
            var peripheral = new FakePeripheral("BriveLia", "C0:FF:EE:00:00:02");
            peripheral.AdvertisedServiceUuids.Add(ServiceUuid);
            // Only the command characteristic is offered, so the data characteristic that Connect
            // asks for cannot be found.
            peripheral.Services.Add(new FakeService(ServiceUuid, new FakeCharacteristic(CommandUuid, GattProperty.Write)));
            FakePeripherals.Register(peripheral);
            using var scan = new CancellationTokenSource();
            try
            {
                var bluetooth = Injector.Get<IBluetoothManager>();
                var device = await bluetooth.Scan(ServiceUuid, new MacAddressIdentifier(peripheral.Address), scan.Token).FirstAsync().ToTask().TimeoutAfter(TimeSpan.FromSeconds(10));

                // Fails with the connection's own error, well before the discovery timeout.
                await Assert.ThrowsAsync<Exception>(() => bluetooth.Connect(device, new[] { CommandUuid, DataUuid }, CancellationToken.None).TimeoutAfter(TimeSpan.FromSeconds(10)));

                // After the failed connect, the manager must neither list the device nor leave the
                // peripheral connected.
                Assert.DoesNotContain(device, bluetooth.ConnectedDevices);
                Assert.False(peripheral.IsConnected);
            }
            finally
            {
                scan.Cancel();
                FakePeripherals.Unregister(peripheral);
            }
        }

        [Fact]
        public async Task AVoiceRecordingIsTheMicrophonesSilenceBehindItsWavHeader()
        {
            var recordings = Injector.Get<IAudioRecordingsAdapter>();
            // Initialize is awaited before any recorder is started.
            await recordings.Initialize();

            // StartRecorder returns a task for the recording itself, which is awaited only after
            // StopRecorder has returned the file about half a second later.
            var recording = await recordings.StartRecorder("voice-" + Guid.NewGuid());
            await Task.Delay(500);
            var file = await recordings.StopRecorder();
            await recording;

            var wav = new System.IO.MemoryStream();
            await recordings.GetFileStream(file, stream => stream.CopyToAsync(wav));
            var bytes = wav.ToArray();
            Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(bytes, 0, 4));
            // The standard WAV header fields at byte offsets 22, 24 and 34 are the channel count,
            // sample rate and bits per sample: mono, 44100 Hz, 16 bit.
            Assert.Equal((1, 44100, 16), (BitConverter.ToInt16(bytes, 22), BitConverter.ToInt32(bytes, 24), BitConverter.ToInt16(bytes, 34)));
            // Offset 40 holds the data chunk size, which must equal the file length minus the
            // 44-byte header; one second of audio, for example, would be 88200 data bytes in an
            // 88244-byte file.
            Assert.Equal(bytes.Length - 44, BitConverter.ToInt32(bytes, 40));
            // At least one byte must follow the header, and every byte after it must be zero.
            Assert.True(bytes.Length > 44 && bytes.Skip(44).All(sample => sample == 0));
        }

        [Fact]
        public void TheSystemLocaleInItsJavaFormBecomesTheDotnetCulture()
        {
            // Both variables are saved first and restored in finally, so the process environment
            // is unchanged for other tests.
            var (language, all) = (Environment.GetEnvironmentVariable("LANG"), Environment.GetEnvironmentVariable("LC_ALL"));
            // LC_ALL is cleared because, under POSIX precedence, it would override LANG.
            Environment.SetEnvironmentVariable("LC_ALL", null);
            // Java names Indonesian "in".
            Environment.SetEnvironmentVariable("LANG", "id_ID.UTF-8");
            try
            {
                // The adapter must turn the underscore form with its encoding suffix into the
                // hyphenated culture name.
                Assert.Equal("id-ID", Injector.Get<ILocalizationAdapter>().OperatingSystemCultureInfo.Name);
            }
            finally
            {
                Environment.SetEnvironmentVariable("LANG", language);
                Environment.SetEnvironmentVariable("LC_ALL", all);
            }
        }

        [Fact]
        public async Task TheIconColorOfAShownPageTintsItsImageView()
        {
            // WaitFor polls on the main thread, 100 times at 100 ms intervals, until the main page
            // is an AppShell.
            var shell = await Start.WaitFor(() => global::Xamarin.Forms.Application.Current.MainPage as AppShell);

            // Walks the shell's logical tree and picks the first image that has an icon color
            // explicitly set.
            var icon = Tree(shell).OfType<Image>().First(image => image.IsSet(Icon.ColorProperty));
            // The renderer behind the image gives access to the native ImageView whose color
            // filter is checked.
            var imageView = (ImageView)((VisualElementRenderer)icon.EffectControlProvider).Control;

            var color = Icon.GetColor(icon).ToAndroid().ToArgb();
            var filter = Assert.IsType<LightingColorFilter>(imageView.ColorFilter);
            // The filter must use the icon's color both as its multiply color and as its add
            // color.
            Assert.Equal((color, color), (filter.ColorMultiply, filter.ColorAdd));
        }

        /// <summary>
        /// Yields each element before its logical children, recursively, so the sequence is in
        /// pre-order with the shell first.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Element> Tree(Element element)
            => ((IElementController)element).LogicalChildren.SelectMany(Tree).Prepend(element);


        [Fact]
        public async Task TheSignedInAccountsTokenOpensASession()
        {
            // Sets the environment variable that the sign-in flow is expected to read before the
            // login is attempted.
            Environment.SetEnvironmentVariable("SIGN_IN_EMAIL", "morgan.lee@example.org");

            var session = await Injector.Get<AuthenticationManager>().LoginWithOAuthAccessToken().TimeoutAfter(TimeSpan.FromSeconds(10));

            // The session's user must be the one the shared server maps to this account, and the
            // OAuth adapter must then report a logged-in state.
            Assert.Equal("researcher-1", session.User.Id);
            Assert.True(Injector.Get<IOAuthAdapter>().IsLoggedIn());
        }
    }
}
