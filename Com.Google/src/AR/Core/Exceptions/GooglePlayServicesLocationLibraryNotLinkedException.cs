/*
 * Binds the Java class
 * com/google/ar/core/exceptions/GooglePlayServicesLocationLibraryNotLinkedException as a subclass
 * of UnsupportedConfigurationException from the same namespace. A catch for that base type
 * therefore also receives this one. The static _members object gives the overrides this class's
 * own JNI identity in place of the base's. The constructors create the Java object through a start
 * and finish pair under one signature, or wrap a reference that already exists.
 */
using _Microsoft.Android.Resource.Designer;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using Object = Java.Lang.Object;

namespace Com.Google.AR.Core.Exceptions;

/// <summary>
/// DoNotGenerateAcw uses the existing Java class directly, so no callable wrapper is generated for
/// this binding.
/// </summary>
[global::Android.Runtime.Register("com/google/ar/core/exceptions/GooglePlayServicesLocationLibraryNotLinkedException", DoNotGenerateAcw=true)]
public class GooglePlayServicesLocationLibraryNotLinkedException : global::Com.Google.AR.Core.Exceptions.UnsupportedConfigurationException {
	/// <summary>
	/// Hides the base class's class_ref, so code in this type gets this Java class's handle and not
	/// UnsupportedConfigurationException's.
	/// </summary>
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

	/// <summary>
	/// Overriding both threshold members stops the runtime from treating this type as the base
	/// binding when it compares types.
	/// </summary>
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

	protected GooglePlayServicesLocationLibraryNotLinkedException (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe GooglePlayServicesLocationLibraryNotLinkedException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when a Java peer is already attached, so one managed instance never owns
		// two Java objects.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}


	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.core.exceptions']/class[@name='GooglePlayServicesLocationLibraryNotLinkedException']/constructor[@name='GooglePlayServicesLocationLibraryNotLinkedException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
	public unsafe GooglePlayServicesLocationLibraryNotLinkedException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		nint native_message = JNIEnv.NewString (message);
		__args [0] = new JniArgumentValue (native_message);
		try {
			// Start and finish must receive the same signature and argument array. A mismatch
			// would select a different Java constructor.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_message);
		}
	}
	/// <summary>
	/// Built once from the Java class name and this managed type, and read by every property and
	/// constructor above.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ar/core/exceptions/GooglePlayServicesLocationLibraryNotLinkedException", typeof (GooglePlayServicesLocationLibraryNotLinkedException));
}
