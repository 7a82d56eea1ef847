// Stand-in for the RxJava 3 binding's core types: Java streams (Flowable, Single, Completable) that managed code
// subscribes to with consumers and actions, and the Observable and Scheduler types passed by handle.
using System;
using Android.Runtime;
using Java.Interop;
using ReactiveX.RxJava3.Disposables;
using ReactiveX.RxJava3.Functions;

namespace ReactiveX.RxJava3.Core
{
	/// <summary>
	/// Only map and two subscribe overloads are bound here, of Flowable's many operators; the Java
	/// Flowable is abstract, while this class is concrete.
	/// </summary>
	[global::Android.Runtime.Register ("io/reactivex/rxjava3/core/Flowable", DoNotGenerateAcw=true)]
	public class Flowable : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/reactivex/rxjava3/core/Flowable", typeof (Flowable));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Flowable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("map", "(Lio/reactivex/rxjava3/functions/Function;)Lio/reactivex/rxjava3/core/Flowable;", "")]
		public unsafe global::ReactiveX.RxJava3.Core.Flowable Map (IFunction mapper)
		{
			const string __id = "map.(Lio/reactivex/rxjava3/functions/Function;)Lio/reactivex/rxjava3/core/Flowable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((mapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapper).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (mapper);
			}
		}

		[Register ("subscribe", "(Lio/reactivex/rxjava3/functions/Consumer;Lio/reactivex/rxjava3/functions/Consumer;)Lio/reactivex/rxjava3/disposables/Disposable;", "")]
		public unsafe global::ReactiveX.RxJava3.Disposables.IDisposable Subscribe (IConsumer onNext, IConsumer onError)
		{
			const string __id = "subscribe.(Lio/reactivex/rxjava3/functions/Consumer;Lio/reactivex/rxjava3/functions/Consumer;)Lio/reactivex/rxjava3/disposables/Disposable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((onNext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onNext).Handle);
				__args [1] = new JniArgumentValue ((onError == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onError).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Disposables.IDisposable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (onNext);
				global::System.GC.KeepAlive (onError);
			}
		}

		[Register ("subscribe", "(Lio/reactivex/rxjava3/functions/Consumer;Lio/reactivex/rxjava3/functions/Consumer;Lio/reactivex/rxjava3/functions/Action;)Lio/reactivex/rxjava3/disposables/Disposable;", "")]
		public unsafe global::ReactiveX.RxJava3.Disposables.IDisposable Subscribe (IConsumer onNext, IConsumer onError, IAction onComplete)
		{
			const string __id = "subscribe.(Lio/reactivex/rxjava3/functions/Consumer;Lio/reactivex/rxjava3/functions/Consumer;Lio/reactivex/rxjava3/functions/Action;)Lio/reactivex/rxjava3/disposables/Disposable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((onNext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onNext).Handle);
				__args [1] = new JniArgumentValue ((onError == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onError).Handle);
				__args [2] = new JniArgumentValue ((onComplete == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onComplete).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Disposables.IDisposable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (onNext);
				global::System.GC.KeepAlive (onError);
				global::System.GC.KeepAlive (onComplete);
			}
		}
	}

	/// <summary>
	/// Only map and subscribe with two consumers are bound here; like Flowable, the Java Single is
	/// abstract while this class is concrete.
	/// </summary>
	[global::Android.Runtime.Register ("io/reactivex/rxjava3/core/Single", DoNotGenerateAcw=true)]
	public class Single : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/reactivex/rxjava3/core/Single", typeof (Single));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Single (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("map", "(Lio/reactivex/rxjava3/functions/Function;)Lio/reactivex/rxjava3/core/Single;", "")]
		public unsafe global::ReactiveX.RxJava3.Core.Single Map (IFunction mapper)
		{
			const string __id = "map.(Lio/reactivex/rxjava3/functions/Function;)Lio/reactivex/rxjava3/core/Single;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((mapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapper).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (mapper);
			}
		}

		[Register ("subscribe", "(Lio/reactivex/rxjava3/functions/Consumer;Lio/reactivex/rxjava3/functions/Consumer;)Lio/reactivex/rxjava3/disposables/Disposable;", "")]
		public unsafe global::ReactiveX.RxJava3.Disposables.IDisposable Subscribe (IConsumer onSuccess, IConsumer onError)
		{
			const string __id = "subscribe.(Lio/reactivex/rxjava3/functions/Consumer;Lio/reactivex/rxjava3/functions/Consumer;)Lio/reactivex/rxjava3/disposables/Disposable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((onSuccess == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onSuccess).Handle);
				__args [1] = new JniArgumentValue ((onError == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onError).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Disposables.IDisposable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (onSuccess);
				global::System.GC.KeepAlive (onError);
			}
		}
	}

	/// <summary>
	/// Only subscribe with an action and a consumer is bound here; the Java Completable is abstract
	/// while this class is concrete.
	/// </summary>
	[global::Android.Runtime.Register ("io/reactivex/rxjava3/core/Completable", DoNotGenerateAcw=true)]
	public class Completable : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/reactivex/rxjava3/core/Completable", typeof (Completable));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Completable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("subscribe", "(Lio/reactivex/rxjava3/functions/Action;Lio/reactivex/rxjava3/functions/Consumer;)Lio/reactivex/rxjava3/disposables/Disposable;", "")]
		public unsafe global::ReactiveX.RxJava3.Disposables.IDisposable Subscribe (IAction onComplete, IConsumer onError)
		{
			const string __id = "subscribe.(Lio/reactivex/rxjava3/functions/Action;Lio/reactivex/rxjava3/functions/Consumer;)Lio/reactivex/rxjava3/disposables/Disposable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((onComplete == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onComplete).Handle);
				__args [1] = new JniArgumentValue ((onError == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onError).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Disposables.IDisposable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (onComplete);
				global::System.GC.KeepAlive (onError);
			}
		}
	}

	/// <summary>
	/// No Observable method is bound here, so an Observable can only be passed along by handle; the
	/// Java class is abstract while this one is concrete.
	/// </summary>
	[global::Android.Runtime.Register ("io/reactivex/rxjava3/core/Observable", DoNotGenerateAcw=true)]
	public class Observable : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/reactivex/rxjava3/core/Observable", typeof (Observable));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Observable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// No Scheduler method is bound here; a scheduler can only be passed along by handle.
	/// </summary>
	[global::Android.Runtime.Register ("io/reactivex/rxjava3/core/Scheduler", DoNotGenerateAcw=true)]
	public abstract class Scheduler : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/reactivex/rxjava3/core/Scheduler", typeof (Scheduler));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Scheduler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
