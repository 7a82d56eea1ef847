using System.Collections.Generic;
using Bravevan.Util;

namespace Bravevan.HapticDevices.Entities.V3.Configs
{
	internal static class CommandsConverter
	{
		/// <summary>
		/// Wire id for each command, sent as the first byte of every command and expected as the
		/// first byte of its reply. Ids must stay unique so that ByteToCommand maps a reply back to
		/// one command.
		/// </summary>
		private static readonly Dictionary<Commands, byte> CommandIds = new Dictionary<Commands, byte>
		{
			{Commands.SetDeviceId, (byte) 1},
			{Commands.StartSession, (byte) 2},
			{Commands.StopSession, (byte) 3},
			{Commands.SetSensorsConfigs, (byte) 4},
			{Commands.EraseAllMemory, (byte) 5},
			{Commands.FirmwareReset, (byte) 7},
			{Commands.DisconnectStopAdvertising, (byte) 8},
			{Commands.GetMemoryUsage, (byte) 9},
			{Commands.GetSessionsTable, (byte) 10},
			{Commands.DownloadAllSessionFiles, (byte) 11},
			{Commands.DownloadSpecificSessionFile, (byte) 12},
			{Commands.DeleteAllSessionFiles, (byte) 160},
			{Commands.GetWearableInfo, (byte) 170},
			{Commands.GetHeartRateSensorIdentifiedActivity, (byte) 176},
			{Commands.SetStopSessionWhenCharging, (byte) 192},
			{Commands.SetDutyCycleDurations, (byte) 224}
		};

		/// <summary>
		/// Throws KeyNotFoundException for a command that has no entry in the table.
		/// </summary>
		public static byte CommandToByte(Commands command)
		{
			return CommandIds[command];
		}

		public static Commands ByteToCommand(byte @byte)
		{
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
