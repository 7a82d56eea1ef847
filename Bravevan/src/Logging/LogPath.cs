/*
 * Builds the path of "logs.zip" in the current user's ApplicationData special folder.
 */
using System;
using System.IO;

namespace Bravevan.Logging
{
	public static class LogPath
	{
		public static string GetPathToLogsZipFile()
		{
			return Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData ), "logs.zip" );
		}
	}
}
