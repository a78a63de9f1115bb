/*
 * Represents the Java class com/google/ar/core/exceptions/DataUnsupportedVersionException in C# as
 * a subclass of Java.Lang.IllegalArgumentException. A static peer-members object supplies the JNI
 * class handle and the managed type to the overrides below. The constructors either adopt a given
 * Java reference or create a fresh Java object, and they release the temporary message string
 * afterwards.
 */
using _Microsoft.Android.Resource.Designer;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using Object = Java.Lang.Object;

namespace Com.Google.AR.Core.Exceptions;

[global::Android.Runtime.Register("com/google/ar/core/exceptions/DataUnsupportedVersionException", DoNotGenerateAcw=true)]
public class DataUnsupportedVersionException : global::Java.Lang.IllegalArgumentException {
	/// <summary>
	/// Class handle resolved from _members, so it stays tied to the name given in the Register
	/// attribute.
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
	/// Tells the runtime which Java class this binding stops at. That lets it tell a plain instance
	/// apart from an instance of a managed subclass.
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
	/// Wrapping constructor. It creates no Java object and relies entirely on the given reference
	/// and ownership mode.
	/// </summary>
	protected DataUnsupportedVersionException (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe DataUnsupportedVersionException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is set before FinishCreateInstance runs, so the managed instance is
			// linked to its Java object when construction completes.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}


	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.core.exceptions']/class[@name='DataUnsupportedVersionException']/constructor[@name='DataUnsupportedVersionException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
	public unsafe DataUnsupportedVersionException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
	/// <summary>
	/// Built once per type from the Java class name and this managed type. Static initialization
	/// runs before first use, so its place at the end of the class does not matter.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ar/core/exceptions/DataUnsupportedVersionException", typeof (DataUnsupportedVersionException));
}
