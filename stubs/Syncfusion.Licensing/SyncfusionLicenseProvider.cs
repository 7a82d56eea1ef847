// Stand-in for Syncfusion.Licensing: no licence key is ever taken as valid here.
namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        /// <summary>
        /// Validates nothing and records nothing: the controls stay unlicensed whatever key is given.
        /// </summary>
        public static void RegisterLicense(string licenseKey)
        {
        }
    }
}
