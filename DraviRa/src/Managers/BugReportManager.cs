/*
 * Uploads a bug report as a zip of the log directory that also contains the user's message as
 * bug-report.txt. The message file is written into the log directory just before zipping and
 * deleted right after, so it exists only inside the archive. Any zip left from a previous run is
 * deleted first, because every report reuses the same zip path.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;
using Bravevan.DependencyInjection;
using Bravevan.Logging;
using DraviRa.ApiClients;
using Bravevan.Util;
using JetBrains.Annotations;
using Xamarin.Forms;
using static Bravevan.DependencyInjection.Injector;

namespace DraviRa.Managers {
	[Singleton(activationType: ActivationTypes.EagerTransient)]
	public class BugReportManager {
		private readonly ExecutionFlag            IsUploadingLogs = new ExecutionFlag();
		private          IBugReportsApiClient     BugReportsApiClient => Injector.Get<IBugReportsApiClient>();

		/// <summary>
		/// The whole sequence, from building the zip to uploading it, runs inside
		/// IsUploadingLogs.Reserve.
		/// </summary>
		public async Task UploadBugReport(string reportMessage) => await IsUploadingLogs.Reserve(async () => {
			string zipFilePath = LogPath.GetPathToLogsZipFile();
			FilesUtil.DeleteIfExist(zipFilePath);
			CreateFileWithBugReportMessage(reportMessage);
			ZipFile.CreateFromDirectory(CoreLoggerFactory.LogFilesDirectory, zipFilePath);
			DeleteBugReportFile();
			// A stream is opened on the finished zip and handed to the API client.
			await BugReportsApiClient.UploadBugReport(File.Open(zipFilePath, FileMode.Open));
		});

		private static void DeleteBugReportFile() { File.Delete(Path.Combine(CoreLoggerFactory.LogFilesDirectory, "bug-report.txt")); }

		private static void CreateFileWithBugReportMessage(string reportMessage) {
			File.WriteAllText(Path.Combine(CoreLoggerFactory.LogFilesDirectory, "bug-report.txt"), reportMessage);
		}
	}
}
