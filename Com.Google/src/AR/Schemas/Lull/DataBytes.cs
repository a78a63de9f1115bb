/*
 * Exposes a Java FlatBuffers table whose one field is a byte vector to .NET through JNI, with
 * static members for writing and instance members for reading. The vector has to be built first,
 * because FlatBuffers forbids creating it while a table is open. It can be built in one call with
 * a CreateValueVector overload, or with StartValueVector followed by the builder's own byte and
 * end-vector calls. Its offset then goes to AddValue between StartDataBytes and EndDataBytes, or
 * straight to CreateDataBytes. Reading starts from GetRootAsDataBytes or __init/__assign, after
 * which ValueLength, Value and the two ByteBuffer accessors read the bytes. Every JNI lookup goes
 * through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Lull {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBytes']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/lull/DataBytes", DoNotGenerateAcw=true)]
	public sealed class DataBytes : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// JNI handle of the Java class held by _members; ThresholdClass returns the same handle.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Identifies this binding's Java class and managed type to the base Java.Lang.Object
		/// plumbing, so member lookups resolve against this class.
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
		/// Wraps an existing Java object, as GetObject does for the results of the methods below;
		/// transfer decides whether the incoming reference is taken over or kept as a copy.
		/// </summary>
		internal DataBytes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DataBytes () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero when the wrapper is being made for an object the Java side already created;
			// in that case no second Java instance is made.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// The new Java object's local reference is bound to this wrapper, which owns and
				// releases it, before FinishCreateInstance completes the ()V construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBytes']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataBytes;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.DataBytes __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// __assign places this instance at table offset _i in _bb and returns it, so one
			// wrapper can be reused across many tables in a buffer.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataBytes;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetObject with TransferLocalRef takes over the returned local reference, so the
				// resulting wrapper releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataBytes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the buffer wrapper alive until the Java call has returned, so finalization
				// cannot release its JNI reference mid-call; the same holds for each KeepAlive
				// below.
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBytes']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Positions the instance like __assign but returns nothing.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBytes']/method[@name='addValue' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int valueOffset)
		{
			// Stores the offset of a vector already finished on the same builder into the table
			// opened by StartDataBytes; call it before EndDataBytes. The offset must come from
			// CreateValueVector or from the builder's endVector call.
			const string __id = "addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (valueOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBytes']/method[@name='createDataBytes' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("createDataBytes", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", "")]
		public static unsafe int CreateDataBytes (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int valueOffset)
		{
			// Shortcut for StartDataBytes, AddValue and EndDataBytes. The vector behind
			// valueOffset has to be finished before this call, since no vector may be built while
			// a table is open.
			const string __id = "createDataBytes.(Lcom/google/flatbuffers/FlatBufferBuilder;I)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (valueOffset);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBytes']/method[@name='createValueVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='byte[]']]"
		[Register ("createValueVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I", "")]
		public static unsafe int CreateValueVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, byte[] data)
		{
			const string __id = "createValueVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I";
			// JNIEnv.NewArray copies data into a new Java byte[] held by a local reference, so a
			// 1,000-byte array costs one 1,000-byte copy across JNI on the way in.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// After the call, the Java array is copied back into data and its local reference
				// is deleted, so a 1,000-byte input crosses JNI a second time; with null data both
				// steps are skipped.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (builder);
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBytes']/method[@name='createValueVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("createValueVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I", "")]
		public static unsafe int CreateValueVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, global::Java.Nio.ByteBuffer? data)
		{
			// Builds the vector from a Java ByteBuffer, so no managed array is copied into Java on
			// the .NET side.
			const string __id = "createValueVector.(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBytes']/method[@name='endDataBytes' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("endDataBytes", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndDataBytes (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Closes the table opened by StartDataBytes and returns its offset for a parent table
			// or builder.Finish.
			const string __id = "endDataBytes.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBytes']/method[@name='getRootAsDataBytes' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("getRootAsDataBytes", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataBytes;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.DataBytes? GetRootAsDataBytes (global::Java.Nio.ByteBuffer? _bb)
		{
			// Reads the root table offset stored at the buffer's current position and returns a
			// new wrapper, so the position must be at the start of finished FlatBuffers data.
			const string __id = "getRootAsDataBytes.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataBytes;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataBytes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBytes']/method[@name='getRootAsDataBytes' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.lull.DataBytes']]"
		[Register ("getRootAsDataBytes", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/DataBytes;)Lcom/google/ar/schemas/lull/DataBytes;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.DataBytes? GetRootAsDataBytes (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Lull.DataBytes? obj)
		{
			// Same as the one-argument overload, but it positions and returns obj instead of
			// allocating a new Java object.
			const string __id = "getRootAsDataBytes.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/DataBytes;)Lcom/google/ar/schemas/lull/DataBytes;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataBytes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBytes']/method[@name='startDataBytes' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("startDataBytes", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartDataBytes (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Opens a table on builder; the byte vector must already be finished, because no
			// vector can be built until EndDataBytes closes the table.
			const string __id = "startDataBytes.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBytes']/method[@name='startValueVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("startValueVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartValueVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int numElems)
		{
			// Begins a vector of numElems one-byte elements on builder. FlatBuffers builders write
			// back to front, so the caller adds the bytes last to first with the builder's addByte
			// and closes the vector with its endVector, then passes that result to AddValue. For
			// example, for bytes 1, 2, 3 the caller adds 3, then 2, then 1.
			const string __id = "startValueVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBytes']/method[@name='value' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("value", "(I)I", "")]
		public unsafe int Value (int j)
		{
			// Returns element j of the vector as an int; valid indices run from 0 to ValueLength()
			// - 1, so a 3-byte vector takes j = 0, 1 or 2.
			const string __id = "value.(I)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBytes']/method[@name='valueAsByteBuffer' and count(parameter)=0]"
		[Register ("valueAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer ValueAsByteBuffer ()
		{
			// Returns a Java ByteBuffer covering the vector's bytes, so callers can read them
			// without making one JNI call per element as Value needs.
			const string __id = "valueAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBytes']/method[@name='valueInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("valueInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer ValueInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
		{
			// Points the supplied buffer at the vector's bytes and returns it, so a caller can
			// reuse one ByteBuffer across many reads.
			const string __id = "valueInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBytes']/method[@name='valueLength' and count(parameter)=0]"
		[Register ("valueLength", "()I", "")]
		public unsafe int ValueLength ()
		{
			// Number of bytes in the vector, which is the exclusive upper bound for the index
			// passed to Value.
			const string __id = "valueLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Static lookup table shared by every member above, binding the Java class name to this
		/// managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/lull/DataBytes", typeof (global::Com.Google.AR.Schemas.Lull.DataBytes));
	}
}
