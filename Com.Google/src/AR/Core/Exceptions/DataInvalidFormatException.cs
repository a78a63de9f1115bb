/*
 * Wraps the Java class com/google/ar/core/exceptions/DataInvalidFormatException as a managed
 * subclass of Java.Lang.IllegalArgumentException. Handlers written for IllegalArgumentException
 * therefore also receive it. The static _members object ties the managed type to its Java name and
 * is read by every override and constructor. New instances get their Java object from a two-step
 * creation call keyed by JNI signature.
 */
using _Microsoft.Android.Resource.Designer;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using Object = Java.Lang.Object;

namespace Com.Google.AR.Core.Exceptions;

/// <summary>
/// The registered Java name must match the real class exactly. The runtime uses it to pair thrown
/// Java objects with this managed type.
/// </summary>
[global::Android.Runtime.Register("com/google/ar/core/exceptions/DataInvalidFormatException", DoNotGenerateAcw=true)]
public class DataInvalidFormatException : global::Java.Lang.IllegalArgumentException {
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

	protected DataInvalidFormatException (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe DataInvalidFormatException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means the Java peer exists, so creating another would leave
		// two Java objects for one instance.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef gives the new local reference to this peer, so this code does not
			// free it itself.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}


	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
	public unsafe DataInvalidFormatException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// Converts the managed message into a Java string local reference that is passed as the
		// sole constructor argument.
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
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ar/core/exceptions/DataInvalidFormatException", typeof (DataInvalidFormatException));
}
