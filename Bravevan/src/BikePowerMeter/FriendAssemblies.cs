using System.Runtime.CompilerServices;

// The Android layer fills in a power meter's DeviceInfo (its internal setters) from the pages it receives.
[assembly: InternalsVisibleTo("Bravevan.Droid")]
