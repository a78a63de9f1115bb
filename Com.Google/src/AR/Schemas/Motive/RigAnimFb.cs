/*
 * Exposes a Java FlatBuffers table for rig animations to .NET by forwarding every call through JNI
 * to the Java class named in the registrations. Reading starts with GetRootAsRigAnimFb (or
 * __init/__assign on an existing wrapper) over a ByteBuffer; the instance accessors then read the
 * name, the repeat flag and the bone name, bone parent and matrix animation vectors by index.
 * Writing goes through the static builder helpers: child strings and vectors are created first and
 * yield offsets, then StartRigAnimFb, the Add calls and EndRigAnimFb (or CreateRigAnimFb in one
 * step), and finally one of the Finish calls. All lookups go through the shared _members table,
 * keyed by "javaName.jniSignature" strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Motive {
	[global::Android.Runtime.RegisterAttribute ("com/google/ar/schemas/motive/RigAnimFb", DoNotGenerateAcw=true)]
	public sealed class RigAnimFb : Com.Google.Flatbuffers.Table {

		/// <summary>
		/// Yields the JNI class handle of the Java class that _members resolved; `new` hides the
		/// base class's own class_ref so this binding reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object machinery this class's member table, so method ids
			// are looked up against this Java class rather than the base table's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this binding's Java class handle as the threshold class to the base
			// plumbing, matching ThresholdType below.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with _members, which is RigAnimFb itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; GetObject in the accessors below uses it, and `transfer`
		/// decides whether the wrapper takes over the incoming JNI reference.
		/// </summary>
		internal RigAnimFb (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new, empty Java table object; it is not attached to any buffer until __init,
		/// __assign or GetRootAsRigAnimFb points it at one.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe RigAnimFb () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor got IntPtr.Zero, so Handle is normally zero here; a non-zero
			// handle means a Java peer is already attached and creating a second one must be
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Start, SetHandle, Finish must stay in this order: the Java object's local
				// reference has to be bound to this managed instance, with ownership taken via
				// TransferLocalRef, before FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute ("RigAnimFbBufferHasIdentifier", "(Ljava/nio/ByteBuffer;)Z", "")]
		public static unsafe bool RigAnimFbBufferHasIdentifier (Java.Nio.ByteBuffer _bb)
		{
			// Asks the Java side whether the buffer carries this table's file identifier; in the
			// FlatBuffers layout that identifier follows the root offset at the buffer's current
			// position, so buffers finished with FinishRigAnimFbBuffer can be told apart from
			// others.
			const string __id = "RigAnimFbBufferHasIdentifier.(Ljava/nio/ByteBuffer;)Z";
			try {
				// The argument array lives on the stack for the duration of the call only; no
				// managed allocation is made per call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null managed buffer is passed as a zero handle, i.e. a Java null; the Java
				// method then receives null rather than the call failing on the .NET side.
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Keeps the buffer's managed wrapper reachable until the JNI call returns, so its
				// Java reference cannot be released by a collection in the middle of the call.
				global::System.GC.KeepAlive (_bb);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/RigAnimFb;", "")]
		public unsafe global::Com.Google.AR.Schemas.Motive.RigAnimFb __assign (int _i, Java.Nio.ByteBuffer _bb)
		{
			// Re-points this accessor at the table located at index _i of _bb and returns the
			// wrapped Java result, allowing one wrapper to be reused across many tables instead of
			// allocating a new one per read.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/RigAnimFb;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef lets the returned wrapper take ownership of the JNI local
				// reference; GetObject may hand back an existing managed peer for the same Java
				// object.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.RigAnimFb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, Java.Nio.ByteBuffer _bb)
		{
			// Same re-pointing as __assign but without a result; the accessors that follow read
			// relative to the position and buffer set here.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("addBoneNames", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddBoneNames (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int boneNamesOffset)
		{
			// Writes the bone name vector offset into the table being built; it is only meaningful
			// between StartRigAnimFb and EndRigAnimFb, and the offset must come from
			// CreateBoneNamesVector or a finished StartBoneNamesVector sequence on the same
			// builder.
			const string __id = "addBoneNames.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (boneNamesOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("addBoneParents", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddBoneParents (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int boneParentsOffset)
		{
			// Records the offset of the byte vector built by CreateBoneParentsVector or
			// StartBoneParentsVector; like the other Add calls it belongs inside a
			// StartRigAnimFb/EndRigAnimFb pair.
			const string __id = "addBoneParents.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (boneParentsOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("addMatrixAnims", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddMatrixAnims (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int matrixAnimsOffset)
		{
			// Records the offset of the vector of MatrixAnimFb table offsets; those child tables
			// must already be finished on the same builder.
			const string __id = "addMatrixAnims.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (matrixAnimsOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("addName", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddName (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int nameOffset)
		{
			// Records the offset of a string already written to the builder; FlatBuffers forbids
			// building that string while this table is open, so it is created before
			// StartRigAnimFb.
			const string __id = "addName.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (nameOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("addRepeat", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddRepeat (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, bool repeat)
		{
			// Stores the repeat flag inline in the table; unlike the other Add calls it needs no
			// prior offset.
			const string __id = "addRepeat.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (repeat);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("boneNames", "(I)Ljava/lang/String;", "")]
		public unsafe string? BoneNames (int j)
		{
			// Returns the bone name at index j, decoded by the Java side into a string; valid
			// indexes run from 0 to BoneNamesLength() - 1.
			const string __id = "boneNames.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetString converts the returned Java string and releases its local reference
				// because of TransferLocalRef; a zero handle yields a null string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute ("boneNamesLength", "()I", "")]
		public unsafe int BoneNamesLength ()
		{
			// Element count of the bone name vector, the upper bound for BoneNames(j).
			const string __id = "boneNamesLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute ("boneParents", "(I)I", "")]
		public unsafe int BoneParents (int j)
		{
			// The JNI signature returns int although the vector is built from bytes, so each
			// stored byte arrives widened to an int.
			const string __id = "boneParents.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute ("boneParentsAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? BoneParentsAsByteBuffer ()
		{
			// Exposes the bone parent bytes as a ByteBuffer view, letting callers read the whole
			// vector without one JNI call per element.
			const string __id = "boneParentsAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute ("boneParentsInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? BoneParentsInByteBuffer (Java.Nio.ByteBuffer _bb)
		{
			// Like BoneParentsAsByteBuffer but the Java side fills in the supplied _bb, so a
			// caller can reuse one buffer object across reads.
			const string __id = "boneParentsInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("boneParentsLength", "()I", "")]
		public unsafe int BoneParentsLength ()
		{
			// Element count of the bone parent vector, the upper bound for BoneParents(j).
			const string __id = "boneParentsLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute ("createBoneNamesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateBoneNamesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			// The managed array is copied into a new Java int array before the call; the ints are
			// offsets of strings already written to the builder.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			const string __id = "createBoneNamesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (data != null) {
					// Copies the Java array back into `data` after the call so any change made on
					// the Java side is mirrored, then frees the local reference created by
					// NewArray; both steps are skipped when `data` is null.
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("createBoneParentsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I", "")]
		public static unsafe int CreateBoneParentsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, byte[] data)
		{
			// Bytes are copied into a Java byte array; the returned int is the vector's offset, to
			// pass to AddBoneParents or CreateRigAnimFb.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			const string __id = "createBoneParentsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("createBoneParentsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I", "")]
		public static unsafe int CreateBoneParentsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, Java.Nio.ByteBuffer data)
		{
			// Overload taking the parent bytes from a ByteBuffer instead of an array, so no
			// managed-to-Java array copy or copy-back happens here.
			const string __id = "createBoneParentsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("createMatrixAnimsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateMatrixAnimsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			// Each element is the offset of a finished MatrixAnimFb table; the returned vector
			// offset goes to AddMatrixAnims or CreateRigAnimFb.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			const string __id = "createMatrixAnimsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("createRigAnimFb", "(Lcom/google/flatbuffers/FlatBufferBuilder;IIIZI)I", "")]
		public static unsafe int CreateRigAnimFb (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int matrix_animsOffset, int bone_parentsOffset, int bone_namesOffset, bool repeat, int nameOffset)
		{
			// One-call form of StartRigAnimFb, the five Add calls and EndRigAnimFb; every offset
			// argument must already exist on the same builder, and the result is the finished
			// table's offset.
			const string __id = "createRigAnimFb.(Lcom/google/flatbuffers/FlatBufferBuilder;IIIZI)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (matrix_animsOffset);
				__args [2] = new JniArgumentValue (bone_parentsOffset);
				__args [3] = new JniArgumentValue (bone_namesOffset);
				__args [4] = new JniArgumentValue (repeat);
				__args [5] = new JniArgumentValue (nameOffset);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("endRigAnimFb", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndRigAnimFb (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Closes the table opened by StartRigAnimFb and returns its offset, which is what
			// FinishRigAnimFbBuffer or a parent table needs.
			const string __id = "endRigAnimFb.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("finishRigAnimFbBuffer", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void FinishRigAnimFbBuffer (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int offset)
		{
			// Finishes the buffer with `offset` as the root table; the identifier it writes is
			// what RigAnimFbBufferHasIdentifier checks on the reading side.
			const string __id = "finishRigAnimFbBuffer.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (offset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("finishSizePrefixedRigAnimFbBuffer", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void FinishSizePrefixedRigAnimFbBuffer (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int offset)
		{
			// Same as FinishRigAnimFbBuffer but prefixes the buffer with its 4-byte length, so
			// readers of such a buffer must skip that prefix before reading the root.
			const string __id = "finishSizePrefixedRigAnimFbBuffer.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (offset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getRootAsRigAnimFb", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/RigAnimFb;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Motive.RigAnimFb GetRootAsRigAnimFb (Java.Nio.ByteBuffer _bb)
		{
			// Reads the root table offset at the buffer's current position and returns a new
			// accessor over it.
			const string __id = "getRootAsRigAnimFb.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/RigAnimFb;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.RigAnimFb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getRootAsRigAnimFb", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/motive/RigAnimFb;)Lcom/google/ar/schemas/motive/RigAnimFb;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Motive.RigAnimFb GetRootAsRigAnimFb (Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Schemas.Motive.RigAnimFb? obj)
		{
			// Variant that re-points the given obj at the root instead of allocating a new
			// accessor, useful when reading many buffers in a loop.
			const string __id = "getRootAsRigAnimFb.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/motive/RigAnimFb;)Lcom/google/ar/schemas/motive/RigAnimFb;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.RigAnimFb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("matrixAnims", "(Lcom/google/ar/schemas/motive/MatrixAnimFb;I)Lcom/google/ar/schemas/motive/MatrixAnimFb;", "")]
		public unsafe global::Com.Google.AR.Schemas.Motive.MatrixAnimFb? MatrixAnims (global::Com.Google.AR.Schemas.Motive.MatrixAnimFb? obj, int j)
		{
			// Returns the matrix animation at index j, re-pointing obj at it to avoid a new Java
			// allocation; valid indexes run from 0 to MatrixAnimsLength() - 1.
			const string __id = "matrixAnims.(Lcom/google/ar/schemas/motive/MatrixAnimFb;I)Lcom/google/ar/schemas/motive/MatrixAnimFb;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.MatrixAnimFb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("matrixAnims", "(I)Lcom/google/ar/schemas/motive/MatrixAnimFb;", "")]
		public unsafe global::Com.Google.AR.Schemas.Motive.MatrixAnimFb? MatrixAnims (int j)
		{
			// Convenience form that lets the Java side allocate a fresh MatrixAnimFb accessor for
			// each call.
			const string __id = "matrixAnims.(I)Lcom/google/ar/schemas/motive/MatrixAnimFb;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.MatrixAnimFb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute ("matrixAnimsLength", "()I", "")]
		public unsafe int MatrixAnimsLength ()
		{
			// Element count of the matrix animation vector; by FlatBuffers convention an absent
			// vector reads as length 0.
			const string __id = "matrixAnimsLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute ("name", "()Ljava/lang/String;", "")]
		public unsafe string? Name ()
		{
			// Reads and decodes the name string; when the field is absent the Java accessor yields
			// null, which GetString passes through.
			const string __id = "name.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute ("nameAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? NameAsByteBuffer ()
		{
			// Returns the name's raw UTF-8 bytes as a ByteBuffer view without decoding them into a
			// string.
			const string __id = "nameAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute ("nameInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? NameInByteBuffer (Java.Nio.ByteBuffer _bb)
		{
			// Like NameAsByteBuffer but fills the caller-supplied buffer object, so it can be
			// reused.
			const string __id = "nameInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("repeat", "()Z", "")]
		public unsafe bool Repeat ()
		{
			// Reads the repeat flag stored by AddRepeat or CreateRigAnimFb.
			const string __id = "repeat.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute ("startBoneNamesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartBoneNamesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			// Opens a vector of numElems string offsets; elements are then added in reverse order,
			// since the builder writes from back to front, and the vector must be ended before any
			// other object is started.
			const string __id = "startBoneNamesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("startBoneParentsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartBoneParentsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			// Opens a byte vector for bone parents; the same reverse-order and must-end-first
			// rules apply as for StartBoneNamesVector.
			const string __id = "startBoneParentsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("startMatrixAnimsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartMatrixAnimsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			// Opens a vector of MatrixAnimFb offsets; all the referenced tables must already be
			// finished before this call.
			const string __id = "startMatrixAnimsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("startRigAnimFb", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartRigAnimFb (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Opens the table; only Add calls may follow until EndRigAnimFb, so all strings and
			// vectors it refers to are built before this point.
			const string __id = "startRigAnimFb.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Resolves method ids lazily by the "name.signature" keys used above; each `__id` string
		/// must match the Java member exactly or the lookup fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/motive/RigAnimFb", typeof (RigAnimFb));
	}
}
