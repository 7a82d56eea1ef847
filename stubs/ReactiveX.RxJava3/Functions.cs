// Stand-in for the RxJava 3 binding's functional interfaces, which managed code implements to hear from a Java stream.
using System;
using Android.Runtime;
using Java.Interop;

namespace ReactiveX.RxJava3.Functions
{
	/// <summary>
	/// This stub defines none of the invoker types these attributes name, unlike the binding, which
	/// pairs each interface with one.
	/// </summary>
	[Register ("io/reactivex/rxjava3/functions/Consumer", "", "ReactiveX.RxJava3.Functions.IConsumerInvoker")]
	public interface IConsumer : IJavaObject, IJavaPeerable {
		[Register ("accept", "(Ljava/lang/Object;)V", "GetAccept_Ljava_lang_Object_Handler:ReactiveX.RxJava3.Functions.IConsumerInvoker, ReactiveX.RxJava3")]
		void Accept (global::Java.Lang.Object t);
	}

	[Register ("io/reactivex/rxjava3/functions/Function", "", "ReactiveX.RxJava3.Functions.IFunctionInvoker")]
	public interface IFunction : IJavaObject, IJavaPeerable {
		[Register ("apply", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetApply_Ljava_lang_Object_Handler:ReactiveX.RxJava3.Functions.IFunctionInvoker, ReactiveX.RxJava3")]
		global::Java.Lang.Object Apply (global::Java.Lang.Object t);
	}

	[Register ("io/reactivex/rxjava3/functions/Action", "", "ReactiveX.RxJava3.Functions.IActionInvoker")]
	public interface IAction : IJavaObject, IJavaPeerable {
		[Register ("run", "()V", "GetRunHandler:ReactiveX.RxJava3.Functions.IActionInvoker, ReactiveX.RxJava3")]
		void Run ();
	}
}
