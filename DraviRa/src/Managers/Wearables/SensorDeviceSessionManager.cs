/*
 * Reconciles the study's sensor-device session records with the sessions a wearable reports. It
 * changes record states in place and returns whether any record changed. Both overloads keep only
 * records for the wearable's device type and device id, then make two passes. In the first,
 * scheduled records become Triggered unless they match the wearable's ongoing session. In the
 * second, triggered or uploading records whose id the wearable does not list become Faulty.
 */
using System.Collections.Generic;
using System.Linq;
using Bravevan.HapticDevices.Entities.V3.SessionManagement;
using DraviRa.Managers.Studies;
using DraviRa.Models;
using Bravevan.Studies.Entities;
using Bravevan.Util;

namespace DraviRa.Managers.Wearables {
	public class SensorDeviceSessionManager {
		public static bool Synchronize(BriveLiaV3Model bravevanDeviceModel, SensorDeviceSession[] allDeviceSessionOfStudySession) {
			bool sessionsChanges = false;
			// Records store session ids as strings, so the numeric id is formatted as text before
			// comparing.
			bool haveSessionOnWearable(SensorDeviceSession sensorDeviceSessionRecord) {
				List<SessionInfo> sessions = bravevanDeviceModel.SessionsCache;
				return sessions.Any(
					s => sensorDeviceSessionRecord.DeviceSessionId ==  $"{s.SessionId}"
				);
			}

			// This deferred query runs again for each loop, but its filter does not read State, so
			// both loops see the same records. A null DeviceId on the model matches records whose
			// DeviceId is empty.
			var bravevanDeviceSessionRecords = allDeviceSessionOfStudySession
				.Where(ds => ds.DeviceType == DeviceTypes.BravevanV3 && ds.DeviceId == (bravevanDeviceModel.DeviceId ?? ""));

			foreach (SensorDeviceSession sensorDeviceSessionRecord in bravevanDeviceSessionRecords) {
				if (sensorDeviceSessionRecord.State == SensorDeviceSession.States.Scheduled) {
					// A scheduled record that matches the ongoing session id stays Scheduled, and
					// every other scheduled record becomes Triggered. For example, with ongoing
					// session 205, "205" is left alone and "206" is triggered.
					if (bravevanDeviceModel.HasAnOngoingSession) {
						if (sensorDeviceSessionRecord.DeviceSessionId != $"{bravevanDeviceModel.OngoingSession.SessionId}") {
							sensorDeviceSessionRecord.State = SensorDeviceSession.States.Triggered;
							sessionsChanges = true;
						}
					} else {
						sensorDeviceSessionRecord.State = SensorDeviceSession.States.Triggered;
						sessionsChanges = true;
					}
				}
			}

			// Because this runs after the first loop, a record just set to Triggered whose id is
			// missing from SessionsCache also becomes Faulty in the same call.
			foreach (SensorDeviceSession sensorDeviceSessionRecord in bravevanDeviceSessionRecords) {
				if (
					(sensorDeviceSessionRecord.State == SensorDeviceSession.States.Triggered ||
					 sensorDeviceSessionRecord.State == SensorDeviceSession.States.UploadInProgress) &&
					!haveSessionOnWearable(sensorDeviceSessionRecord)
				) {
					sensorDeviceSessionRecord.State = SensorDeviceSession.States.Faulty;
					sessionsChanges = true;
				}
			}

			return sessionsChanges;
		}
		
		
		/// <summary>
		/// Same steps as the V3 overload, but for BravevanV4 records. The ongoing id comes from
		/// OngoingSession.Config.Id and the known ids from SessionIdsCache.
		/// </summary>
		public static bool Synchronize(BriveLiaV4Model bravevanDeviceModel, SensorDeviceSession[] allDeviceSessionOfStudySession) {
			bool sessionsChanges = false;
			bool haveSessionOnWearable(SensorDeviceSession sensorDeviceSessionRecord) {
				var sessionIds = bravevanDeviceModel.SessionIdsCache;
				return sessionIds.Any(
					sessionId => sensorDeviceSessionRecord.DeviceSessionId ==  $"{sessionId}"
				);
			}

			var bravevanDeviceSessionRecords = allDeviceSessionOfStudySession
				.Where(ds => ds.DeviceType == DeviceTypes.BravevanV4 && ds.DeviceId == (bravevanDeviceModel.DeviceId ?? ""));

			foreach (SensorDeviceSession sensorDeviceSessionRecord in bravevanDeviceSessionRecords) {
				if (sensorDeviceSessionRecord.State == SensorDeviceSession.States.Scheduled) {
					if (bravevanDeviceModel.HasAnOngoingSession) {
						if (sensorDeviceSessionRecord.DeviceSessionId != $"{bravevanDeviceModel.OngoingSession.Config.Id}") {
							sensorDeviceSessionRecord.State = SensorDeviceSession.States.Triggered;
							sessionsChanges = true;
						}
					} else {
						sensorDeviceSessionRecord.State = SensorDeviceSession.States.Triggered;
						sessionsChanges = true;
					}
				}
			}

			foreach (SensorDeviceSession sensorDeviceSessionRecord in bravevanDeviceSessionRecords) {
				if (
					(sensorDeviceSessionRecord.State == SensorDeviceSession.States.Triggered ||
					 sensorDeviceSessionRecord.State == SensorDeviceSession.States.UploadInProgress) &&
					!haveSessionOnWearable(sensorDeviceSessionRecord)
				) {
					sensorDeviceSessionRecord.State = SensorDeviceSession.States.Faulty;
					sessionsChanges = true;
				}
			}

			return sessionsChanges;
		}
	}
}
