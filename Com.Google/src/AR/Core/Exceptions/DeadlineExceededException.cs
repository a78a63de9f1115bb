/*
 * Exposes the Java class com/google/ar/core/exceptions/DeadlineExceededException as a managed
 * subclass of Java.Lang.IllegalStateException. The static _members object holds the JNI identity
 * for the class_ref, peer-members and threshold overrides. Creating an instance from C# allocates
 * a Java object through a start and finish pair that shares one JNI signature. When a message is
 * given, a temporary Java string is made for the call and freed afterwards.
 */
using _Microsoft.Android.Resource.Designer;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using Object = Java.Lang.Object;

namespace Com.Google.AR.Core.Exceptions;

/// <summary>
/// The Register name links this type to its Java class, so Java objects of that class are surfaced
/// as this managed type.
/// </summary>
[global::Android.Runtime.Register("com/google/ar/core/exceptions/DeadlineExceededException", DoNotGenerateAcw=true)]
public class DeadlineExceededException : global::Java.Lang.IllegalStateException {
	internal new static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Overrides the base peer-members so that lookups on this instance use
	/// DeadlineExceededException's Java type.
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

	protected DeadlineExceededException (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe DeadlineExceededException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Returns early when a Java object is already attached, so construction never creates a
		// second one.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}


	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.core.exceptions']/class[@name='DeadlineExceededException']/constructor[@name='DeadlineExceededException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
	public unsafe DeadlineExceededException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		// One slot for the single string parameter. The count must match the parameters in the
		// signature passed to both creation calls.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		nint native_message = JNIEnv.NewString (message);
		__args [0] = new JniArgumentValue (native_message);
		try {
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
		} finally {
			// Deleting the local string reference in finally frees it even if creation throws.
			// Once the Java exception is built, it holds its own reference to the message.
			JNIEnv.DeleteLocalRef (native_message);
		}
	}
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ar/core/exceptions/DeadlineExceededException", typeof (DeadlineExceededException));
}
