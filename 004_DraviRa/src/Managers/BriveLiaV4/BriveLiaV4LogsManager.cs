using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Bravevan.Authentication.Exceptions;
using Bravevan.DependencyInjection;
using Bravevan.HapticDevices.Types;
using Bravevan.Logging;
using Bravevan.Studies.Entities;
using DraviRa.ApiClients.BriveLiaV4;
using DraviRa.Dtos;
using DraviRa.Managers.Questionnaires;
using DraviRa.Managers.Wearables;
using DraviRa.Models;
using DraviRa.States;
using Bravevan.Util;
using Polly;
using Polly.Retry;
using Xamarin.Forms;

namespace DraviRa.Managers.BriveLiaV4 {
	/// <summary>
	/// Handles V4 epoch files: it removes sessions that failed and uploads each session's files
	/// together with their decorators.
	/// </summary>
	public class BriveLiaV4LogsManager {

		private readonly ExecutionFlag                    UploadExecutionFlag = new ExecutionFlag();
		private          ILogger                          Logger             = ILoggerFactory.ForClass();
		private          BriveLiaV4EpochFilesApiClient EpochFilesApiClient => Injector.Get<BriveLiaV4EpochFilesApiClient>();
		private          StudyState                       StudyState => Injector.Get<StudyState>();
		private          StudyActivityManager             ActivityManager =>Injector.Get<StudyActivityManager>(); 
		public async Task Initialize() {
			// Makes sure DeleteSessionsThatFailedUploading() is executed on the main thread.
			await ToForeground();
			foreach (var briveLiaModel in LoadAllSynchedV4BriveLiaModels()) {
				await DeleteSessionsThatFailedUploading(briveLiaModel);
			}
		}

		public async Task UploadAndDeleteAllFaultyDeviceSessions(BriveLiaV4Model wearable) {
			await UploadExecutionFlag.Reserve(async () => { 
				Logger.Trace("Reserved!");
				// The check happens before deletion and upload so the restore step reflects the
				// state from before this run.
				bool isSessionInProggress = wearable.DeterminedCurrentSession != null;

				await DeleteSessionsThatFailedUploading(wearable);
				
				IEnumerable<HapticSessionConfig> hapticSessionConfigs = await FileRecorderSessionsApiClient.Get();
				foreach (var hapticSessionConfig in hapticSessionConfigs) {
					// Session ids are cast to uint to match the server lookup; a negative id would
					// wrap around.
					SensorDeviceSession sensorDeviceSession = await ActivityManager.GetSensorDeviceSessionFor(wearable, (uint) hapticSessionConfig.Id);
					if (sensorDeviceSession == null || sensorDeviceSession.State == SensorDeviceSession.States.Faulty) {
						await UploadSessionEpochFiles(wearable, hapticSessionConfig);
					}
				}

				if (isSessionInProggress) {
					Logger.Trace("Restoring session ...");
					var policy = Policy
						.Handle<HttpRequestException>()
						.Or<AuthenticationException>()
						.Or<NotImplementedException>()
						.Or<NullReferenceException>()
						.Or<AggregateException>()
						.Or<System.Exception>()
						.WaitAndRetryAsync(3, times => TimeSpan.FromSeconds(1 * times), (e, retry, _) => {
							Logger.Error(new Types.Error($"WearableManager.StartBravevanServiceTerminal(), attempt: {retry}", e));
						});

					HapticSessionConfig ongoingSession = await wearable.BleConnectedHapticDeviceDriver.GetOngoingSession();
					
					await policy.ExecuteAsync(() =>  {
						if (ongoingSession == null) {
							ongoingSession = FileRecorderSessionStartRequest.For(wearable).Convert<HapticSessionConfig>();
							Logger.Trace("FileRecorder.Start()");
							return wearable.BleConnectedHapticDeviceDriver.FileRecorder.Stop();
						} else {
							Logger.Trace("FileRecorder.Restart()");
							return wearable.BleConnectedHapticDeviceDriver.FileRecorder.Restart();
						}
					});
					Logger.Trace("Restored!");

				}
			});
			
		}

		/// <summary>
		/// This path does not go through UploadExecutionFlag, so it can overlap with
		/// UploadAndDeleteAllFaultyDeviceSessions.
		/// </summary>
		public async Task UploadAndDeleteAllDeviceLogs(BriveLiaV4Model model) {
			ThrowIfNoLocalLogsToUpload(model);
			foreach (HapticSessionConfig session in await FileRecorderSessionsApiClient.Get()) {
				await UploadSessionEpochFiles(model, session);
			}
			Logger.Info("Data uploaded without errors restart session code ");
			if (model.OngoingSession != null) {

				Logger.Trace("FileRecorder.Stop()...");
				await Task.Yield();
				await model.BleConnectedHapticDeviceDriver.FileRecorder.Stop();
				await Task.Yield();
				Logger.Trace("FileRecorder.Stop() Called");
			}
		}
		

		private async Task UploadSessionEpochFiles(BriveLiaV4Model model, HapticSessionConfig sessionConfig) {
			var policy = Policy
				.Handle<HttpRequestException>()
				.Or<AuthenticationException>()
				.WaitAndRetryAsync(4, times => TimeSpan.FromSeconds(2 * times), (e, retry, _) => {
					Logger.Error(new Types.Error($"BriveLiaV4LogsManager.UploadSessionEpochFiles(), sessionId: {sessionConfig.Id}, attempt: {retry}", e));
				});

			await policy.ExecuteAsync(async () => {
				await Task.Yield();
				Logger.Trace("Session Config: " + JsonUtil.SerializeUnityFriendly(sessionConfig));
				Logger.Trace($"Start uploading Session {sessionConfig.Id} ...");
				model.HapticLogSensorAdapter.SetDescriptors(model.SelectedFirmware, sessionConfig);
				await UploadEpochFilesFor(sessionConfig, model);
				var epochFiles = await EpochFilesApiClient.GetAllEpochFilesOf(sessionConfig);
				Logger.Trace($"You just uploaded {epochFiles.Count()} EpochFiles for session {sessionConfig.Id}");
				await System.Threading.Tasks.Task.Delay(100);
				await UploadWearableDataDecorators(epochFiles, model);
				Logger.Trace("With no errors, the WearableDataDecorators uploaded for sessionId: " + sessionConfig.Id);

				model.BriveLiaV4LogsProgressUpdater.TriggerOnStudySessionLogsUploaded(sessionConfig.Id);
			});
		}

		private async Task UploadEpochFilesFor(HapticSessionConfig sessionConfig,  BriveLiaV4Model briveLiaV4Model) {
			Logger.Trace("Getting files important for session with index " + sessionConfig.Id);
			var recordingFiles = new DirectoryInfo(BluetoothDevice.GetLogLocation(briveLiaV4Model.BleConnectedHapticDeviceDriver.DeviceType)).GetFiles(
				$"Session_{sessionConfig.Id}*.bin");
			int isz=0;
			foreach (var recordingFile in recordingFiles) {
				// The int sum only feeds the log message; its total overflows for more than 2 GB.
				isz += (int)recordingFile.Length;
				Logger.Info($"recordingFile: {recordingFile} lgth: {(int) recordingFile.Length}");
			}
			Logger.Info($"nf: {recordingFiles.Count()} size: {isz}");
			foreach (FileInfo epochFile in recordingFiles) {
				Logger.Trace("Uploading epoch: " + epochFile.FullName);
				using var epochFileStream = epochFile.OpenRead();
				using MemoryStream memoryStream = new MemoryStream((int)epochFile.Length);
	
				// Compress the data
				using(GZipStream zip = new GZipStream(memoryStream, CompressionMode.Compress, true))
				using(BinaryReader reader = new BinaryReader(epochFileStream)) {
					byte[] fileBytes = reader.ReadBytes((int)epochFile.Length);
					zip.Write(fileBytes, 0, fileBytes.Length);
				}
				memoryStream.Flush();
	
				// ToArray is taken only after the GZipStream is disposed; taking it earlier would
				// give truncated gzip data.
				byte[] compressedData = memoryStream.ToArray();
				Logger.Trace("ComppressedBytes: " + compressedData.Length);
				await EpochFilesApiClient.Upload.Invoke(new Stream[]{new MemoryStream(compressedData, false)}, (x) => x.TheParams(sessionConfig.Id));
			}
		}

		private async Task UploadWearableDataDecorators(EpochFileInfo[] epochFiles, BriveLiaV4Model wearable) {
			foreach (var epoch in epochFiles) {
				await Task.Yield();
				await WearableDataDecoratorApiClient.CreateOne(new WearableDataDecorator {
					EpochFile = epoch,
					Firmware = wearable.SelectedFirmware.Id,
				});
			}
		}

		private void ThrowIfNoLocalLogsToUpload(BriveLiaV4Model model) {
			if (StudyState.CurrentUserState.ParticipantStudyMembership == null) {
				throw new Types.Error($"{nameof(StudyBravevanDeviceUsersManager)} is not initialized");
			}
			if (model.LocalSessionsUploadable.Count == 0) {
				throw new Types.Error("no-logs", "There were no haptic logs to upload");
			}
		}
		
		
		private async Task DeleteSessionsThatFailedUploading(BriveLiaV4Model briveLiaModel) {
			Logger.Info($"briveLiaModel.LocalSessions.Count {briveLiaModel.LocalSessions.Count}");
			if (briveLiaModel.LocalSessions.Count == 0) {
				return;
			}
			foreach (HapticSessionConfig localSession in briveLiaModel.LocalSessions) {
				SensorDeviceSession sessionSensorData = await GetSensorDeviceSessionOrNull(briveLiaModel, localSession);
				Logger.Info($"sessionSensorData State: {sessionSensorData == null} ");
				if (sessionSensorData != null) {
					Logger.Info($"sessionSensorData State: {sessionSensorData.State} {localSession.Status}");
				}
				if (sessionSensorData == null || sessionSensorData.State == SensorDeviceSession.States.Faulty || sessionSensorData.State == SensorDeviceSession.States.ProcessingComplete || sessionSensorData.State == SensorDeviceSession.States.UploadCanceled) {
					// A log is deleted only when the local status is also "Faulty"; in that case
					// an existing server record is first marked Faulty as well.
					if (localSession.Status == "Faulty") {
						if (sessionSensorData != null) {
							sessionSensorData.State = SensorDeviceSession.States.Faulty;
							await StudyDataApiClient.Update(StudyState.CurrentUserState.ParticipantStudyMembership.Study, sessionSensorData);
						}
						Logger.Trace($"Deleting log {briveLiaModel.SessionLogFilePath(localSession)} due to uploading faulty state");
						File.Delete(briveLiaModel.SessionLogFilePath(localSession));
					}
				}
			}
		}
		

		private async Task<SensorDeviceSession> GetSensorDeviceSessionOrNull(BriveLiaV4Model model, HapticSessionConfig session) {
			uint sessionId = (uint)session.Id;
			return await ActivityManager.GetSensorDeviceSessionFor(model, sessionId);
		}
		
		private IEnumerable<BriveLiaV4Model> LoadAllSynchedV4BriveLiaModels() {
			foreach (BriveLiaV4Model deviceModel in StudyState.Devices.OfType<BriveLiaV4Model>()) {
				yield return deviceModel;
			}
		}
		
		private static async Task ToForeground() => await Device.InvokeOnMainThreadAsync(() => { });
	}
}
