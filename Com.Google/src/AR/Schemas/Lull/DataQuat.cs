/*
 * Binds a Java FlatBuffers table class to .NET so managed code can build and read a table whose
 * single field holds a Quat. Every member follows the same route. Arguments are packed into a
 * stack-allocated JNI argument array. The Java method is called by its name-and-signature string
 * through the shared _members cache, and any returned reference is wrapped as a managed peer.
 * Building goes through the static methods in FlatBuffers order: StartDataQuat, then AddValue,
 * then EndDataQuat, whose int result is the table's offset. Reading starts with GetRootAsDataQuat
 * on a ByteBuffer and then calls Value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Lull
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataQuat']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/lull/DataQuat", DoNotGenerateAcw=true)]
	public sealed class DataQuat : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// One member cache per class, shared by all instances. It resolves the Java class named by
		/// the string and caches the method lookups keyed by the name-and-signature strings used
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/lull/DataQuat", typeof (DataQuat));

		/// <summary>
		/// Hides the base class's class_ref with the JNI class handle of this type, read from the
		/// same cache as every other member.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the cache to the binding runtime. The two attributes keep this plumbing out of
		/// debugger views and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this peer
		/// binds. Both come from _members, so they always describe the same pair.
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
		/// Wraps a Java object that already exists. transfer says whether the peer takes over,
		/// copies or leaves alone the JNI reference it is given.
		/// </summary>
		internal DataQuat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataQuat']/constructor[@name='DataQuat' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DataQuat () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with a zero handle. A nonzero handle here means a Java
			// object is already attached, so a second one is not created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Creation has two steps around SetHandle. StartCreateInstance makes the Java
				// object for the no-argument "()V" constructor, and SetHandle binds it to this
				// peer and takes ownership of the local reference. FinishCreateInstance then
				// completes construction, so this peer already owns the handle when it does.
				var __jobj = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__jobj.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataQuat']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataQuat;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.DataQuat __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				// _i is an int offset into _bb. A null buffer is sent as a null JNI reference; no
				// check happens on the managed side.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// The call is dispatched on this instance. The result is wrapped with
				// TransferLocalRef, so the returned peer takes over the local reference JNI handed
				// back.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataQuat;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataQuat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps _bb's managed peer reachable until the JNI call has returned. Without it,
				// the collector could finalize the peer and release its Java reference while the
				// raw handle is still in use.
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataQuat']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Forwards the same offset-and-buffer pair as __assign but returns nothing.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataQuat']/method[@name='addValue' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public unsafe static void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int valueOffset)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (valueOffset);
				// valueOffset is an offset returned earlier by the same builder for the Quat
				// value. The method is static, so no table instance is involved.
				_members.StaticMethods.InvokeVoidMethod ("addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataQuat']/method[@name='endDataQuat' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("endDataQuat", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public unsafe static int EndDataQuat (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// The int from Java is returned unchanged. It is the finished table's offset,
				// meant to be stored in a parent table or passed to the builder's finish step.
				var __rm = _members.StaticMethods.InvokeInt32Method ("endDataQuat.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataQuat']/method[@name='getRootAsDataQuat' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("getRootAsDataQuat", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataQuat;", "")]
		public unsafe static global::Com.Google.AR.Schemas.Lull.DataQuat GetRootAsDataQuat (global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Reads the root table of a finished buffer. The wrapped peer owns the local
				// reference returned by the call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataQuat.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataQuat;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataQuat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataQuat']/method[@name='getRootAsDataQuat' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.lull.DataQuat']]"
		[Register ("getRootAsDataQuat", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/DataQuat;)Lcom/google/ar/schemas/lull/DataQuat;", "")]
		public unsafe static global::Com.Google.AR.Schemas.Lull.DataQuat GetRootAsDataQuat (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Lull.DataQuat obj)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// This overload also passes obj. In the FlatBuffers Java API, obj is the table
				// object reused for the result, so no new one is allocated.
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataQuat.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/DataQuat;)Lcom/google/ar/schemas/lull/DataQuat;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataQuat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				// Both arguments went out as raw handles, so both peers are kept alive until the
				// call is done.
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataQuat']/method[@name='startDataQuat' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("startDataQuat", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public unsafe static void StartDataQuat (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Opens a table in the builder. AddValue and EndDataQuat must follow on the same
				// builder before any other table is started, as FlatBuffers allows only one open
				// table at a time.
				_members.StaticMethods.InvokeVoidMethod ("startDataQuat.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataQuat']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Lcom/google/ar/schemas/lull/Quat;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.Quat? Value ()
		{
			try {
				// A null handle from Java becomes null here. In FlatBuffers that happens when the
				// field is absent from the buffer.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("value.()Lcom/google/ar/schemas/lull/Quat;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Quat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataQuat']/method[@name='value' and count(parameter)=1 and parameter[1][@type='com.google.ar.schemas.lull.Quat']]"
		[Register ("value", "(Lcom/google/ar/schemas/lull/Quat;)Lcom/google/ar/schemas/lull/Quat;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.Quat? Value (global::Com.Google.AR.Schemas.Lull.Quat? obj)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// Passing an existing Quat lets the Java side fill that object instead of
				// allocating one, and the object it returns is then wrapped.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("value.(Lcom/google/ar/schemas/lull/Quat;)Lcom/google/ar/schemas/lull/Quat;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Quat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only obj needs protecting during the call. The no-argument Value overload passes
				// nothing, so its finally block is empty.
				global::System.GC.KeepAlive (obj);
			}
		}

	}
}
