/*
 * Binds the Java interface IAntServiceAidl, whose one method getComponent maps an int to an
 * IBinder, via a handler on IAntServiceAidlInvoker.
 */
using Java.Interop;


namespace Com.Evralix.Ant.Ipc.Aidl {
	[global::Android.Runtime.Register ("com/evralix/ant/ipc/aidl/IAntServiceAidl", "", "Com.Evralix.Ant.Ipc.Aidl.IAntServiceAidlInvoker")]
	public interface IAntServiceAidl : global::Android.OS.IInterface, global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("getComponent", "(I)Landroid/os/IBinder;", "GetGetComponent_IHandler:Com.Evralix.Ant.Ipc.Aidl.IAntServiceAidlInvoker, AntPlusLibrary.Droid")]
		global::Android.OS.IBinder GetComponent (int p0);

	}
}
