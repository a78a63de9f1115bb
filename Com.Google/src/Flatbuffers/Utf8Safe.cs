/*
 * Binds the sealed Java class com/google/flatbuffers/Utf8Safe, a concrete Utf8, so managed code
 * can create one and call its decode, encode and length methods. Each override packs its arguments
 * into JNI values, calls the Java method by name-and-signature id through _members, then frees or
 * keeps alive the references it used. Its Register attributes name no connector, so Java calls to
 * these methods are not routed back into managed code.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Flatbuffers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Utf8Safe']"
	[global::Android.Runtime.Register ("com/google/flatbuffers/Utf8Safe", DoNotGenerateAcw=true)]
	public sealed class Utf8Safe : global::Com.Google.Flatbuffers.Utf8 {
		/// <summary>
		/// Keyed to Utf8Safe's Java class, so ids here resolve against that class rather than the
		/// Utf8 base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/flatbuffers/Utf8Safe", typeof (Utf8Safe));
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508", Justification = "_members.InstanceMethods.HasInstance() is invoked by the generated constructor")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "avoiding generating a new method for new unique method parameter counts")]
		[DebuggerBrowsable (DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Utf8Safe; being internal, it cannot be used by outside code to
		/// wrap an arbitrary handle.
		/// </summary>
		internal Utf8Safe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Utf8Safe']/constructor[@name='Utf8Safe' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Utf8Safe () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero Handle means a Java instance is already attached, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The base call above goes to Utf8's handle constructor, so the Java Utf8Safe
				// object is created only here. Creation starts for the runtime type, this object
				// takes ownership of the new local reference, then the Java no-argument
				// constructor runs.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Utf8Safe']/method[@name='decodeUtf8' and count(parameter)=3 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("decodeUtf8", "(Ljava/nio/ByteBuffer;II)Ljava/lang/String;", "")]
		public override unsafe string DecodeUtf8 (global::Java.Nio.ByteBuffer? buffer, int offset, int length)
		{
			const string __id = "decodeUtf8.(Ljava/nio/ByteBuffer;II)Ljava/lang/String;";

			try {
				// A null buffer is sent as a zero handle; offset and length go to Java unchecked.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (buffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (length);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The null-forgiving operator only satisfies the non-null return type; it does not
				// test what Java returned.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps buffer alive until Java has returned.
				GC.KeepAlive (buffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Utf8Safe']/method[@name='encodeUtf8' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("encodeUtf8", "(Ljava/lang/CharSequence;Ljava/nio/ByteBuffer;)V", "")]
		public override unsafe void EncodeUtf8 (global::Java.Lang.ICharSequence? @in, global::Java.Nio.ByteBuffer? @out)
		{
			const string __id = "encodeUtf8.(Ljava/lang/CharSequence;Ljava/nio/ByteBuffer;)V";

			// Local reference for @in, owned by this method and deleted in finally whether or not
			// the call throws.
			var native_in = CharSequence.ToLocalJniHandle (@in);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_in);
				__args [1] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				// Invokes Java encodeUtf8 on this object; nothing is returned.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_in);
				GC.KeepAlive (@in);
				GC.KeepAlive (@out);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Utf8Safe']/method[@name='encodedLength' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("encodedLength", "(Ljava/lang/CharSequence;)I", "")]
		public override unsafe int EncodedLength (global::Java.Lang.ICharSequence? @in)
		{
			const string __id = "encodedLength.(Ljava/lang/CharSequence;)I";

			// Same reference handling as EncodeUtf8: created here, deleted in finally, with @in
			// kept alive; the Java int is returned as is.
			var native_in = CharSequence.ToLocalJniHandle (@in);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_in);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_in);
				GC.KeepAlive (@in);
			}
		}

	}
}
