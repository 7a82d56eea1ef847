// Stand-in for the RxJava 3 binding's Disposable: what a subscription to a Java stream returns, to end it.
using System;
using Android.Runtime;
using Java.Interop;

namespace ReactiveX.RxJava3.Disposables
{
	[Register ("io/reactivex/rxjava3/disposables/Disposable", "", "ReactiveX.RxJava3.Disposables.IDisposableInvoker")]
	public interface IDisposable : IJavaObject, IJavaPeerable {
		bool IsDisposed {
			[Register ("isDisposed", "()Z", "GetIsDisposedHandler:ReactiveX.RxJava3.Disposables.IDisposableInvoker, ReactiveX.RxJava3")]
			get;
		}

		/// <summary>
		/// Java's dispose(): ends the subscription. It hides IJavaObject's Dispose, which only lets go of the handle.
		/// </summary>
		[Register ("dispose", "()V", "GetDisposeHandler:ReactiveX.RxJava3.Disposables.IDisposableInvoker, ReactiveX.RxJava3")]
		new void Dispose ();
	}

	[global::Android.Runtime.Register ("io/reactivex/rxjava3/disposables/Disposable", DoNotGenerateAcw=true)]
	internal class IDisposableInvoker : global::Java.Lang.Object, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/reactivex/rxjava3/disposables/Disposable", typeof (IDisposableInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IDisposableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public unsafe bool IsDisposed {
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isDisposed.()Z", this, null);
			}
		}

		unsafe void IDisposable.Dispose ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("dispose.()V", this, null);
		}
	}
}
