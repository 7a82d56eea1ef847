/*
 * Represents one Bluetooth haptic wearable and exposes its features as service objects. The
 * constructor only reads the device id from the advertisement. Connect must then run: it connects
 * through the injected Bluetooth manager and builds every service into a dictionary keyed by type.
 * Services are built in dependency order. DeviceConfigurations comes first because the memory,
 * version, hardware, sensor-configuration, session, log and heart-rate services use it, and the
 * event and error notification services precede sessions and battery. Each property fetches its
 * service from that dictionary and throws NotConnectedError while the Bluetooth device reports it
 * is disconnected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bravevan.Bluetooth;
using Bravevan.Bluetooth.DeviceIdentifiers;
using Bravevan.DependencyInjection;
using Bravevan.HapticDevices.Entities.V3.Accelerometer;
using Bravevan.HapticDevices.Entities.V3.Battery;
using Bravevan.HapticDevices.Entities.V3.Buttons;
using Bravevan.HapticDevices.Entities.V3.Configs;
using Bravevan.HapticDevices.Entities.V3.EDA;
using Bravevan.HapticDevices.Entities.V3.Environment;
using Bravevan.HapticDevices.Entities.V3.Gyroscope;
using Bravevan.HapticDevices.Entities.V3.Haptic;
using Bravevan.HapticDevices.Entities.V3.HeartRate;
using Bravevan.HapticDevices.Entities.V3.Hardware;
using Bravevan.HapticDevices.Entities.V3.Logs;
using Bravevan.HapticDevices.Entities.V3.Lights;
using Bravevan.HapticDevices.Entities.V3.MemoryManagement;
using Bravevan.HapticDevices.Entities.V3.NotificationServices;
using Bravevan.HapticDevices.Entities.V3.SensorsConfiguration;
using Bravevan.HapticDevices.Entities.V3.SessionManagement;
using Bravevan.HapticDevices.Entities.V3.SkinTemperature;
using Bravevan.HapticDevices.Entities.V3.Version;
using Bravevan.Types;


namespace Bravevan.HapticDevices.Entities.V3
{
	public class HapticDevice
	{
		/// <summary>
		/// Manufacturer id given to ManufacturerIdentifier when scanning for these devices.
		/// </summary>
		public const int BravevanManufacturerId = 0xffff;

		public const string AdvertisedGattServiceWithDFU = "8ec94242-f315-4f60-9fb8-838830daea50";
		public const string AdvertisedGattServiceForDebug = "00004242-4212-42DE-1142-7842EA42D142";

		/// <summary>
		/// Button indices do not follow declaration order: yellow is 2 and green is 3. The LEDs
		/// below reuse the same index, colour and position for each colour.
		/// </summary>
		public static readonly ButtonInfo RedButton = new ButtonInfo(0, Colors.Red, Positions.Left);
		public static readonly ButtonInfo BlueButton = new ButtonInfo(1, Colors.Blue, Positions.Top);
		public static readonly ButtonInfo GreenButton = new ButtonInfo(3, Colors.Green, Positions.Bottom);
		public static readonly ButtonInfo YellowButton = new ButtonInfo(2, Colors.Yellow, Positions.Right);

		public static readonly LightInfo RedLed = new LightInfo(0, Colors.Red, Positions.Left);
		public static readonly LightInfo BlueLed = new LightInfo(1, Colors.Blue, Positions.Top);
		public static readonly LightInfo GreenLed = new LightInfo(3, Colors.Green, Positions.Bottom);
		public static readonly LightInfo YellowLed = new LightInfo(2, Colors.Yellow, Positions.Right);

		/// <summary>
		/// Characteristic UUIDs handed to BluetoothManager.Connect. The battery characteristic is
		/// not listed here; Connect locates it separately by its short UUID.
		/// </summary>
		public static readonly string[] RequiredCharacteristics = new string[] {
			"00004204-4212-42DE-1142-7842EA42D142",
			"00007044-87C4-4F15-BF27-70DDCE91348E",

			"00001124-1212-EFDE-1123-785FEABCD123",
			"00001125-1212-EFDE-1123-785FEABCD123",

			"00001714-1212-EFDE-1123-785FEABCD123",

			"00004203-4212-42DE-1142-7842EA42D142",
			"00004201-4212-42DE-1142-7842EA42D142",

			"00001624-5272-EFDE-1523-785FEAA2D443",
			"00001126-1212-EFDE-1123-785FEABCD123",
			"00001624-5272-EFDE-1523-785FEAA2D443",
			"00004202-4212-42DE-1142-7842EA42D142",

			"0000EE13-2222-11DE-1123-785FEABC6417",
			"0000EE12-2222-11DE-1123-785FEABC6417",
		};

		public IBluetoothDevice BluetoothDevice { get; }

		/// <summary>
		/// Built from manufacturer bytes 0 and 1, high byte first, so bytes 0x12, 0x34 give 0x1234.
		/// This is the same order DeviceIdIdentifier matches on a little-endian host.
		/// </summary>
		public ushort Id { get; private set; }

		// Services
		Dictionary<Type, object> Services;
		/// <summary>
		/// Each property calls GetService on every access, so it checks the connection each time
		/// and returns the instance made by the latest Connect.
		/// </summary>
		public ButtonLights Leds => GetService<ButtonLights>();
		public ButtonsSensor Buttons => GetService<ButtonsSensor>();
		public BatterySensor Battery => GetService<BatterySensor>();
		public AccelerometerSensor Accelerometer => GetService<AccelerometerSensor>();
		public GyroscopeSensor Gyroscope => GetService<GyroscopeSensor>();
		public HeartRateSensor HeartRate => GetService<HeartRateSensor>();
		public EdaSensor Eda => GetService<EdaSensor>();
		public HapticActuators Haptic => GetService<HapticActuators>();
		public SkinTemperatureSensor SkinTemperature => GetService<SkinTemperatureSensor>();
		public EnvironmentSensor Environment => GetService<EnvironmentSensor>();
		public DeviceConfigurations DeviceConfigs => GetService<DeviceConfigurations>();
		public LogsService Logs => GetService<LogsService>();
		public DeviceMemory Memory => GetService<DeviceMemory>();
		public VersionManager Version => GetService<VersionManager>();
		public SessionManager Sessions => GetService<SessionManager>();
		public HardwareStateReader Hardware => GetService<HardwareStateReader>();
		public EventNotificationsService Events => GetService<EventNotificationsService>();
		public ErrorNotificationsService Errors => GetService<ErrorNotificationsService>();
		public SensorsConfigurationManager SensorsConfiguration => GetService<SensorsConfigurationManager>();

		/// <summary>
		/// Resolved from the injector on every access, not cached.
		/// </summary>
		IBluetoothManager BluetoothManager => Injector.Get<IBluetoothManager>();

		/// <summary>
		/// The advertisement must carry at least two manufacturer-specific bytes, or reading the id
		/// throws.
		/// </summary>
		public HapticDevice(IBluetoothDevice btDevice)
		{
			BluetoothDevice = btDevice;
			Id = (ushort)(btDevice.AdvertisementData.ManufacturerSpecificData[0] << 8 | btDevice.AdvertisementData.ManufacturerSpecificData[1]);
		}

		/// <summary>
		/// Every call starts with a fresh dictionary, so calling Connect again replaces all
		/// services with new instances. The connection is awaited before any characteristic lookup
		/// because GetCharacteristic searches BluetoothDevice.Characteristics. The token applies
		/// only to the connection step.
		/// </summary>
		public async Task Connect(CancellationToken ct)
		{
			Services = new Dictionary<Type, object>();

			await BluetoothManager.Connect(BluetoothDevice, RequiredCharacteristics, ct);

			// Built first because most of the services below take it as a dependency.
			var configs = AddService(new DeviceConfigurations(GetCharacteristic("00001126-1212-EFDE-1123-785FEABCD123"), Id));
			AddService(new DeviceMemory(configs));
			var version = AddService(new VersionManager(configs, BluetoothDevice.AdvertisementData));
			var hardware = AddService(new HardwareStateReader(configs));
			AddService(new SensorsConfigurationManager(configs));

			// Created before SessionManager and BatterySensor, which both receive these instances.
			var events = AddService(new EventNotificationsService(GetCharacteristic("0000EE13-2222-11DE-1123-785FEABC6417")));
			var errors = AddService(new ErrorNotificationsService(GetCharacteristic("0000EE12-2222-11DE-1123-785FEABC6417")));
			var sessions = AddService(new SessionManager(configs, events, errors));

			// At this point version.DeviceVersion still holds the values from advertisement bytes
			// 2 and 3, because Fetch has not run. Services given it here keep that object.
			AddService(new LogsService(GetCharacteristic("00007044-87C4-4F15-BF27-70DDCE91348E"), version.DeviceVersion, configs));
			AddService(new EdaSensor(GetCharacteristic("00004204-4212-42DE-1142-7842EA42D142"), version.DeviceVersion));
			AddService(new EnvironmentSensor(GetCharacteristic("00004201-4212-42DE-1142-7842EA42D142"), version.DeviceVersion));
			AddService(new AccelerometerSensor(GetCharacteristic("00001624-5272-EFDE-1523-785FEAA2D443")));
			AddService(new HeartRateSensor(GetCharacteristic("00004203-4212-42DE-1142-7842EA42D142"), sessions, version.DeviceVersion, configs));
			AddService(new SkinTemperatureSensor(GetCharacteristic("00004202-4212-42DE-1142-7842EA42D142"), version.DeviceVersion));
			// The haptic actuators get an empty motor-info array.
			AddService(new HapticActuators(new V3MotorInfo[0], GetCharacteristic("00001714-1212-EFDE-1123-785FEABCD123")));
			// The gyroscope receives the same characteristic instance as the accelerometer,
			// because GetCharacteristic returns the first match, plus a second characteristic.
			AddService(new GyroscopeSensor(GetCharacteristic("00001624-5272-EFDE-1523-785FEAA2D443"),
				GetCharacteristic("00001625-5272-EFDE-1523-785FEAA2D443")));
			// Buttons are passed in the order yellow, green, red, blue rather than by index.
			AddService(new ButtonsSensor(new ButtonInfo[] { YellowButton, GreenButton, RedButton, BlueButton }, GetCharacteristic("00001124-1212-EFDE-1123-785FEABCD123")));
			AddService(new ButtonLights(GetCharacteristic("00001125-1212-EFDE-1123-785FEABCD123")));
			// Looks for the Bluetooth Battery Level characteristic 0x2A19, written either as the
			// 4-character short UUID or as a full UUID starting with 00002A19. FirstOrDefault
			// yields null when neither is present.
			var batteryCharacteristic = BluetoothDevice.Characteristics.FirstOrDefault(c => c.UUID.Length == 4 ? c.UUID == "2A19" : c.UUID.StartsWith("00002A19"));
			AddService(new BatterySensor(batteryCharacteristic, events, hardware));
		}

		/// <summary>
		/// Keys on the static type argument, not the runtime type. A second service of the same
		/// type makes Dictionary.Add throw.
		/// </summary>
		private ServiceType AddService<ServiceType>(ServiceType service)
		{
			Services.Add(typeof(ServiceType), service);
			return service;
		}

		/// <summary>
		/// Throws NotConnectedError whenever the device is disconnected, even if services were
		/// built earlier. A type that was never added throws KeyNotFoundException.
		/// </summary>
		private ServiceType GetService<ServiceType>() where ServiceType : class
		{
			if (!BluetoothDevice.IsConnected)
				throw new NotConnectedError(typeof(ServiceType));

			return Services[typeof(ServiceType)] as ServiceType;
		}

		/// <summary>
		/// Compares UUID strings exactly and case-sensitively, returning null when none matches.
		/// </summary>
		private IBluetoothCharacteristic GetCharacteristic(string characteristicUuid) =>
			BluetoothDevice.Characteristics.FirstOrDefault(c => c.UUID == characteristicUuid);

		/// <summary>
		/// Matches any device that advertises the Bravevan manufacturer id.
		/// </summary>
		public static IDeviceIdentifier GenerateDeviceIdentifier() => new ManufacturerIdentifier(BravevanManufacturerId);

		/// <summary>
		/// Combines the manufacturer id, a device id in manufacturer bytes 0–1, and a
		/// hardware-version byte of 5 or 6.
		/// </summary>
		public static IDeviceIdentifier GenerateDeviceIdentifier(ushort deviceId) => new CombinedIdentifiers(
			new ManufacturerIdentifier(BravevanManufacturerId),
			new DeviceIdIdentifier(deviceId),
			new MatchesHardwardVersion(new int[] { 5, 6 }));
	}
}
