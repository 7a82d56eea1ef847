/*
 * Maps each Commands value to the byte that identifies it on the wire, and back. The values are
 * distinct, so the reverse lookup is unambiguous.
 */
using System.Collections.Generic;
using Bravevan.Util;

namespace Bravevan.HapticDevices.Entities.V3.Configs
{
	internal static class CommandsConverter
	{
		private static readonly Dictionary<Commands, byte> CommandIds = new Dictionary<Commands, byte>
		{
			{Commands.SetDeviceId, 1},
			{Commands.StartSession, 2},
			{Commands.StopSession, 3},
			{Commands.SetSensorsConfigs, 4},
			{Commands.EraseAllMemory, 5},
			{Commands.FirmwareReset, 7},
			{Commands.DisconnectStopAdvertising, 8},
			{Commands.GetMemoryUsage, 9},
			{Commands.GetSessionsTable, 10},
			{Commands.DownloadAllSessionFiles, 11},
			{Commands.DownloadSpecificSessionFile, 12},
			{Commands.DeleteAllSessionFiles, 160},
			{Commands.GetWearableInfo, 170},
			{Commands.GetHeartRateSensorIdentifiedActivity, 176},
			{Commands.SetStopSessionWhenCharging, 192},
			{Commands.SetDutyCycleDurations, 224}
		};

		public static byte CommandToByte(Commands command)
		{
			// The dictionary indexer throws KeyNotFoundException for a command missing from the
			// table.
			return CommandIds[command];
		}

		public static Commands ByteToCommand(byte @byte)
		{
			// The reverse lookup goes through a value-to-key helper over the same table.
			return CommandIds.FirstKeyForValue(@byte);
		}
	}

	internal static class CommandsExtensions
	{
		internal static byte ToByte(this Commands command)
		{
			return CommandsConverter.CommandToByte(command);
		}

		internal static Commands ToCommand(this byte @byte)
		{
			return CommandsConverter.ByteToCommand(@byte);
		}
	}
}
