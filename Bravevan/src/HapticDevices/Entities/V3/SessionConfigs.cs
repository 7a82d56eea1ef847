/*
 * Pairs a session's info with a sensor configuration, both set once in the constructor and
 * read-only afterwards.
 */
using Bravevan.HapticDevices.Entities.V3.SessionManagement;

namespace Bravevan.HapticDevices.Entities.V3
{
	public class SessionConfigs
	{
		public SessionInfo SessionInfo { get; }
		public SelbeVan.HapticDevices.Entities.V3.SensorsConfigs SensorsConfigs { get; }

		public SessionConfigs(SessionInfo sessionInfo, SelbeVan.HapticDevices.Entities.V3.SensorsConfigs sensorsConfigs)
		{
			SessionInfo = sessionInfo;
			SensorsConfigs = sensorsConfigs;
		}
	}
}
