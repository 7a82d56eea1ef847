/*
 * Picks the next session id to start on a wearable for a given study activity. The current study's
 * activities, sorted by Id, each get a block of 100 ids: the first starts at 100, the second at
 * 200, and so on. The V3 and V4 overloads differ only in how they read the ids already on the
 * device, from SessionsCache or SessionIdsCache, keeping those inside the activity's block. Both
 * then use the same rule to choose an id within the block.
 */
using System.Collections.Generic;
using System.Linq;
using Bravevan.DependencyInjection;
using Bravevan.HapticDevices.Entities.V3.SessionManagement;
using Bravevan.Studies.Entities;
using DraviRa.Dtos.HapticDevice;
using DraviRa.Models;
using DraviRa.States;

namespace DraviRa.Managers.Wearables {
	public static class BravevanDeviceSessionIdGenerator {
		private static StudyState StudyState => Injector.Get<StudyState>();
		
		public static uint GetNextSessionIdFor(
			BriveLiaV3Model wearableModel,
			StudyActivity activity
		) {
			var activityToBaseSessionIdMap = GetActivityToBaseSessionIdMap();
			// Throws KeyNotFoundException when the activity is not among the current study's
			// activities. The map is rebuilt on every call, so it always follows StudyState.
			var baseSessionIdForActivity = activityToBaseSessionIdMap[activity];
			var sessionsIdForActivity = GetSessionsForActivityOnWearable(wearableModel, baseSessionIdForActivity);
			return GetNextSessionIdInBlock(sessionsIdForActivity.Select(session => session.SessionId), baseSessionIdForActivity);
		}
		
		public static uint GetNextSessionIdFor(
			BriveLiaV4Model wearableModel,
			StudyActivity activity
		) {
			var activityToBaseSessionIdMap = GetActivityToBaseSessionIdMap();
			var baseSessionIdForActivity = activityToBaseSessionIdMap[activity];
			var sessionsIdForActivity = GetSessionIdsForActivityOnWearable(wearableModel, baseSessionIdForActivity);
			return GetNextSessionIdInBlock(sessionsIdForActivity, baseSessionIdForActivity);
		}

		private static uint GetNextSessionIdInBlock(
			IEnumerable<uint> sessionsIdForActivity,
			uint baseSessionIdForActivity
		) {
			if (sessionsIdForActivity.Any()) {
				// This returns the next id after the highest in the block, for example 203 when
				// 200 and 202 are in use. If base+99 is in use, the lowest free id in the block is
				// returned instead, or base when no id in the block is free.
				var nextSessionId = sessionsIdForActivity.Max() + 1;
				if (nextSessionId < baseSessionIdForActivity + 100) {
					return nextSessionId;
				}
				for (uint sessionId = baseSessionIdForActivity; sessionId < baseSessionIdForActivity + 100; sessionId++) {
					if (!sessionsIdForActivity.Contains(sessionId)) {
						return sessionId;
					}
				}
			}

			// With no ids in use, the block's base is the first id, for example 300 for the third
			// activity.
			return baseSessionIdForActivity;
		}
		
		private static IEnumerable<SessionInfo> GetSessionsForActivityOnWearable(
			BriveLiaV3Model wearableModel,
			uint baseSessionIdForActivity
		) {
			return wearableModel.SessionsCache
				.Where(session =>
					session.SessionId >= baseSessionIdForActivity &&
					session.SessionId < baseSessionIdForActivity + 100
				);
		}
		
		private static IEnumerable<uint> GetSessionIdsForActivityOnWearable(
			BriveLiaV4Model wearableModel,
			uint baseSessionIdForActivity
		) {
			return wearableModel.SessionIdsCache
				.Where(sessionId =>
					sessionId >= baseSessionIdForActivity &&
					sessionId < baseSessionIdForActivity + 100
				);
		}

		private static Dictionary<StudyActivity, uint> GetActivityToBaseSessionIdMap() {
			var activities = StudyState.StudyActivities.OrderBy(activity => activity.Id).ToArray();
			var map = new Dictionary<StudyActivity, uint>();
			for (int i = 0; i < activities.Length; i++) {
				// The second activity by Id gets 200 and owns ids 200 to 299. The value is
				// computed as an int and then cast to uint.
				map.Add(activities[i], (uint) ((i + 1) * 100));
			}
			return map;
		}
	}
}
