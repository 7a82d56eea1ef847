/*
 * Operating mode with no settings beyond the shared name and sensors.
 */
namespace Bravevan.GardeVex.Entities.StudyDeviceConfigs
{
    public class MemoryMode : BriveLiaDeviceMode
    {
        public MemoryMode()
        {
        }
    }
}
