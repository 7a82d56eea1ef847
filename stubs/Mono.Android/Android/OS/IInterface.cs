// Stand-in for Mono.Android's Android.OS.IInterface, the base of an AIDL interface.
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/IInterface", "", "Android.OS.IInterfaceInvoker")]
    public interface IInterface : IJavaObject
    {
        IBinder AsBinder();
    }
}
