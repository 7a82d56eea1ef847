/*
 * Power meter makers. Unknown is listed first, so it is the default value 0.
 */
namespace Bravevan.BikePowerMeter.Entities
{
    public enum SupportedManufacturers
    {
        Unknown,
        Saris,
        Tacx,
        WahooFitness,
        Assioma
    }
}
