/*
 * Binds a Java FlatBuffers table with a string path field and an int usage field, so .NET code can
 * write and read it through JNI. To write, call StartExternalSamplerInit, AddPath and AddUsage,
 * then EndExternalSamplerInit, or call CreateExternalSamplerInit once. Both ways return the
 * table's int offset in the builder. The path argument is not text but the offset of a string
 * already written to the same builder, so that string must exist before the table is started. To
 * read, start from GetRootAsExternalSamplerInit or __assign/__init, then call Path, its two
 * ByteBuffer forms or Usage.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform
{
	[global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/ExternalSamplerInit", DoNotGenerateAcw=true)]
	public sealed class ExternalSamplerInit : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Holds the JNI cache for this class alone, apart from the one in DoubleVec4Init. Each
		/// __id string below must match a Java method name and signature, and a mismatch shows up
		/// only when that method is first called.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/ExternalSamplerInit", typeof (ExternalSamplerInit));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the cache to the Java.Lang.Object base. Like the two Threshold members, it is
		/// hidden from the debugger and the editor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when a Java reference already exists, as in the GetObject calls below, which pass
		/// TransferLocalRef so the new wrapper owns that reference.
		/// </summary>
		internal ExternalSamplerInit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ExternalSamplerInit () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a peer is already bound, so no extra Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation takes two steps: allocate and get a local reference, adopt it with
				// SetHandle, then run the Java constructor on it.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/ExternalSamplerInit;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.ExternalSamplerInit __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/ExternalSamplerInit;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetObject maps the Java object that __assign returns back to a wrapper. The !
				// hides a possible null rather than checking for it.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.ExternalSamplerInit> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// Passes the index first and the buffer second, in the order of the signature
				// (ILjava/nio/ByteBuffer;)V.
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// pathOffset is the offset the builder returned when the string was written, not a
		/// character count. If a string written earlier came back as 24, pass 24 here.
		/// </summary>
		[global::Android.Runtime.Register ("addPath", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddPath (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int pathOffset)
		{
			const string __id = "addPath.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (pathOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// usage is passed as a plain int, and the binding puts no range on it.
		/// </summary>
		[global::Android.Runtime.Register ("addUsage", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddUsage (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int usage)
		{
			const string __id = "addUsage.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (usage);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Builds the table in one call: slot 0 holds the builder, slot 1 pathOffset and slot 2
		/// usage, matching (L...;II)I. The int result is the table's offset in that builder.
		/// </summary>
		[global::Android.Runtime.Register ("createExternalSamplerInit", "(Lcom/google/flatbuffers/FlatBufferBuilder;II)I", "")]
		public static unsafe int CreateExternalSamplerInit (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int pathOffset, int usage)
		{
			const string __id = "createExternalSamplerInit.(Lcom/google/flatbuffers/FlatBufferBuilder;II)I";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (pathOffset);
				__args [2] = new JniArgumentValue (usage);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Closes the table begun by StartExternalSamplerInit. FlatBuffers requires a matching
		/// Start on the same builder before this call.
		/// </summary>
		[global::Android.Runtime.Register ("endExternalSamplerInit", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndExternalSamplerInit (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			const string __id = "endExternalSamplerInit.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Wraps the root table of a finished buffer in a new instance. A Java null comes back as
		/// null.
		/// </summary>
		[global::Android.Runtime.Register ("getRootAsExternalSamplerInit", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/ExternalSamplerInit;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.ExternalSamplerInit? GetRootAsExternalSamplerInit (global::Java.Nio.ByteBuffer? _bb)
		{
			const string __id = "getRootAsExternalSamplerInit.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/ExternalSamplerInit;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.ExternalSamplerInit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Lets Java reuse obj as the returned reader. KeepAlive covers both the buffer and obj
		/// until the call ends.
		/// </summary>
		[global::Android.Runtime.Register ("getRootAsExternalSamplerInit", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/ExternalSamplerInit;)Lcom/google/ar/schemas/sceneform/ExternalSamplerInit;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.ExternalSamplerInit? GetRootAsExternalSamplerInit (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Sceneform.ExternalSamplerInit? obj)
		{
			const string __id = "getRootAsExternalSamplerInit.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/ExternalSamplerInit;)Lcom/google/ar/schemas/sceneform/ExternalSamplerInit;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.ExternalSamplerInit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Path decodes the stored string on the Java side and copies it into a .NET string through
		/// JNIEnv.GetString, which also takes over the local reference. A Java null comes back as
		/// null, hence the nullable return.
		/// </summary>
		[global::Android.Runtime.Register ("path", "()Ljava/lang/String;", "")]
		public unsafe string? Path ()
		{
			const string __id = "path.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Returns the path's bytes as a ByteBuffer without decoding them, for readers that want
		/// the raw UTF-8.
		/// </summary>
		[global::Android.Runtime.Register ("pathAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? PathAsByteBuffer ()
		{
			const string __id = "pathAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Works like PathAsByteBuffer but lets the caller supply _bb for the result. _bb is kept
		/// alive until Java returns.
		/// </summary>
		[global::Android.Runtime.Register ("pathInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? PathInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
		{
			const string __id = "pathInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Call this after the path string is written and before AddPath, AddUsage and
		/// EndExternalSamplerInit on the same builder.
		/// </summary>
		[global::Android.Runtime.Register ("startExternalSamplerInit", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartExternalSamplerInit (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			const string __id = "startExternalSamplerInit.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Reads the usage field as an int through a virtual JNI call with no arguments, so nothing
		/// needs KeepAlive.
		/// </summary>
		[global::Android.Runtime.Register ("usage", "()I", "")]
		public unsafe int Usage ()
		{
			const string __id = "usage.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
