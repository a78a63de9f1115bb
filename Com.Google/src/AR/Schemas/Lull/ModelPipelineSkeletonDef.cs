/*
 * Wraps a Java FlatBuffers table with one string field, source, so managed code can build it in a
 * FlatBufferBuilder and read it back from a ByteBuffer. Every member forwards to the Java class
 * through the shared _members cache. Arguments go in a stack-allocated JNI array, and returned
 * local references are turned into managed objects. Writing follows the FlatBuffers order: first
 * create the source string in the builder, then call StartModelPipelineSkeletonDef, AddSource and
 * EndModelPipelineSkeletonDef, or CreateModelPipelineSkeletonDef for all three at once. Reading
 * starts at GetRootAsModelPipelineSkeletonDef, or at __init or __assign on an existing instance,
 * before Source or its byte-buffer variants are called.
 */
using System;
using Java.Interop;

namespace Com.Google.AR.Schemas.Lull {
	[global::Android.Runtime.Register ("com/google/ar/schemas/lull/ModelPipelineSkeletonDef", DoNotGenerateAcw=true)]
	public sealed class ModelPipelineSkeletonDef : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the cached peer type; the new modifier
		/// hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the binding runtime the cached Java class and method lookups for this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and the managed type that
		/// the Android runtime associates with this peer.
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
		/// Wraps an existing Java object, the path used when GetObject turns a returned reference
		/// into a managed instance; transfer says whether this wrapper takes over that reference.
		/// </summary>
		internal ModelPipelineSkeletonDef (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static cache of the Java class and of the method IDs looked up by the "name.signature"
		/// strings in each call below; an ID is resolved on first use, so a wrong string fails only
		/// when that member is called.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/google/ar/schemas/lull/ModelPipelineSkeletonDef", typeof (ModelPipelineSkeletonDef));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ModelPipelineSkeletonDef () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance yields the Java object, SetHandle binds it to this wrapper
				// and takes over its local reference, and FinishCreateInstance completes
				// construction for the same "()V" signature; the three must run in this order.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Positions this Java object at offset _i of _bb and returns a wrapper for the Java
		/// result; by FlatBuffers convention _i is the absolute position of the table inside the
		/// buffer.
		/// </summary>
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelPipelineSkeletonDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.ModelPipelineSkeletonDef __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// Arguments go in JNI order, the int position first and then the buffer handle, with a
			// null buffer sent as a Java null.
			JniArgumentValue* __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue (_i);
			__a [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelPipelineSkeletonDef;", this, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelPipelineSkeletonDef> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the managed buffer wrapper reachable until the Java call returns, so its
				// JNI reference is not released while Java still uses it.
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Same positioning as __assign without a return value; the read methods below rely on the
		/// position set here or by GetRootAsModelPipelineSkeletonDef.
		/// </summary>
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			JniArgumentValue* __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue (_i);
			__a [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __a);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Records sourceOffset as the source field of the table open in builder; call it between
		/// StartModelPipelineSkeletonDef and EndModelPipelineSkeletonDef, with an offset from a
		/// string already written to the same builder.
		/// </summary>
		[global::Android.Runtime.Register ("addSource", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddSource (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int sourceOffset)
		{
			JniArgumentValue* __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__a [1] = new JniArgumentValue (sourceOffset);
			try {
				_members.StaticMethods.InvokeVoidMethod ("addSource.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __a);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens the table, adds source and closes it in one call; the returned offset can serve as
		/// the buffer root or as a field of an enclosing table.
		/// </summary>
		[global::Android.Runtime.Register ("createModelPipelineSkeletonDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", "")]
		public static unsafe int CreateModelPipelineSkeletonDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int sourceOffset)
		{
			JniArgumentValue* __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__a [1] = new JniArgumentValue (sourceOffset);
			try {
				int __rm = _members.StaticMethods.InvokeInt32Method ("createModelPipelineSkeletonDef.(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", __a);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Closes the table opened by StartModelPipelineSkeletonDef and returns its offset, which
		/// only has meaning for the builder that produced it.
		/// </summary>
		[global::Android.Runtime.Register ("endModelPipelineSkeletonDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndModelPipelineSkeletonDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			try {
				int __rm = _members.StaticMethods.InvokeInt32Method ("endModelPipelineSkeletonDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __a);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Reads the root table of _bb starting at the buffer's current position and returns a
		/// wrapper positioned on it.
		/// </summary>
		[global::Android.Runtime.Register ("getRootAsModelPipelineSkeletonDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelPipelineSkeletonDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.ModelPipelineSkeletonDef GetRootAsModelPipelineSkeletonDef (global::Java.Nio.ByteBuffer? _bb)
		{
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsModelPipelineSkeletonDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelPipelineSkeletonDef;", __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelPipelineSkeletonDef> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// By FlatBuffers convention this overload repositions obj instead of allocating a new
		/// reader, which saves allocations when many buffers are read in a loop.
		/// </summary>
		[global::Android.Runtime.Register ("getRootAsModelPipelineSkeletonDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/ModelPipelineSkeletonDef;)Lcom/google/ar/schemas/lull/ModelPipelineSkeletonDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.ModelPipelineSkeletonDef GetRootAsModelPipelineSkeletonDef (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Lull.ModelPipelineSkeletonDef? obj)
		{
			JniArgumentValue* __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			__a [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsModelPipelineSkeletonDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/ModelPipelineSkeletonDef;)Lcom/google/ar/schemas/lull/ModelPipelineSkeletonDef;", __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelPipelineSkeletonDef> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (_bb);
				// Both wrappers are kept alive until the call returns, for the same reason as the
				// buffer in the other overload.
				GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Decodes the source field into a .NET string through JNIEnv.GetString; a null Java
		/// result, which FlatBuffers returns for an unset string field, comes back as null.
		/// </summary>
		[global::Android.Runtime.Register ("source", "()Ljava/lang/String;", "")]
		public unsafe string? Source ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("source.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Returns the raw bytes of the source string as a ByteBuffer view over the table's buffer
		/// rather than a decoded string; it can be null like Source.
		/// </summary>
		[global::Android.Runtime.Register ("sourceAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? SourceAsByteBuffer ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("sourceAsByteBuffer.()Ljava/nio/ByteBuffer;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Gives the same bytes as SourceAsByteBuffer, but through the caller's _bb, which the Java
		/// side fills and returns.
		/// </summary>
		[global::Android.Runtime.Register ("sourceInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? SourceInByteBuffer (global::Java.Nio.ByteBuffer _bb)
		{
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("sourceInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", this, __a);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Opens the table in builder; under FlatBuffers rules no string or other table may be
		/// created in that builder until EndModelPipelineSkeletonDef closes it.
		/// </summary>
		[global::Android.Runtime.Register ("startModelPipelineSkeletonDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartModelPipelineSkeletonDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			try {
				_members.StaticMethods.InvokeVoidMethod ("startModelPipelineSkeletonDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __a);
			} finally {
				GC.KeepAlive (builder);
			}
		}

	}
}
