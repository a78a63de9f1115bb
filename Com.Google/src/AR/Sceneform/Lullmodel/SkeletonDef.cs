/*
 * Binds a Java FlatBuffers table so managed code can read and build a skeleton record of three
 * vectors: bone names as strings, bone parents read as ints but built from bytes, and bone
 * transforms read as Mat4x3 values. Reading starts with GetRootAsSkeletonDef on a ByteBuffer, or
 * with __assign or __init on an instance. Building follows the builder's usual order: first finish
 * each vector, then call CreateSkeletonDef with the three offsets, or call StartSkeletonDef, the
 * Add methods and EndSkeletonDef. Each call goes through the static _members cache.
 */
#pragma warning disable 1591

namespace Com.Google.AR.Sceneform.Lullmodel {
	/// <java-name>
	/// com/google/ar/sceneform/lullmodel/SkeletonDef
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/SkeletonDef", DoNotGenerateAcw=true)]
	public sealed class SkeletonDef : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Raw JNI class handle from the shared _members cache; new hides the base Table member of
		/// the same name.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base peer machinery this class's member cache, so base-level lookups resolve
		/// against the SkeletonDef Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This property and ThresholdType below name the Java class and managed type of this
		/// wrapper, which the base class compares with an instance's actual runtime type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference, used when GetObject wraps a Java result as a
		/// SkeletonDef; transfer decides who owns that reference afterwards.
		/// </summary>
		internal SkeletonDef (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SkeletonDef () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already set, as for a peer created from the Java
			// side, so only one Java object backs this wrapper.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Creates the Java object with the no-argument "()V" constructor for this runtime
				// type; SetHandle takes over the local reference, and FinishCreateInstance
				// completes construction.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Must follow SetHandle, because it needs this instance's handle to be in place.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Points this instance at table position _i in _bb through the virtual Java call and wraps
		/// the Java object it returns; a null _bb is sent as a zero handle, and a Java null result
		/// becomes null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/SkeletonDef;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.SkeletonDef __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (_i);
			__args [1] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/SkeletonDef;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.SkeletonDef> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed ByteBuffer wrapper alive until the Java call returns, since
				// the slot holds only its raw handle.
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Void form of __assign: same two slots and the same keep-alive, with no return value to
		/// wrap.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (_i);
			// A null _bb becomes a zero handle here; this managed code does not reject it.
			__args [1] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Passes builder and an offset, such as the one CreateBoneNamesVector returns, to the
		/// static Java method. The offset is copied into its slot by value, so only builder needs a
		/// keep-alive.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("addBoneNames", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddBoneNames (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int boneNamesOffset)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (boneNamesOffset);
			try {
				_members.StaticMethods.InvokeVoidMethod ("addBoneNames.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Same pattern as AddBoneNames, for the parents vector offset from CreateBoneParentsVector
		/// or a started vector.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("addBoneParents", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddBoneParents (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int boneParentsOffset)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (boneParentsOffset);
			try {
				_members.StaticMethods.InvokeVoidMethod ("addBoneParents.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Same pattern for the transforms offset; StartBoneTransformsVector is the only transforms
		/// vector helper in this class, so that offset comes from builder calls after it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("addBoneTransforms", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddBoneTransforms (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int boneTransformsOffset)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (boneTransformsOffset);
			try {
				_members.StaticMethods.InvokeVoidMethod ("addBoneTransforms.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Reads the name at index j through the virtual Java call. JNIEnv.GetString copies the
		/// Java string into a managed string and releases the local reference, returning null when
		/// Java returns null. This managed code does not check j; use BoneNamesLength for the
		/// count.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("boneNames", "(I)Ljava/lang/String;", "")]
		public unsafe string BoneNames (int j)
		{
			const string __id = "boneNames.(I)Ljava/lang/String;";

			// One stack slot for j; the value is copied, so nothing needs a keep-alive.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (j);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Element count of the names vector, returned as the Java method gives it; valid indexes
		/// for BoneNames are 0 up to this count minus one.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("boneNamesLength", "()I", "")]
		public unsafe int BoneNamesLength ()
		{
			const string __id = "boneNamesLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Returns element j of the parents vector as an int, while CreateBoneParentsVector takes
		/// bytes. No conversion happens in managed code: the value is whatever the Java method
		/// returns.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("boneParents", "(I)I", "")]
		public unsafe int BoneParents (int j)
		{
			const string __id = "boneParents.(I)I";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (j);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Returns the parents data as a Java ByteBuffer wrapped for managed use, with null for a
		/// Java null; reads go through the ByteBuffer binding, not a managed array.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("boneParentsAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer BoneParentsAsByteBuffer ()
		{
			const string __id = "boneParentsAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Passes a caller-supplied _bb to the Java method and wraps whichever buffer it returns;
		/// _bb is kept alive until the call ends.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("boneParentsInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer BoneParentsInByteBuffer (global::Java.Nio.ByteBuffer _bb)
		{
			const string __id = "boneParentsInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Element count of the parents vector, as reported by the Java method.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("boneParentsLength", "()I", "")]
		public unsafe int BoneParentsLength ()
		{
			const string __id = "boneParentsLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Sends obj along with index j, so the Java method receives an existing Mat4x3 together
		/// with the index. The returned object is wrapped with GetObject, a null obj is sent as
		/// Java null, and obj stays reachable through the call.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("boneTransforms", "(Lcom/google/ar/sceneform/lullmodel/Mat4x3;I)Lcom/google/ar/sceneform/lullmodel/Mat4x3;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Mat4x3 BoneTransforms (global::Com.Google.AR.Sceneform.Lullmodel.Mat4x3 obj, int j)
		{
			const string __id = "boneTransforms.(Lcom/google/ar/sceneform/lullmodel/Mat4x3;I)Lcom/google/ar/sceneform/lullmodel/Mat4x3;";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (j);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Mat4x3> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Overload without an object argument; the Java method alone chooses the Mat4x3 it returns
		/// for index j, and a Java null comes back as null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("boneTransforms", "(I)Lcom/google/ar/sceneform/lullmodel/Mat4x3;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Mat4x3 BoneTransforms (int j)
		{
			const string __id = "boneTransforms.(I)Lcom/google/ar/sceneform/lullmodel/Mat4x3;";

			// Single slot holding j; the int is copied, so there is no keep-alive here.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (j);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Mat4x3> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Element count of the transforms vector, as reported by the Java method.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("boneTransformsLength", "()I", "")]
		public unsafe int BoneTransformsLength ()
		{
			const string __id = "boneTransformsLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Names are strings, yet this takes ints: each element is an int the caller already has,
		/// such as a string offset written to the builder earlier. Returns the Java method's int.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("createBoneNamesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateBoneNamesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			// Copies data into a new Java int array and returns its local reference; for data {7,
			// 9} that is a Java int[2] holding 7 and 9.
			nint native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_data);
				// The Java array goes in as a plain handle in slot 1, after the builder in slot 0.
				var __rm = _members.StaticMethods.InvokeInt32Method ("createBoneNamesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", __args);
				return __rm;
			} finally {
				// Runs even if the Java call throws. It copies the Java array back into data, so
				// any change Java made to the elements shows up in the managed array, then deletes
				// the local reference. Both steps are skipped when data is null.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps builder and the managed array alive until the native work above is done.
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Same copy-in, call, copy-back and delete sequence with a Java byte array: data {0, 0, 1}
		/// becomes a Java byte[3]. Byte values above 127 reach Java as negative bytes, because the
		/// bits are copied unchanged.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("createBoneParentsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I", "")]
		public static unsafe int CreateBoneParentsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, byte[] data)
		{
			nint native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_data);
				// Slot order matches the "[B" signature: builder first, then the array handle.
				var __rm = _members.StaticMethods.InvokeInt32Method ("createBoneParentsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I", __args);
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
		/// Overload that passes a Java ByteBuffer's handle directly, so no array is copied in or
		/// out; both builder and data are kept alive until the call returns.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("createBoneParentsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I", "")]
		public static unsafe int CreateBoneParentsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, global::Java.Nio.ByteBuffer data)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((data == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			try {
				// A null data is sent as a zero handle; any handling of it is left to the Java
				// method.
				var __rm = _members.StaticMethods.InvokeInt32Method ("createBoneParentsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Builds the table in one call: builder first, then the names, parents and transforms
		/// offsets, so offsets 12, 20 and 36 go to slots 1, 2 and 3. Swapped offsets are not
		/// detected here, since all three are plain ints.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("createSkeletonDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;III)I", "")]
		public static unsafe int CreateSkeletonDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int bone_namesOffset, int bone_parentsOffset, int bone_transformsOffset)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (bone_namesOffset);
			__args [2] = new global::Java.Interop.JniArgumentValue (bone_parentsOffset);
			__args [3] = new global::Java.Interop.JniArgumentValue (bone_transformsOffset);
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method ("createSkeletonDef.(Lcom/google/flatbuffers/FlatBufferBuilder;III)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Pairs with StartSkeletonDef, with the Add calls in between; returns the Java method's
		/// int unchanged.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("endSkeletonDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndSkeletonDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			try {
				// Static Java call on the builder alone, with no other arguments.
				var __rm = _members.StaticMethods.InvokeInt32Method ("endSkeletonDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Static entry point for reading. It takes the Java buffer holding the serialized data and
		/// returns the SkeletonDef the Java method yields, wrapped for managed use, or null for a
		/// Java null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("getRootAsSkeletonDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/SkeletonDef;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.SkeletonDef GetRootAsSkeletonDef (global::Java.Nio.ByteBuffer _bb)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			try {
				// Uses StaticMethods, so no instance is needed; the result is wrapped below with
				// TransferLocalRef.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsSkeletonDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/SkeletonDef;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.SkeletonDef> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Overload that also passes obj, an existing SkeletonDef, to the Java method; the returned
		/// object is wrapped, and both _bb and obj stay reachable through the call.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("getRootAsSkeletonDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/SkeletonDef;)Lcom/google/ar/sceneform/lullmodel/SkeletonDef;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.SkeletonDef GetRootAsSkeletonDef (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Sceneform.Lullmodel.SkeletonDef obj)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsSkeletonDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/SkeletonDef;)Lcom/google/ar/sceneform/lullmodel/SkeletonDef;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.SkeletonDef> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Starts a names vector of numElems elements through the static Java method; numElems is
		/// passed as is, with no check here, and the elements are then added with builder calls.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("startBoneNamesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartBoneNamesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (numElems);
			try {
				_members.StaticMethods.InvokeVoidMethod ("startBoneNamesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Same as StartBoneNamesVector for the parents vector.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("startBoneParentsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartBoneParentsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (numElems);
			try {
				_members.StaticMethods.InvokeVoidMethod ("startBoneParentsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Same pattern for the transforms vector, the route to a transforms offset for
		/// AddBoneTransforms or CreateSkeletonDef.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("startBoneTransformsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartBoneTransformsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (numElems);
			// Only builder needs a keep-alive, since numElems is copied by value.
			try {
				_members.StaticMethods.InvokeVoidMethod ("startBoneTransformsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens the table in the builder. The vectors it references are finished before this call,
		/// and AddBoneNames, AddBoneParents and AddBoneTransforms come after it, before
		/// EndSkeletonDef.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("startSkeletonDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartSkeletonDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			try {
				_members.StaticMethods.InvokeVoidMethod ("startSkeletonDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Per-class cache keyed by the Java class name and managed type; every "name.signature"
		/// string in this class is looked up here at call time, so a mismatch with the Java
		/// signature fails only when that member runs.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
		    new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/lullmodel/SkeletonDef", typeof (SkeletonDef));
	}
}
#pragma warning restore 1591
