/*
 * Wraps the Java class com/google/ar/schemas/lull/SkeletonDef, a FlatBuffers table, so .NET code
 * can both write and read skeleton records through JNI. The static members pass a
 * FlatBufferBuilder, plus int offsets or element counts, to the Java builder methods: table start,
 * add and end, vector start and create, and createSkeletonDef. They return Java's ints unchanged.
 * The instance members read bone names, parent bytes and Mat4x3 transforms through a Java object
 * that __init, __assign or GetRootAsSkeletonDef has bound. All calls go through the single
 * _members lookup, and each reference argument is kept alive until its JNI call returns.
 */
using System;

namespace Com.Google.AR.Schemas.Lull;

[global::Android.Runtime.Register ("com/google/ar/schemas/lull/SkeletonDef", DoNotGenerateAcw=true)]
public sealed class SkeletonDef : global::Com.Google.Flatbuffers.Table {
	/// <summary>
	/// Holds the Java class and method-ID cache for SkeletonDef. Each __id string must equal the
	/// Java name plus JNI signature, for example "boneParents.(I)I", or the lookup fails when that
	/// method is first called.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/schemas/lull/SkeletonDef", typeof (SkeletonDef));

	/// <summary>
	/// JNI handle of the Java class, read through _members.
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
	/// This property and ThresholdType give the base type this class's Java class and managed type
	/// for dispatching calls on this peer.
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
	/// Wraps an existing Java reference. GetObject uses this path when it turns a returned
	/// reference into a SkeletonDef.
	/// </summary>
	internal SkeletonDef (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe SkeletonDef () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// The handle is still zero after the base call, unless one was attached while the base was
		// being built; in that case the Java object already exists and no second one is created.
		if (Handle != IntPtr.Zero)
			return;

		try {
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle takes ownership of the local reference from StartCreateInstance before
			// FinishCreateInstance runs the Java constructor, so the reference is owned by the
			// wrapper throughout.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/SkeletonDef;", "")]
	public unsafe global::Com.Google.AR.Schemas.Lull.SkeletonDef __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
	{
		const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/SkeletonDef;";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (_i);
			// A null buffer becomes a JNI null rather than a managed exception.
			__args [1] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// GetObject owns the returned local reference and maps it back to an existing managed
			// peer if one is registered, so the result can be this same wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.SkeletonDef> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (_bb);
		}
	}

	[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
	public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
	{
		const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (_i);
			__args [1] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			// Same arguments as __assign; Java returns nothing, so only the call is made.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (_bb);
		}
	}

	/// <summary>
	/// The three Add methods share one shape: the builder (null becomes a Java null) and one int
	/// offset, sent by a static void call. The offset is passed through without any check.
	/// </summary>
	[global::Android.Runtime.Register ("addBoneNames", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
	public static unsafe void AddBoneNames (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int boneNamesOffset)
	{
		const string __id = "addBoneNames.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (boneNamesOffset);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	[global::Android.Runtime.Register ("addBoneParents", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
	public static unsafe void AddBoneParents (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int boneParentsOffset)
	{
		const string __id = "addBoneParents.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			// Same pattern as AddBoneNames, with the parents offset.
			__args [1] = new global::Java.Interop.JniArgumentValue (boneParentsOffset);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	[global::Android.Runtime.Register ("addBoneTransforms", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
	public static unsafe void AddBoneTransforms (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int boneTransformsOffset)
	{
		const string __id = "addBoneTransforms.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			// Same pattern as AddBoneNames, with the transforms offset.
			__args [1] = new global::Java.Interop.JniArgumentValue (boneTransformsOffset);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	/// <summary>
	/// j is not range-checked here; BoneNamesLength gives the count to stay within.
	/// </summary>
	[global::Android.Runtime.Register ("boneNames", "(I)Ljava/lang/String;", "")]
	public unsafe string? BoneNames (int j)
	{
		const string __id = "boneNames.(I)Ljava/lang/String;";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (j);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// GetString turns the returned java.lang.String into a .NET string and frees the local
			// reference (TransferLocalRef). A Java null comes back as null.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	[global::Android.Runtime.Register ("boneNamesLength", "()I", "")]
	public unsafe int BoneNamesLength ()
	{
		const string __id = "boneNamesLength.()I";
		try {
			// No arguments, so the argument pointer is null; the int comes straight from Java's
			// boneNamesLength().
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// Returns Java's int for index j. As with BoneNames, j is not checked against
	/// BoneParentsLength here.
	/// </summary>
	[global::Android.Runtime.Register ("boneParents", "(I)I", "")]
	public unsafe int BoneParents (int j)
	{
		const string __id = "boneParents.(I)I";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (j);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// Wraps whatever ByteBuffer Java returns; a Java null becomes null.
	/// </summary>
	[global::Android.Runtime.Register ("boneParentsAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
	public unsafe global::Java.Nio.ByteBuffer? BoneParentsAsByteBuffer ()
	{
		const string __id = "boneParentsAsByteBuffer.()Ljava/nio/ByteBuffer;";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	/// <summary>
	/// The caller's buffer goes to Java and the returned reference is wrapped on its own through
	/// GetObject. Use the return value rather than assuming _bb was changed.
	/// </summary>
	[global::Android.Runtime.Register ("boneParentsInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
	public unsafe global::Java.Nio.ByteBuffer? BoneParentsInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
	{
		const string __id = "boneParentsInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (_bb);
		}
	}

	[global::Android.Runtime.Register ("boneParentsLength", "()I", "")]
	public unsafe int BoneParentsLength ()
	{
		const string __id = "boneParentsLength.()I";
		try {
			// Count from Java's boneParentsLength(), passed back unchanged.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// This overload passes an existing Mat4x3 to Java together with the index. obj's Handle is
	/// read directly, and null is sent as a Java null. The result goes through GetObject, so if
	/// Java hands back obj itself, the existing managed peer is returned.
	/// </summary>
	[global::Android.Runtime.Register ("boneTransforms", "(Lcom/google/ar/schemas/lull/Mat4x3;I)Lcom/google/ar/schemas/lull/Mat4x3;", "")]
	public unsafe global::Com.Google.AR.Schemas.Lull.Mat4x3? BoneTransforms (global::Com.Google.AR.Schemas.Lull.Mat4x3? obj, int j)
	{
		const string __id = "boneTransforms.(Lcom/google/ar/schemas/lull/Mat4x3;I)Lcom/google/ar/schemas/lull/Mat4x3;";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (obj == null ? IntPtr.Zero : obj.Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (j);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Mat4x3> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (obj);
		}
	}

	/// <summary>
	/// This overload passes only the index and wraps whatever Mat4x3 Java returns; a Java null
	/// becomes null.
	/// </summary>
	[global::Android.Runtime.Register ("boneTransforms", "(I)Lcom/google/ar/schemas/lull/Mat4x3;", "")]
	public unsafe global::Com.Google.AR.Schemas.Lull.Mat4x3? BoneTransforms (int j)
	{
		const string __id = "boneTransforms.(I)Lcom/google/ar/schemas/lull/Mat4x3;";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (j);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Mat4x3> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	[global::Android.Runtime.Register ("boneTransformsLength", "()I", "")]
	public unsafe int BoneTransformsLength ()
	{
		const string __id = "boneTransformsLength.()I";
		try {
			// Count from Java's boneTransformsLength(), passed back unchanged.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

	[global::Android.Runtime.Register ("createBoneNamesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
	public static unsafe int CreateBoneNamesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int[]? data)
	{
		const string __id = "createBoneNamesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
		// Creates a Java int array holding a copy of data. It is made before the try block so that
		// the finally block can always copy it back and release it.
		IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_data);
			int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
			// The copy-back runs only for non-null data. CopyArray writes the Java array's
			// contents back into data, so any Java-side writes become visible. DeleteLocalRef then
			// frees the array, even if the call threw. For example, data {4, 8, 12} becomes a Java
			// int[3] whose three values reach Java unchanged.
			if (data != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
			}
			global::System.GC.KeepAlive (builder);
			// Keeps the managed array reachable until the copy-back above has finished.
			global::System.GC.KeepAlive (data);
		}
	}

	[global::Android.Runtime.Register ("createBoneParentsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I", "")]
	public static unsafe int CreateBoneParentsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, byte[]? data)
	{
		const string __id = "createBoneParentsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I";
		// Same copy-in, copy-back scheme as CreateBoneNamesVector, using a Java byte array. Java
		// bytes are signed, but the bits survive the round trip: 200 is seen as -56 on the Java
		// side and copies back as 200.
		IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_data);
			int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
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

	/// <summary>
	/// This ByteBuffer overload passes the buffer by handle. No array is created here, so there is
	/// no copy-back and no local reference to delete.
	/// </summary>
	[global::Android.Runtime.Register ("createBoneParentsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I", "")]
	public static unsafe int CreateBoneParentsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, global::Java.Nio.ByteBuffer? data)
	{
		const string __id = "createBoneParentsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (builder);
			global::System.GC.KeepAlive (data);
		}
	}

	/// <summary>
	/// The three offsets go to Java in the order names, parents, transforms. All are plain ints, so
	/// passing them in the wrong order is not caught and would attach data to the wrong fields.
	/// </summary>
	[global::Android.Runtime.Register ("createSkeletonDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;III)I", "")]
	public static unsafe int CreateSkeletonDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int bone_namesOffset, int bone_parentsOffset, int bone_transformsOffset)
	{
		const string __id = "createSkeletonDef.(Lcom/google/flatbuffers/FlatBufferBuilder;III)I";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (bone_namesOffset);
			__args [2] = new global::Java.Interop.JniArgumentValue (bone_parentsOffset);
			__args [3] = new global::Java.Interop.JniArgumentValue (bone_transformsOffset);
			int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	[global::Android.Runtime.Register ("endSkeletonDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
	public static unsafe int EndSkeletonDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
	{
		// Passes only the builder and returns Java's int result unchanged.
		const string __id = "endSkeletonDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	/// <summary>
	/// Static entry for reading. The buffer goes to Java, and the returned SkeletonDef reference is
	/// wrapped through GetObject; a null buffer is sent as a Java null.
	/// </summary>
	[global::Android.Runtime.Register ("getRootAsSkeletonDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/SkeletonDef;", "")]
	public static unsafe global::Com.Google.AR.Schemas.Lull.SkeletonDef? GetRootAsSkeletonDef (global::Java.Nio.ByteBuffer? _bb)
	{
		const string __id = "getRootAsSkeletonDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/SkeletonDef;";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.SkeletonDef> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (_bb);
		}
	}

	/// <summary>
	/// This overload also passes an existing SkeletonDef. Because the result goes through
	/// GetObject, getting obj back from Java yields the same managed peer rather than a new one.
	/// </summary>
	[global::Android.Runtime.Register ("getRootAsSkeletonDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/SkeletonDef;)Lcom/google/ar/schemas/lull/SkeletonDef;", "")]
	public static unsafe global::Com.Google.AR.Schemas.Lull.SkeletonDef? GetRootAsSkeletonDef (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Lull.SkeletonDef? obj)
	{
		const string __id = "getRootAsSkeletonDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/SkeletonDef;)Lcom/google/ar/schemas/lull/SkeletonDef;";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (obj == null ? IntPtr.Zero : obj.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.SkeletonDef> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (_bb);
			global::System.GC.KeepAlive (obj);
		}
	}

	/// <summary>
	/// numElems is passed through unchecked; the Start vector methods differ only in which Java
	/// method they call.
	/// </summary>
	[global::Android.Runtime.Register ("startBoneNamesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
	public static unsafe void StartBoneNamesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int numElems)
	{
		const string __id = "startBoneNamesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (numElems);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	[global::Android.Runtime.Register ("startBoneParentsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
	public static unsafe void StartBoneParentsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int numElems)
	{
		const string __id = "startBoneParentsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			// Same pattern as StartBoneNamesVector, for the parents vector.
			__args [1] = new global::Java.Interop.JniArgumentValue (numElems);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	[global::Android.Runtime.Register ("startBoneTransformsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
	public static unsafe void StartBoneTransformsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int numElems)
	{
		const string __id = "startBoneTransformsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			// Same pattern as StartBoneNamesVector, for the transforms vector.
			__args [1] = new global::Java.Interop.JniArgumentValue (numElems);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	/// <summary>
	/// The FlatBufferBuilder in use does not allow nested objects. So vectors whose offsets go to
	/// the Add methods must be finished before this call, and the Add calls go between this call
	/// and EndSkeletonDef.
	/// </summary>
	[global::Android.Runtime.Register ("startSkeletonDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
	public static unsafe void StartSkeletonDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
	{
		const string __id = "startSkeletonDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}
}
