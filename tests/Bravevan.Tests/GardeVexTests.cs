/*
 * Covers three parts of the wearable code. First, every protobuf message type in the message
 * assembly must report itself through its static Descriptor. Second, a heart-rate measurement
 * event must survive conversion to its DTO, JSON serialization and the way back. Third, a log file
 * created by WearableLogFilesManager must have a name whose metadata parses back under a culture
 * with a comma decimal separator. The constructor installs a logger factory that discards all
 * output before each test.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Bravevan.GardeVex.Entities;
using Bravevan.GardeVex.Entities.ProtoClasses.Measurement;
using Bravevan.GardeVex.Entities.ProtoClasses.Wearable;
using Bravevan.GardeVex.Entities.StudyEvents;
using Bravevan.GardeVex.Managers;
using Bravevan.Logging;
using Bravevan.Serialization;
using Bravevan.Serialization.Dtos;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.TypeConversion;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Xunit;

namespace Bravevan.Tests
{
    using Version = System.Version;

    [Collection(nameof(CoreModules))]
    public class GardeVexTests
    {
        public GardeVexTests() => SilentLoggerFactory.Install();

        [Fact]
        public void EveryProtocolMessageFindsItsOwnDescriptor()
        {
            // The set of message types is found by reflection, so a new message type is checked
            // without changing this test.
            var messageTypes = typeof(WearableMessage).Assembly.GetTypes().Where(type => typeof(IMessage).IsAssignableFrom(type));

            foreach (var type in messageTypes)
            {
                // Descriptor is read as a public static property with no instance, and its ClrType
                // must point back to the same type.
                var descriptor = (MessageDescriptor)type.GetProperty("Descriptor", BindingFlags.Public | BindingFlags.Static).GetValue(null);
                Assert.Equal(type, descriptor.ClrType);
            }
        }

        [Fact]
        public void AMeasurementIsStoredAndReadBackAsItsV4StudyEventDto()
        {
            // The subclass tree of BaseDto is registered before serializing, so the StudyEventDto
            // array can be read back as the concrete event checked below.
            Serializer.ChildClassRegistery.RegisterTree(typeof(BaseDto));
            var measurement = new HeartRateMeasurement { Bpm = 61, GreenWavelength = new RawWavelength { OpticalDc = 900 }, Rri = { new RRI { RriMs = 980, OffsetMs = 12 } } };
            StudyEvent studyEvent = new HeartRateV4DataEvent { Reading = measurement, DeviceId = "4242", FirmwareVersion = new Version(0, 1, 10), Time = new DateTime(2024, 5, 1, 8, 0, 0, DateTimeKind.Utc) };

            // The event goes from entity to DTO to JSON and then back the same way.
            var json = Serializer.ToJson(new[] { studyEvent.Convert<StudyEventDto>() });
            var readBack = (HeartRateV4DataEvent)Serializer.DeserializeJson<StudyEventDto[]>(json).Single().Convert<StudyEvent>();

            Assert.Contains("\"name\":\"HeartRateV4DataEvent\"", json);
            // Protobuf messages compare by value, so this checks every field of the measurement,
            // including the nested wavelength and the RR interval list.
            Assert.Equal(measurement, readBack.Reading);
            Assert.Equal("4242", readBack.DeviceId);
            Assert.Equal(new Version(0, 1, 10), readBack.FirmwareVersion);
            Assert.Equal(studyEvent.Time, readBack.Time);
        }

        [Fact]
        public async Task AWearableLogFileNameParsesBackToItsMetadataWhateverTheCulture()
        {
            var culture = CultureInfo.CurrentCulture;
            // The file name must parse back to the same firmware version even under a culture
            // whose decimal separator is a comma.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var manager = new WearableLogFilesManager();
                await manager.Initialize();
                var file = await manager.CreateFile("brivelia", "1.2.3", LogType.Logs);

                // ParseFileName returns a tuple whose second part is nullable metadata, and Value
                // throws if parsing found none.
                var (_, metadata) = LogFile.ParseFileName(file.Name);
                Assert.Equal("1.2.3", metadata.Value.FirmwareVersion);
                await manager.DeleteFile(file);
            }
            finally
            {
                // CurrentCulture is thread state, so it is restored even when an assertion fails.
                CultureInfo.CurrentCulture = culture;
            }
        }
    }

    /// <summary>
    /// A logger factory that drops every entry, set where the app's CoreModule sets its own.
    /// </summary>
    public class SilentLoggerFactory : ILoggerFactory
    {
        public static void Install() =>
            typeof(ILoggerFactory).GetProperty("Implementation", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, new SilentLoggerFactory());

        /// <summary>
        /// DispatchProxy implements ILogger at run time and routes every call to
        /// SilentLogger.Invoke.
        /// </summary>
        protected override ILogger CreateLogger(string loggerName, params string[] commonTags) => DispatchProxy.Create<ILogger, SilentLogger>();

        protected override void DumpFileLogsInConsoleImpl() { }

        public class SilentLogger : DispatchProxy
        {
            /// <summary>
            /// Returns null for every logger call, so nothing is written.
            /// </summary>
            protected override object Invoke(MethodInfo targetMethod, object[] args) => null;
        }
    }
}
