/*
 * Maps the Java class com/google/ar/core/exceptions/CameraNotAvailableException onto a managed
 * subclass of Java.Lang.Exception, so C# code can catch it as its own type. One static
 * peer-members object holds the JNI class name and the managed type, and the overridden properties
 * return it to the binding runtime. Each public constructor builds a new Java object in two steps,
 * start and then finish, and both steps must name the same JNI signature.
 */
using _Microsoft.Android.Resource.Designer;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using Object = Java.Lang.Object;

namespace Com.Google.AR.Core.Exceptions;

/// <summary>
/// DoNotGenerateAcw tells the build to use the existing Java class and not to generate a callable
/// wrapper for this type.
/// </summary>
[global::Android.Runtime.Register("com/google/ar/core/exceptions/CameraNotAvailableException", DoNotGenerateAcw=true)]
public class CameraNotAvailableException : global::Java.Lang.Exception {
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

	protected CameraNotAvailableException (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe CameraNotAvailableException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means a Java object is already bound to this instance, so no second one
		// is created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// Passing GetType() lets a managed subclass be allocated under its own Java type.
			// FinishCreateInstance then completes construction with the same signature and
			// arguments.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}


	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
	public unsafe CameraNotAvailableException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
			// The temporary Java string is freed on both the normal and the exception path,
			// because it is only needed for the constructor call.
			JNIEnv.DeleteLocalRef (native_message);
		}
	}
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ar/core/exceptions/CameraNotAvailableException", typeof (CameraNotAvailableException));
}
