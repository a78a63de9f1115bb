/*
 * Binds a Java FlatBuffers table class whose single field is a string, so managed code can write
 * and read it. Each member stages arguments in a stack-allocated JNI array and calls the Java
 * method through the shared _members cache by its name-and-signature string. Returned references
 * are then converted into .NET strings or wrapped as managed peers. Writing uses either
 * StartDataString, AddValue and EndDataString in that order, or the one-call CreateDataString.
 * Reading starts at GetRootAsDataString and then gives the field back as a decoded string or as
 * raw bytes in a ByteBuffer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Lull
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataString']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/lull/DataString", DoNotGenerateAcw=true)]
	public sealed class DataString : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Per-class cache of JNI lookups, shared by every instance. It binds the Java class named
		/// by the string and stores method IDs keyed by the signature strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/lull/DataString", typeof (DataString));

		/// <summary>
		/// Shadows the base class_ref with this class's JNI class handle, taken from the same
		/// cache.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the binding runtime this class's member cache. The attributes hide it from
		/// debuggers and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold properties come from _members: the Java class handle here and the managed
		/// type below, so they describe the same binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java object. transfer decides who owns the reference in
		/// javaReference afterwards.
		/// </summary>
		internal DataString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataString']/constructor[@name='DataString' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DataString () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor left the handle at zero. If one is set anyway, a Java object is
			// already attached and no new one is made.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// StartCreateInstance creates the Java object for the "()V" constructor, and
				// SetHandle binds it to this peer, which takes over the local reference.
				// FinishCreateInstance completes construction only after that binding, so the peer
				// owns the handle by then.
				var __jobj = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__jobj.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataString']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataString;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.DataString __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				// _i is the table's offset inside _bb. A null _bb is passed on as a null JNI
				// reference without any managed check.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Dispatched on this instance. TransferLocalRef lets the returned peer take over
				// the local reference from JNI.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataString;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds _bb's peer alive until Java returns, so its Java reference is not released
				// while the raw handle is in flight.
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataString']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Same inputs as __assign, but the Java method returns void, so nothing is
				// wrapped.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataString']/method[@name='addValue' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public unsafe static void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int valueOffset)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (valueOffset);
				// valueOffset must be an offset the same builder returned for the string, for
				// example from its string-creation call. The call is static, so it writes into the
				// builder's open table.
				_members.StaticMethods.InvokeVoidMethod ("addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataString']/method[@name='createDataString' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("createDataString", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", "")]
		public unsafe static int CreateDataString (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int valueOffset)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (valueOffset);
				// A one-call form of the build sequence: it starts the table, adds valueOffset and
				// ends the table. Its int result is the new table's offset in the builder.
				var __rm = _members.StaticMethods.InvokeInt32Method ("createDataString.(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataString']/method[@name='endDataString' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("endDataString", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public unsafe static int EndDataString (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Returns the offset of the table opened by StartDataString, unchanged from Java.
				// It is used as a field value elsewhere or passed to the builder's finish step.
				var __rm = _members.StaticMethods.InvokeInt32Method ("endDataString.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataString']/method[@name='getRootAsDataString' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("getRootAsDataString", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataString;", "")]
		public unsafe static global::Com.Google.AR.Schemas.Lull.DataString GetRootAsDataString (global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Wraps the root table read from a finished buffer. The peer owns the local
				// reference handed back.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataString.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataString;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataString']/method[@name='getRootAsDataString' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.lull.DataString']]"
		[Register ("getRootAsDataString", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/DataString;)Lcom/google/ar/schemas/lull/DataString;", "")]
		public unsafe static global::Com.Google.AR.Schemas.Lull.DataString GetRootAsDataString (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Lull.DataString obj)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// The second argument is a table object for the Java side to reuse. It is passed
				// as a raw handle, which is why both arguments are kept alive below.
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataString.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/DataString;)Lcom/google/ar/schemas/lull/DataString;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataString']/method[@name='startDataString' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("startDataString", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public unsafe static void StartDataString (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Opens a table in the builder. AddValue and then EndDataString must follow on the
				// same builder before another table is opened.
				_members.StaticMethods.InvokeVoidMethod ("startDataString.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataString']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "")]
		public unsafe string? Value ()
		{
			try {
				// Dispatched on this instance with no arguments, so the finally block has nothing
				// to keep alive.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("value.()Ljava/lang/String;", this, null);
				// JNIEnv.GetString turns the Java string into a .NET string and takes over the
				// local reference. A null reference gives null, which in FlatBuffers means the
				// field is absent.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataString']/method[@name='valueAsByteBuffer' and count(parameter)=0]"
		[Register ("valueAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? ValueAsByteBuffer ()
		{
			try {
				// Gives the string field as bytes in a ByteBuffer rather than a decoded string,
				// and wraps the returned buffer as a peer.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("valueAsByteBuffer.()Ljava/nio/ByteBuffer;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataString']/method[@name='valueInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("valueInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? ValueInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// The caller's buffer is passed to Java, and whatever buffer the call returns is
				// wrapped. A null _bb goes out as a null reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("valueInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// _bb only has to outlive the JNI call, not the returned wrapper.
				global::System.GC.KeepAlive (_bb);
			}
		}

	}
}
