/*
 * Presents the Java class com/google/ar/core/exceptions/FineLocationPermissionNotGrantedException
 * as a managed subclass of Java.Lang.SecurityException, so a handler for SecurityException also
 * catches it. A static peer-members object carries the JNI class name and managed type to the
 * overrides. The constructors either wrap a supplied Java reference or create a new Java object,
 * optionally with a message string that is freed after the call.
 */
using _Microsoft.Android.Resource.Designer;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using Object = Java.Lang.Object;

namespace Com.Google.AR.Core.Exceptions;

/// <summary>
/// The Java class name here must stay in step with the one passed to XAPeerMembers at the end of
/// the class.
/// </summary>
[global::Android.Runtime.Register("com/google/ar/core/exceptions/FineLocationPermissionNotGrantedException", DoNotGenerateAcw=true)]
public class FineLocationPermissionNotGrantedException : global::Java.Lang.SecurityException {
	internal new static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the runtime this type's own member table, so instance calls resolve against this Java
	/// class.
	/// </summary>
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

	protected FineLocationPermissionNotGrantedException (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


	/// <summary>
	/// Starts from an empty handle with DoNotTransfer, so the body can decide whether a Java object
	/// still has to be created.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe FineLocationPermissionNotGrantedException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means a Java peer is already bound, and the body stops there.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}


	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.core.exceptions']/class[@name='FineLocationPermissionNotGrantedException']/constructor[@name='FineLocationPermissionNotGrantedException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
	public unsafe FineLocationPermissionNotGrantedException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		nint native_message = JNIEnv.NewString (message);
		__args [0] = new JniArgumentValue (native_message);
		try {
			// The runtime type from GetType() decides which Java type is allocated, so a managed
			// subclass gets its own Java type.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_message);
		}
	}
	/// <summary>
	/// One instance per type holding the Java class name and the managed type that every member
	/// here uses.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ar/core/exceptions/FineLocationPermissionNotGrantedException", typeof (FineLocationPermissionNotGrantedException));
}
