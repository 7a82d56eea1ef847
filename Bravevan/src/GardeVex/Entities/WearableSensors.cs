/*
 * Eight sensor kinds numbered 0 to 7 in declaration order, with SessionEvents highest.
 */
namespace Bravevan.GardeVex.Entities
{
    public enum WearableSensors
    {
        Motion,
        Battery,
        HeartRate,
        Actigraphy,
        Environment,
        SkinTemperature,
        SkinConductivity,
        SessionEvents // Keep as last
    }
}
