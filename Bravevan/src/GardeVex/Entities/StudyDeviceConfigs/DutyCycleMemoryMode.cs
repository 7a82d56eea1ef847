/*
 * Mode that alternates an on period with an off period; both durations stay zero until a caller
 * assigns them.
 */
using System;

namespace Bravevan.GardeVex.Entities.StudyDeviceConfigs
{
    public class DutyCycleMemoryMode : BriveLiaDeviceMode
    {
        public TimeSpan OnCycleDuration { get; set; } = TimeSpan.Zero;
        public TimeSpan OffCycleDuration { get; set; } = TimeSpan.Zero;
        
        public DutyCycleMemoryMode()
        {
            
        }
    }
}
