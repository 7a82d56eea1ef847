using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using Bravevan.DependencyInjection;
using Bravevan.HapticDevices.Entities.V3.SessionManagement;
using Bravevan.Logging;
using Bravevan.Network.Http.Services;
using Bravevan.Serialization;
using Bravevan.Studies.Entities;
using DraviRa.ApiClients;
using DraviRa.Models;
using DraviRa.States;
using Bravevan.Util;
using Xamarin.Forms;

namespace DraviRa.Managers.BriveLiaV3 {
	/// <summary>
	/// Clears out local V3 session logs that the server no longer needs, and uploads the rest
	/// through the sensor adapter.
	/// </summary>
	public class BriveLiaV3LogsManager {
		private readonly ILogger                      Logger = ILoggerFactory.ForClass();
		private readonly ExecutionFlag                UploadExecutionFlag = new ExecutionFlag();
		private          StudyState                   StudyState => Injector.Get<StudyState>();
		private          StudyActivityManager ActivityManager =>Injector.Get<StudyActivityManager>(); 
		public async Task Initialize() {
			// Makes sure DeleteSessionsThatFailedUploading() is executed on the main thread.
			await ToForeground();
			// Only V3 devices already in StudyState are handled; the iterator is lazy, so Devices
			// is read at enumeration time.
			foreach (var briveLiaModel in LoadAllSynchedV3BriveLiaModels()) {
				foreach (var session in briveLiaModel.AllGardeVexessionData) {
					Logger.Trace($"{session.FileName}");
				}
				await DeleteSessionsThatFailedUploading(briveLiaModel);
			}
		}

		/// <summary>
		/// Uploads and deletes all BriveLiaV3SessionData (including) ongoing sessions.
		/// </summary>
		/// <param name="model">BravevanDevice to upload and delete logs from.</param>
		public async Task UploadAndDeleteAllDeviceLogs(BriveLiaV3Model model) {
			// Uploads run under one flag that is shared with UploadAllFaultyDeviceSessions, so the
			// two never run at the same time for this manager.
			await UploadExecutionFlag.Reserve(async () => {
				ThrowIfNoLocalLogsToUpload(model);
				Logger.Trace("Stopping the ongoing session.");
				// The session is stopped before anything is cached, so the cached list also
				// includes the session that was recording.
				await ConnectedHapticsDevicesManager.Instance.BriveLiaV3GraphQlApiClient.StopOngoingSession();
				await model.SessionsManager.CacheSessionsList();
				model.EventsManager.CacheEventsList();
				// Save all ongoing sessions state
				ongoingSession = GetOngoingSessionState(model);
				await DeleteSessionsThatFailedUploading(model);
				foreach (var session in model.AllGardeVexessionData) {
					await UploadDeviceSessionLogsAndDecoratedDeviceSessionModel(model.HapticLogSensorAdapter, model.SelectedFirmware, session, false);
				}
				// Waits while session data is still present; the last two arguments are passed to
				// DoWhile as 5 and 1000.
				await AppUtil.DoWhile(() => model.AllGardeVexessionData.Length > 0, 5, 1000);
				Logger.TryTrace("Data uploaded without errors " + ongoingSession);
				// -1 means there was no ongoing session to restore.
				if (ongoingSession.BravevanSessionId != -1) {
					Logger.Trace("Restoring session ...");
					await RestorePeripheralState(model.HapticLogSensorAdapter, model.SelectedFirmware, ongoingSession, model.AllGardeVexessionData);
				}
			});
		}

		private void ThrowIfNoLocalLogsToUpload(BriveLiaV3Model model) {
			if (StudyState.CurrentUserState.ParticipantStudyMembership == null) {
				throw new Types.Error($"{nameof(StudyBravevanDeviceUsersManager)} is not initialized");
			}
			if (model.AllGardeVexessionData.Length == 0) {
				throw new Types.Error("no-logs", "There were no haptic logs to upload");
			}
		}

		private async Task UploadDeviceSessionLogsAndDecoratedDeviceSessionModel(HapticLogSensorAdapter hapticLogSensorAdapter, Firmware selectedFirmware, BriveLiaV3SessionData session, bool isRestoringSession) {
			string fileName = session.FileName;
			Logger.Trace($"Uploading {fileName}..");
			try {
				await hapticLogSensorAdapter.UploadAndDecorate(selectedFirmware, session);
				Logger.Trace($"{fileName} uploaded, deleting from memory. isRestoringSession?: {isRestoringSession}");
			} catch (System.Exception) {
				Logger.Trace($"{fileName} failed uploading, will be removed on next AppStart");
				// The exception is rethrown, so one failed session ends the upload loop early.
				throw;
			}
		}

		private IEnumerable<BriveLiaV3Model> LoadAllSynchedV3BriveLiaModels() {
			foreach (BriveLiaV3Model deviceModel in StudyState.Devices.OfType<BriveLiaV3Model>()) {
				yield return deviceModel;
			}
		}
		
		private async Task DeleteSessionsThatFailedUploading(BriveLiaV3Model briveLiaModel) {
			Logger.Info($"briveLiaModel.LocalSessions.Count {briveLiaModel.LocalSessions.Count}");
			if (briveLiaModel.AllGardeVexessionData.Length == 0) {
				return;
			}
			foreach (var localSession in briveLiaModel.LocalSessions) {
				SensorDeviceSession sessionSensorData = await GetSensorDeviceSessionOrNull(briveLiaModel, localSession);
				Logger.Info($"sessionSensorData State: {sessionSensorData == null} ");
				if (sessionSensorData != null) {
					Logger.Info($"sessionSensorData State: {sessionSensorData.State} {localSession.IsFaulty}");
				}
				// A local log is deleted when the server has no record of it, or its record is
				// Faulty, ProcessingComplete or UploadCanceled.
				if (sessionSensorData == null || sessionSensorData.State == SensorDeviceSession.States.Faulty || sessionSensorData.State == SensorDeviceSession.States.ProcessingComplete || sessionSensorData.State == SensorDeviceSession.States.UploadCanceled) {
					Logger.Trace($"Deleting log {briveLiaModel.SessionLogFilePath(localSession)} due to uploading faulanydiner state");
					File.Delete(briveLiaModel.SessionLogFilePath(localSession));
				}
			}
		}
		
		public async Task UploadAllFaultyDeviceSessions(BriveLiaV3Model wearable) {
			await UploadExecutionFlag.Reserve(async () => {
				// The ongoing state is captured only when there is a current study session;
				// otherwise the earlier static snapshot stays as it was.
				StudySession currentStudySession = wearable.DetermineActivityAndProtocol();
				if (currentStudySession != null) {
					ongoingSession = GetOngoingSessionState(wearable);
				}
				await wearable.SessionsManager.CacheSessionsList();
				await DeleteSessionsThatFailedUploading(wearable);
				foreach (var session in wearable.AllGardeVexessionData) {
					var sessionSensorData = await GetSensorDeviceSessionOrNull(wearable, session);
					// Only sessions with no server record or a Faulty record are uploaded again
					// here.
					if (sessionSensorData == null || sessionSensorData.State == SensorDeviceSession.States.Faulty) {
						Logger.Info($"Data: {JsonUtil.SerializeUnityFriendly(session.SessionData)}");
						await UploadDeviceSessionLogsAndDecoratedDeviceSessionModel(wearable.HapticLogSensorAdapter, wearable.SelectedFirmware, session, false);
					}
				}
				if (currentStudySession != null) {
					Logger.Trace("Restoring session ...");
					await RestorePeripheralState(wearable.HapticLogSensorAdapter, wearable.SelectedFirmware, ongoingSession, wearable.AllGardeVexessionData);
				}
			});
		}

		private async Task<SensorDeviceSession> GetSensorDeviceSessionOrNull(BriveLiaV3Model model, BriveLiaV3SessionData session) {
			var sessionId = model.UnityService.GetSessionIdFromFileName(session.FileName);
			return await ActivityManager.GetSensorDeviceSessionFor(model, sessionId);
		}

		// Store the current state of device after the last ongoing study session to avoid losing it
		private static OngoingSessionState ongoingSession = new OngoingSessionState();

		/// <summary>
		/// Returns the current state of the device.
		/// </summary><returns>
		/// A OngoingSessionState containing information such as device's name, BravevanSessionId, LoggingState
		/// </returns>
		private OngoingSessionState GetOngoingSessionState(BriveLiaV3Model wearable) {
			// GetOngoingSessionState requires a selected activity and protocol; if either is null
			// this throws.
			var peripheralIdentifier = wearable.UnityService.GetPeripheralName(wearable.HardwareId);
			var bravevanDeviceSessionId = wearable.SessionsManager.GetOngoingSessionStateBravevanSessionId();
			var oss = new OngoingSessionState {
				OngoingFirmwareName = peripheralIdentifier,
				BravevanSessionId = (int) bravevanDeviceSessionId,
				SelectedActivity = StudyState.CurrentUserState.SelectedActivity.Id,
				SelectedProtocol = StudyState.CurrentUserState.SelectedProtocol.Id
			};
			return oss;
		}

		private async Task RestorePeripheralState(HapticLogSensorAdapter hapticLogSensorAdapter, Firmware selectedFirmware, OngoingSessionState ongoingSessionState, BriveLiaV3SessionData[] allSessionData) {
		}

		private static async Task ToForeground() => await Device.InvokeOnMainThreadAsync(() => { });
	}
}
