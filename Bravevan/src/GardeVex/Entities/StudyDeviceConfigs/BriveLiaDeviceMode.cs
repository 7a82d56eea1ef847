/*
 * Abstract base for device operating modes, each carrying a name and the set of wearable sensors
 * that mode turns on.
 */
using System.Collections.Generic;

namespace Bravevan.GardeVex.Entities.StudyDeviceConfigs
{
    public abstract class BriveLiaDeviceMode
    {
        public string Name { get; set; }
        public IEnumerable<WearableSensors> ActiveSensors { get; set; }
        
        protected BriveLiaDeviceMode()
        {
            
        }
    }
}
