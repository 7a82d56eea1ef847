using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Bravevan.Bluetooth;
using Bravevan.Bluetooth.Errors;
using Bravevan.GardeVex.Entities.ProtoClasses.Measurement;
using Bravevan.GardeVex.Entities.ProtoClasses.Request;
using Bravevan.GardeVex.Entities.ProtoClasses.Response;
using Bravevan.GardeVex.Entities.ProtoClasses.Wearable;
using Bravevan.GardeVex.Entities.StudyEvents;
using Bravevan.GardeVex.Entities.V4;
using Bravevan.Logging;
using Bravevan.Protobuf;
using Bravevan.Serialization;
using Bravevan.Serialization.Dtos;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.TypeConversion;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using Xunit;

namespace Bravevan.Tests
{
    using Compression = Bravevan.GardeVex.Entities.ProtoClasses.Request.Compression;
    using Version = System.Version;

    public class GardeVexTests
    {
        public GardeVexTests() => SilentLoggerFactory.Install();

        [Fact]
        public async Task SessionDataIsRequestedOverThePipeAndItsLzssChunksReadBack()
        {
            var pipe = new FakeCharacteristic(PipeUuid);
            var wearable = ConnectedWearable(firmware: new byte[] { 0, 0, 0, 1, 0, 10 }, pipe);

            var download = wearable.Measurements.DownloadHeartRate(3);

            var request = Request.Parser.ParseDelimitedFrom(new MemoryStream(pipe.Written.Single()));
            Assert.Equal(3u, request.DownloadSessionData.Id);
            Assert.Equal(DownloadSessionDataRequest.MeasurementOneofCase.HeartRate, request.DownloadSessionData.MeasurementCase);
            Assert.Equal(Compression.Lzss, request.DownloadSessionData.Compression);

            var sample = new HeartRateMeasurement { Bpm = 61, Rri = { new RRI { RriMs = 980 } } };
            var chunk = new HeartRateMeasurementChunk { Data = { new TimedHeartRateMeasurement { Timestamp = 1700000000, Data = { sample, sample, sample } } } };
            pipe.Notify(Frame(new Response
            {
                Id = request.Id,
                DownloadSessionData = new SessionChunkResult { Ok = new SessionChunk { Offset = 40, Lzss = new CompressedChunk { HeartRate = ByteString.CopyFrom(Lzss(chunk.ToByteArray())) } } }
            }));
            pipe.Notify(Frame(new Response { Id = request.Id, DownloadSessionData = new SessionChunkResult { Ok = new SessionChunk { Completed = new Empty() } } }));

            var measurements = await download.Task.WaitAsync(TimeSpan.FromSeconds(10));
            Assert.Equal(chunk.Data, measurements);
        }

        [Fact]
        public void EveryProtocolMessageFindsItsOwnDescriptor()
        {
            var messageTypes = typeof(WearableMessage).Assembly.GetTypes().Where(type => typeof(IMessage).IsAssignableFrom(type));

            foreach (var type in messageTypes)
            {
                var descriptor = (MessageDescriptor)type.GetProperty("Descriptor", BindingFlags.Public | BindingFlags.Static).GetValue(null);
                Assert.Equal(type, descriptor.ClrType);
            }
        }

        [Fact]
        public void AMeasurementIsStoredAndReadBackAsItsV4StudyEventDto()
        {
            Serializer.ChildClassRegistery.RegisterTree(typeof(BaseDto));
            var measurement = new HeartRateMeasurement { Bpm = 61, GreenWavelength = new RawWavelength { OpticalDc = 900 }, Rri = { new RRI { RriMs = 980, OffsetMs = 12 } } };
            StudyEvent studyEvent = new HeartRateV4DataEvent { Reading = measurement, DeviceId = "4242", FirmwareVersion = new Version(0, 1, 10), Time = new DateTime(2024, 5, 1, 8, 0, 0, DateTimeKind.Utc) };

            var json = Serializer.ToJson(new[] { studyEvent.Convert<StudyEventDto>() });
            var readBack = (HeartRateV4DataEvent)Serializer.DeserializeJson<StudyEventDto[]>(json).Single().Convert<StudyEvent>();

            Assert.Contains("\"name\":\"HeartRateV4DataEvent\"", json);
            Assert.Equal(measurement, readBack.Reading);
            Assert.Equal("4242", readBack.DeviceId);
            Assert.Equal(new Version(0, 1, 10), readBack.FirmwareVersion);
            Assert.Equal(studyEvent.Time, readBack.Time);
        }

        const string PipeUuid = "18a4efe9-20d3-4438-8b4d-ad9c66065823";

        /// <summary>
        /// Does what the platform's Bluetooth manager and the connection manager do once a V4
        /// wearable is connected.
        /// </summary>
        static BriveLiaV4 ConnectedWearable(byte[] firmware, params IBluetoothCharacteristic[] characteristics)
        {
            var advertisement = new AdvertisementData(0) { ManufacturerSpecificData = new byte[15].Concat(firmware).ToArray() };
            var device = new FakeDevice(advertisement);
            var wearable = new BriveLiaV4(device);
            typeof(IBluetoothDevice).GetProperty(nameof(IBluetoothDevice.IsConnected)).SetValue(device, true);
            typeof(BriveLiaV4).GetMethod("InitializeServicesAfterConnection", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(wearable, new object[] { characteristics });
            return wearable;
        }

        static byte[] Frame(Response response) => ProtobufAdapter.Serialize(new WearableMessage { Response = response });

        /// <summary>
        /// LZSS as the wearable sends it (a 2^11-byte window, 5 length bits): a reference for each
        /// repeat of 3 bytes or more, else a literal.
        /// </summary>
        static byte[] Lzss(byte[] data)
        {
            var bits = new List<bool>();
            void Put(int value, int count) => bits.AddRange(Enumerable.Range(1, count).Select(i => (value >> (count - i) & 1) != 0));
            for (var position = 0; position < data.Length;)
            {
                var (start, length) = Enumerable.Range(0, position)
                    .Select(k => (k, Enumerable.Range(0, Math.Min(33, data.Length - position)).TakeWhile(m => k + m < position && data[k + m] == data[position + m]).Count()))
                    .OrderByDescending(match => match.Item2).FirstOrDefault();
                if (length >= 3) { Put(0, 1); Put((2015 + start) & 2047, 11); Put(length - 2, 5); position += length; }
                else { Put(1, 1); Put(data[position++], 8); }
            }
            return bits.Chunk(8).Select(octet => (byte)octet.Select((bit, i) => bit ? 0x80 >> i : 0).Sum()).ToArray();
        }
    }

    /// <summary>
    /// A logger factory that drops every entry, set where the app's CoreModule sets its own.
    /// </summary>
    public class SilentLoggerFactory : ILoggerFactory
    {
        public static void Install() =>
            typeof(ILoggerFactory).GetProperty("Implementation", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, new SilentLoggerFactory());

        protected override ILogger CreateLogger(string loggerName, params string[] commonTags) => DispatchProxy.Create<ILogger, SilentLogger>();

        protected override void DumpFileLogsInConsoleImpl() { }

        public class SilentLogger : DispatchProxy
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args) => null;
        }
    }

    class FakeDevice : IBluetoothDevice
    {
        public FakeDevice(AdvertisementData advertisementData) : base("wearable", advertisementData, "00:00:00:00:00:01") { }

        public override event Action<ConnectionInterruptedError> OnConnectionInterrupted { add { } remove { } }

        public override Task<int> ReadSignalStrength() => Task.FromResult(0);
    }

    /// <summary>
    /// Keeps what is written to it and hands notifications on in pieces of 20 bytes, as BLE does.
    /// </summary>
    class FakeCharacteristic : IBluetoothCharacteristic
    {
        public readonly List<byte[]> Written = new List<byte[]>();

        public FakeCharacteristic(string uuid) : base(uuid, uuid, isReadable: true, isWritable: true, isNotify: true, isIndicating: false) { }

        public override byte[] CurrentValue => Written.LastOrDefault();

        public override Task Write(byte[] data)
        {
            Written.Add(data);
            return Task.CompletedTask;
        }

        public override Task<byte[]> Read() => Task.FromResult(CurrentValue);

        public override event Action<byte[]> OnNotify;
        public override event Action<byte[]> OnIndication { add { } remove { } }

        public void Notify(byte[] bytes)
        {
            foreach (var piece in bytes.Chunk(20)) OnNotify?.Invoke(piece);
        }
    }
}
