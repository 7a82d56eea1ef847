// Stand-in for Mono.Android's Android.Manifest: the permission names.
namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string BluetoothConnect = "android.permission.BLUETOOTH_CONNECT";
            public const string BluetoothScan = "android.permission.BLUETOOTH_SCAN";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string RecordAudio = "android.permission.RECORD_AUDIO";
        }
    }
}
