/*
 * Binds the Java class com/google/ar/core/exceptions/CloudAnchorsNotConfiguredException as a
 * managed subclass of Java.Lang.IllegalStateException, so a catch for that base type also catches
 * it. The static _members object carries the JNI identity. The overridden properties and the
 * constructors read it, either to wrap a Java reference that already exists or to create a Java
 * object through a matched start and finish call.
 */
using _Microsoft.Android.Resource.Designer;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using Object = Java.Lang.Object;

namespace Com.Google.AR.Core.Exceptions;

[global::Android.Runtime.Register("com/google/ar/core/exceptions/CloudAnchorsNotConfiguredException", DoNotGenerateAcw=true)]
public class CloudAnchorsNotConfiguredException : global::Java.Lang.IllegalStateException {
	/// <summary>
	/// Returns the raw JNI class handle taken from _members. The new modifier hides the base
	/// class's own class_ref.
	/// </summary>
	internal new static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returning this class's static _members makes member lookups on an instance resolve against
	/// this Java type and not the base class's.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report the Java class and managed type this binding was
	/// generated for. The runtime compares them with an instance's actual type.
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

	/// <summary>
	/// Used when a Java object already exists and needs a managed wrapper. The ownership value
	/// decides whether this peer takes over the passed reference.
	/// </summary>
	protected CloudAnchorsNotConfiguredException (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe CloudAnchorsNotConfiguredException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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


	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.core.exceptions']/class[@name='CloudAnchorsNotConfiguredException']/constructor[@name='CloudAnchorsNotConfiguredException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
	public unsafe CloudAnchorsNotConfiguredException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		// Reserves one stack slot per parameter of the (Ljava/lang/String;)V signature. The array
		// lives only for this constructor call.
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
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ar/core/exceptions/CloudAnchorsNotConfiguredException", typeof (CloudAnchorsNotConfiguredException));
}
