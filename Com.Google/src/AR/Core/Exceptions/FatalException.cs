/*
 * Binds the Java class com/google/ar/core/exceptions/FatalException as a managed subclass of
 * Java.Lang.RuntimeException. Unlike its neighbours it has three public constructors, and the
 * third passes a Throwable cause alongside the message. The static _members object supplies the
 * JNI identity to every property and constructor. Each public constructor marshals its arguments
 * into a stack array, creates the Java object with a matched start and finish call, and then
 * releases any temporary references in finally.
 */
using _Microsoft.Android.Resource.Designer;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using Object = Java.Lang.Object;

namespace Com.Google.AR.Core.Exceptions;

/// <summary>
/// Pairs this type with its Java class. DoNotGenerateAcw keeps the build from emitting a Java
/// wrapper for it.
/// </summary>
[global::Android.Runtime.Register("com/google/ar/core/exceptions/FatalException", DoNotGenerateAcw=true)]
public class FatalException : global::Java.Lang.RuntimeException {
	internal new static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Adopts an existing Java reference. The ownership flag decides whether this peer takes it
	/// over or only borrows it.
	/// </summary>
	protected FatalException (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe FatalException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}


	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
	public unsafe FatalException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		nint native_message = JNIEnv.NewString (message);
		__args [0] = new JniArgumentValue (native_message);
		try {
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_message);
		}
	}


	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
	public unsafe FatalException (string? message, global::Java.Lang.Throwable? cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		nint native_message = JNIEnv.NewString (message);
		__args [0] = new JniArgumentValue (native_message);
		// A null cause is passed to Java as a null reference, and a non-null cause passes the
		// handle of its existing Java object.
		__args [1] = new JniArgumentValue (cause == null ? IntPtr.Zero : cause.Handle);
		try {
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
		} finally {
			// Only the message string was created here, so it is the only local reference deleted.
			// The cause's reference belongs to the cause object.
			JNIEnv.DeleteLocalRef (native_message);
			// Keeps the cause wrapper reachable until the Java constructor has used its handle, so
			// it cannot be collected during the call.
			GC.KeepAlive (cause);
		}
	}
	/// <summary>
	/// Static JNI identity shared by every instance. It is initialized before any constructor or
	/// property here can read it.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ar/core/exceptions/FatalException", typeof (FatalException));
}
