/*
 * Wraps a Java FlatBuffers table class so C# code can read and build it over JNI. Each method puts
 * its arguments into a stack-allocated JniArgumentValue array. It then calls the Java method by
 * name and signature through the shared _members table and wraps any returned Java reference as a
 * managed peer. To write a table, finish the splines vector with CreateSplinesVector or
 * StartSplinesVector first. Then call StartCompactSplineAnimFloatFb, AddSplines and
 * EndCompactSplineAnimFloatFb, or CreateCompactSplineAnimFloatFb alone, and pass the resulting
 * offset to a Finish method. To read, GetRootAsCompactSplineAnimFloatFb positions a wrapper on a
 * ByteBuffer, and Splines and SplinesLength then index the vector.
 */
using Android.Runtime;
using Com.Google.Flatbuffers;
using Java.Interop;
using Java.Nio;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Google.AR.Schemas.Motive {

	/// <java-name>
	/// CompactSplineAnimFloatFb
	/// </java-name>
	[global::Android.Runtime.Register("com/google/ar/schemas/motive/CompactSplineAnimFloatFb", DoNotGenerateAcw=true)]
	public sealed class CompactSplineAnimFloatFb : Com.Google.Flatbuffers.Table
	{
		/// <summary>
		/// Caches the JNI class and method lookups for the Java class. Every static and instance
		/// call below resolves its method through this one shared object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/motive/CompactSplineAnimFloatFb", typeof (CompactSplineAnimFloatFb));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the cached peer type rather than looked up
		/// again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the member table, so base-class machinery uses the same
		/// class binding as the methods here.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base type compares against when deciding how to dispatch
		/// calls for this peer.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type matched with ThresholdClass, so the runtime can tell whether an instance is
		/// exactly this type or a subclass.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, for example one handed back by GetObject.
		/// The transfer value decides whether this wrapper takes over the JNI reference or only
		/// borrows it.
		/// </summary>
		internal CompactSplineAnimFloatFb (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe CompactSplineAnimFloatFb () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a peer is already attached, so creating a second Java object
			// here would orphan the first.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				 			// Java object creation is split into start and finish steps. SetHandle
				 			// runs between them so the managed wrapper is bound before the Java
				 			// constructor completes.
				 			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// TransferLocalRef lets the wrapper take ownership of the local reference
					// returned by StartCreateInstance.
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <java-name>
		/// CompactSplineAnimFloatFbBufferHasIdentifier
		/// </java-name>
		[Register ("CompactSplineAnimFloatFbBufferHasIdentifier", "(Ljava/nio/ByteBuffer;)Z", "")]
		public static unsafe bool CompactSplineAnimFloatFbBufferHasIdentifier (global::Java.Nio.ByteBuffer _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null buffer is passed as IntPtr.Zero, which reaches Java as null. In
				// FlatBuffers, this check compares the four identifier bytes stored after the root
				// offset with the schema's identifier.
				__args [0] = new JniArgumentValue (((_bb) == null ? IntPtr.Zero : ((global::Java.Lang.Object) (_bb)).Handle));				bool __result = _members.StaticMethods.InvokeBooleanMethod ("CompactSplineAnimFloatFbBufferHasIdentifier.(Ljava/nio/ByteBuffer;)Z", __args);
				return __result;
			} finally {
				// Keeps the managed buffer wrapper reachable until the Java call returns, so its
				// handle cannot be collected mid-call. Each method below does the same for its
				// reference arguments.
				GC.KeepAlive (_bb);
			}
		}

		/// <java-name>
		/// __assign
		/// </java-name>
		[Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/CompactSplineAnimFloatFb;", "")]
		public unsafe global::Com.Google.AR.Schemas.Motive.CompactSplineAnimFloatFb __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// _i is the absolute byte position of the table inside _bb. In FlatBuffers, __assign
			// re-points this wrapper there and returns it, which lets one wrapper be reused across
			// tables.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (((_bb) == null ? IntPtr.Zero : ((global::Java.Lang.Object) (_bb)).Handle));
				// The abstract-method invoke form dispatches virtually on the Java object, so a
				// Java subclass override would run.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/CompactSplineAnimFloatFb;", this, __args);
				// GetObject takes ownership of the returned local reference and yields the managed
				// peer for it. The result is typically this same wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.CompactSplineAnimFloatFb>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}
	
		/// <java-name>
		/// __init
		/// </java-name>
		[Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// Same re-pointing as __assign without a return value. The wrapper reads from _bb at
			// offset _i until it is assigned again.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (((_bb) == null ? IntPtr.Zero : ((global::Java.Lang.Object) (_bb)).Handle));
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}
	
		/// <java-name>
		/// addSplines
		/// </java-name>
		[Register ("addSplines", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddSplines (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int splinesOffset)
		{
			// Writes the splines vector offset into the table currently under construction. It
			// must be called between StartCompactSplineAnimFloatFb and
			// EndCompactSplineAnimFloatFb.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) (builder)).Handle));
				__args [1] = new JniArgumentValue (splinesOffset);
				_members.StaticMethods.InvokeVoidMethod ("addSplines.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <java-name>
		/// createCompactSplineAnimFloatFb
		/// </java-name>
		[Register ("createCompactSplineAnimFloatFb", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", "")]
		public static unsafe int CreateCompactSplineAnimFloatFb (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int splinesOffset)
		{
			// Builds the whole table in one call from an already finished splines vector offset.
			// It returns the new table's offset for use with the Finish methods.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) (builder)).Handle));
				__args [1] = new JniArgumentValue (splinesOffset);
				int __result = _members.StaticMethods.InvokeInt32Method ("createCompactSplineAnimFloatFb.(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", __args);
				return __result;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <java-name>
		/// createSplinesVector
		/// </java-name>
		[Register ("createSplinesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateSplinesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			// Copies the managed offsets into a new Java int array before the call, since Java
			// cannot read the managed array directly.
			var native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) (builder)).Handle));
				__args [1] = new JniArgumentValue (native_data);
				// Each element of data must be an offset of a spline table already written by the
				// same builder. The result is the vector's offset, for AddSplines or
				// CreateCompactSplineAnimFloatFb.
				int __result = _members.StaticMethods.InvokeInt32Method ("createSplinesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", __args);
				return __result;
			} finally {
			// Cleanup happens only when a managed array was supplied, because only then was a Java
			// array made.
			if (data != null) {
					// Copies the Java array back into data, then frees the local reference so
					// repeated calls do not exhaust the JNI local-reference table.
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
			}
				GC.KeepAlive (builder);
				GC.KeepAlive (data);
			}
		}

		/// <java-name>
		/// endCompactSplineAnimFloatFb
		/// </java-name>
		[Register ("endCompactSplineAnimFloatFb", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndCompactSplineAnimFloatFb (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Closes the table begun by StartCompactSplineAnimFloatFb and returns its offset in
			// the builder.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) (builder)).Handle));
				int __result = _members.StaticMethods.InvokeInt32Method ("endCompactSplineAnimFloatFb.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __result;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <java-name>
		/// finishCompactSplineAnimFloatFbBuffer
		/// </java-name>
		[Register ("finishCompactSplineAnimFloatFbBuffer", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void FinishCompactSplineAnimFloatFbBuffer (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int offset)
		{
			// Writes the root offset and this schema's file identifier, completing the buffer. The
			// offset is normally the value from EndCompactSplineAnimFloatFb.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) (builder)).Handle));
				__args [1] = new JniArgumentValue (offset);
				_members.StaticMethods.InvokeVoidMethod ("finishCompactSplineAnimFloatFbBuffer.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <java-name>
		/// finishSizePrefixedCompactSplineAnimFloatFbBuffer
		/// </java-name>
		[Register ("finishSizePrefixedCompactSplineAnimFloatFbBuffer", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void FinishSizePrefixedCompactSplineAnimFloatFbBuffer (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int offset)
		{
			// Same as FinishCompactSplineAnimFloatFbBuffer, but a 32-bit length is also written
			// ahead of the buffer. Readers must skip that prefix before calling
			// GetRootAsCompactSplineAnimFloatFb.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) (builder)).Handle));
				__args [1] = new JniArgumentValue (offset);
				_members.StaticMethods.InvokeVoidMethod ("finishSizePrefixedCompactSplineAnimFloatFbBuffer.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <java-name>
		/// getRootAsCompactSplineAnimFloatFb
		/// </java-name>
		[Register ("getRootAsCompactSplineAnimFloatFb", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/CompactSplineAnimFloatFb;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Motive.CompactSplineAnimFloatFb GetRootAsCompactSplineAnimFloatFb (global::Java.Nio.ByteBuffer _bb)
		{
			// Reads the root table offset at the buffer's current position and returns a fresh
			// wrapper placed at that table.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null buffer is passed as IntPtr.Zero, which reaches Java as null.
				__args [0] = new JniArgumentValue (((_bb) == null ? IntPtr.Zero : ((global::Java.Lang.Object) (_bb)).Handle));				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsCompactSplineAnimFloatFb.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/CompactSplineAnimFloatFb;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.CompactSplineAnimFloatFb>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		/// <java-name>
		/// getRootAsCompactSplineAnimFloatFb
		/// </java-name>
		[Register ("getRootAsCompactSplineAnimFloatFb", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/motive/CompactSplineAnimFloatFb;)Lcom/google/ar/schemas/motive/CompactSplineAnimFloatFb;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Motive.CompactSplineAnimFloatFb GetRootAsCompactSplineAnimFloatFb (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Schemas.Motive.CompactSplineAnimFloatFb obj)
		{
			// Like the one-argument overload, but it re-points obj instead of allocating, which
			// cuts garbage when many buffers are read.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((_bb) == null ? IntPtr.Zero : ((global::Java.Lang.Object) (_bb)).Handle));
				// A null obj is passed as IntPtr.Zero, which reaches Java as null.
				__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (obj)).Handle);				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsCompactSplineAnimFloatFb.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/motive/CompactSplineAnimFloatFb;)Lcom/google/ar/schemas/motive/CompactSplineAnimFloatFb;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.CompactSplineAnimFloatFb>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
				GC.KeepAlive (obj);
			}
		}

		/// <java-name>
		/// splines
		/// </java-name>
		[Register ("splines", "(Lcom/google/ar/schemas/motive/CompactSplineFloatFb;I)Lcom/google/ar/schemas/motive/CompactSplineFloatFb;", "")]
		public unsafe global::Com.Google.AR.Schemas.Motive.CompactSplineFloatFb Splines (global::Com.Google.AR.Schemas.Motive.CompactSplineFloatFb obj, int j)
		{
			// Returns the spline at index j, reusing obj as the wrapper. Valid indexes run from 0
			// to SplinesLength() minus 1.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (obj)).Handle);
				__args [1] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("splines.(Lcom/google/ar/schemas/motive/CompactSplineFloatFb;I)Lcom/google/ar/schemas/motive/CompactSplineFloatFb;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.CompactSplineFloatFb>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}
	
		/// <java-name>
		/// splines
		/// </java-name>
		[Register ("splines", "(I)Lcom/google/ar/schemas/motive/CompactSplineFloatFb;", "")]
		public unsafe global::Com.Google.AR.Schemas.Motive.CompactSplineFloatFb Splines (int j)
		{
			// Returns the spline at index j in a newly wrapped CompactSplineFloatFb. Valid indexes
			// run from 0 to SplinesLength() minus 1.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("splines.(I)Lcom/google/ar/schemas/motive/CompactSplineFloatFb;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.CompactSplineFloatFb>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	
		/// <java-name>
		/// splinesLength
		/// </java-name>
		[Register ("splinesLength", "()I", "")]
		public unsafe int SplinesLength ()
		{
			// Number of entries in the splines vector, read from the buffer each time it is
			// called.
			try {
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("splinesLength.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <java-name>
		/// startCompactSplineAnimFloatFb
		/// </java-name>
		[Register ("startCompactSplineAnimFloatFb", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartCompactSplineAnimFloatFb (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Begins a table with room for its one field. No other table or vector may be started
			// on this builder until EndCompactSplineAnimFloatFb is called.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) (builder)).Handle));
				_members.StaticMethods.InvokeVoidMethod ("startCompactSplineAnimFloatFb.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <java-name>
		/// startSplinesVector
		/// </java-name>
		[Register ("startSplinesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartSplinesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			// Begins a splines vector of numElems offsets. In FlatBuffers, offsets are then added
			// in reverse order and the vector is closed with the builder's EndVector. This is the
			// streaming alternative to CreateSplinesVector.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) (builder)).Handle));
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod ("startSplinesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}
	}
}
