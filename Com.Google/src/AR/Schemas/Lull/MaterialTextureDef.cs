/*
 * Wraps a Java FlatBuffers table type so .NET code can build and read a table holding a name
 * string, an integer usage and a vector of per-channel integers. Building goes through the static
 * methods on a FlatBufferBuilder: make the name string and the per-channel vector first, then call
 * StartMaterialTextureDef, the Add calls and EndMaterialTextureDef, or do it in one call with
 * CreateMaterialTextureDef; each step passes or returns int offsets into that builder. Reading
 * starts from a ByteBuffer through GetRootAsMaterialTextureDef, __init or __assign, after which
 * the instance accessors return field values. The wrapper methods pack their arguments into a
 * JniArgumentValue block and call the same-named Java method through the shared _members table.
 */
using Android.Runtime;
using Com.Google.Flatbuffers;
using Java.Interop;
using Java.Lang;
using Java.Nio;

namespace Com.Google.AR.Schemas.Lull
{
    [Register("com/google/ar/schemas/lull/MaterialTextureDef", DoNotGenerateAcw = true)]
    public sealed class MaterialTextureDef : Table
    {
        /// <summary>
        /// One table of JNI method and field lookups for the Java class, shared by every instance
        /// and static call below; the "name.(signature)" strings passed to it must match the Java
        /// method's exact JNI signature or the lookup fails at call time.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/google/ar/schemas/lull/MaterialTextureDef", typeof(MaterialTextureDef));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the same _members table that the instance
        /// and static calls use.
        /// </summary>
        internal static System.IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a Java object already exists and only needs a managed wrapper; transfer says
        /// whether this wrapper takes over javaReference and releases it later.
        /// </summary>
        internal MaterialTextureDef(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object through its no-argument constructor and ties this managed
        /// wrapper to it.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public MaterialTextureDef() : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor is given a zero handle, so a handle that is already set means
            // the Java object exists and creating a second one must be skipped.
            if (Handle != System.IntPtr.Zero)
                return;

            try
            {
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(
                    "()V",
                    GetType(),
                    null
                );
                // SetHandle takes over the local reference from StartCreateInstance, so the
                // wrapper releases it and the reference does not leak.
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                // Must run after SetHandle, since it calls the Java constructor on the object this
                // wrapper now holds.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally { }
        }
        /// <summary>
        /// Points this accessor at the table found at position _i in _bb and returns a wrapper
        /// built from the reference the Java method returns.
        /// </summary>
        [Register("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/MaterialTextureDef;", "")]
        public unsafe MaterialTextureDef __assign(int _i, ByteBuffer _bb)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(_i);
                // A null buffer is sent to Java as a zero handle, not rejected here.
                __args[1] = new JniArgumentValue(_bb == null ? System.IntPtr.Zero : ((Java.Lang.Object)_bb).Handle);

                JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/MaterialTextureDef;",
                    this,
                    __args
                );
                // TransferLocalRef gives the returned local reference to the wrapper, which
                // releases it later.
                return Java.Lang.Object.GetObject<MaterialTextureDef>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the buffer wrapper alive until the Java call is done, so its handle cannot
                // be freed while Java is still using it.
                global::System.GC.KeepAlive(_bb);
            }
        }

        /// <summary>
        /// Same arguments as __assign, but returns nothing, so callers keep using this same
        /// wrapper.
        /// </summary>
        [Register("__init", "(ILjava/nio/ByteBuffer;)V", "")]
        public unsafe void __init(int _i, ByteBuffer _bb)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(_i);
                __args[1] = new JniArgumentValue(_bb == null ? System.IntPtr.Zero : ((Java.Lang.Object)_bb).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(
                    "__init.(ILjava/nio/ByteBuffer;)V",
                    this,
                    __args
                );
            }
            finally
            {
                global::System.GC.KeepAlive(_bb);
            }
        }
        /// <summary>
        /// nameOffset must be the builder offset of a string made earlier on the same builder; call
        /// this between StartMaterialTextureDef and EndMaterialTextureDef.
        /// </summary>
        [Register("addName", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddName(FlatBufferBuilder builder, int nameOffset)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(builder == null ? System.IntPtr.Zero : builder.Handle);
                __args[1] = new JniArgumentValue(nameOffset);
                _members.StaticMethods.InvokeVoidMethod(
                    "addName.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V",
                    __args
                );
            }
            finally
            {
                global::System.GC.KeepAlive(builder);
            }
        }
        /// <summary>
        /// usage is written as a plain int; no range check happens on the .NET side.
        /// </summary>
        [Register("addUsage", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddUsage(FlatBufferBuilder builder, int usage)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(builder == null ? System.IntPtr.Zero : builder.Handle);
                __args[1] = new JniArgumentValue(usage);
                _members.StaticMethods.InvokeVoidMethod(
                    "addUsage.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V",
                    __args
                );
            }
            finally
            {
                global::System.GC.KeepAlive(builder);
            }
        }
        /// <summary>
        /// usagePerChannelOffset is the offset returned by CreateUsagePerChannelVector, or the
        /// vector end offset, for the same builder.
        /// </summary>
        [Register("addUsagePerChannel", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddUsagePerChannel(FlatBufferBuilder builder, int usagePerChannelOffset)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(builder == null ? System.IntPtr.Zero : builder.Handle);
                __args[1] = new JniArgumentValue(usagePerChannelOffset);
                _members.StaticMethods.InvokeVoidMethod(
                    "addUsagePerChannel.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V",
                    __args
                );
            }
            finally
            {
                global::System.GC.KeepAlive(builder);
            }
        }
        /// <summary>
        /// One-call form of start, the three adds and end; the name string and vector must already
        /// be built, and the return value is the table's offset in the builder.
        /// </summary>
        [Register("createMaterialTextureDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;III)I", "")]
        public static unsafe int CreateMaterialTextureDef(FlatBufferBuilder builder, int nameOffset, int usage, int usage_per_channelOffset)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(builder == null ? System.IntPtr.Zero : builder.Handle);
                __args[1] = new JniArgumentValue(nameOffset);
                __args[2] = new JniArgumentValue(usage);
                __args[3] = new JniArgumentValue(usage_per_channelOffset);
                int __result = _members.StaticMethods.InvokeInt32Method(
                    "createMaterialTextureDef.(Lcom/google/flatbuffers/FlatBufferBuilder;III)I",
                    __args
                );
                return __result;
            }
            finally
            {
                global::System.GC.KeepAlive(builder);
            }
        }

        /// <summary>
        /// Copies data into a new Java int[] and asks Java to write it as a vector; for example {1,
        /// 2, 3} becomes a three-element vector, and the call returns its offset.
        /// </summary>
        [Register("createUsagePerChannelVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
        public static unsafe int CreateUsagePerChannelVector(FlatBufferBuilder builder, int[] data)
        {
            // NewArray is a copy, so later changes to data do not reach Java unless copied again.
            System.IntPtr native_data = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(builder == null ? System.IntPtr.Zero : builder.Handle);
                __args[1] = new JniArgumentValue(native_data);
                int __result = _members.StaticMethods.InvokeInt32Method("createUsagePerChannelVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", __args);
                return __result;
            }
            finally
            {
                // After the call, any values Java changed are copied back into data and the
                // temporary Java array is released; when data is null both steps are skipped.
                if (data != null)
                {
                    JNIEnv.CopyArray(native_data, data);
                    JNIEnv.DeleteLocalRef(native_data);
                }
                global::System.GC.KeepAlive(builder);
                global::System.GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Closes the table opened by StartMaterialTextureDef and returns its offset; the Add calls
        /// count only if they come before this.
        /// </summary>
        [Register("endMaterialTextureDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
        public static unsafe int EndMaterialTextureDef(FlatBufferBuilder builder)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(builder == null ? System.IntPtr.Zero : builder.Handle);
                int __result = _members.StaticMethods.InvokeInt32Method(
                    "endMaterialTextureDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I",
                    __args
                );
                return __result;
            }
            finally
            {
                global::System.GC.KeepAlive(builder);
            }
        }
        /// <summary>
        /// Reads the root table of a finished buffer, using the buffer's current position to find
        /// the root offset, and returns a new wrapper.
        /// </summary>
        [Register("getRootAsMaterialTextureDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/MaterialTextureDef;", "")]
        public static unsafe MaterialTextureDef GetRootAsMaterialTextureDef(ByteBuffer _bb)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(_bb == null ? System.IntPtr.Zero : ((Java.Lang.Object)_bb).Handle);
                JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod(
                    "getRootAsMaterialTextureDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/MaterialTextureDef;",
                    __args
                );
                return Java.Lang.Object.GetObject<MaterialTextureDef>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(_bb);
            }
        }
        /// <summary>
        /// Same as the one-argument form, but passes obj to Java so it can be used as the accessor;
        /// the return value is still wrapped from whatever reference Java returns.
        /// </summary>
        [Register("getRootAsMaterialTextureDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/MaterialTextureDef;)Lcom/google/ar/schemas/lull/MaterialTextureDef;", "")]
        public static unsafe MaterialTextureDef GetRootAsMaterialTextureDef(ByteBuffer _bb, MaterialTextureDef obj)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(_bb == null ? System.IntPtr.Zero : ((Java.Lang.Object)_bb).Handle);
                __args[1] = new JniArgumentValue((obj == null) ? System.IntPtr.Zero : obj.Handle);
                JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod(
                    "getRootAsMaterialTextureDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/MaterialTextureDef;)Lcom/google/ar/schemas/lull/MaterialTextureDef;",
                    __args
                );
                return Java.Lang.Object.GetObject<MaterialTextureDef>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(_bb);
                global::System.GC.KeepAlive(obj);
            }
        }
        /// <summary>
        /// Reads the name field as a .NET string, built by GetString from the returned Java string
        /// reference.
        /// </summary>
        [Register("name", "()Ljava/lang/String;", "")]
        public unsafe string Name()
        {
            try
            {
                JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "name.()Ljava/lang/String;",
                    this,
                    null
                );
                // GetString takes over the local reference and frees it after making the managed
                // string.
                return JNIEnv.GetString(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Returns a ByteBuffer over the name's bytes; the wrapper owns the returned local
        /// reference.
        /// </summary>
        [Register("nameAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
        public unsafe ByteBuffer NameAsByteBuffer()
        {
            try
            {
                JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "nameAsByteBuffer.()Ljava/nio/ByteBuffer;",
                    this,
                    null
                );
                return Java.Lang.Object.GetObject<ByteBuffer>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Like NameAsByteBuffer, but Java is given _bb as the buffer to use.
        /// </summary>
        [Register("nameInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
        public unsafe ByteBuffer NameInByteBuffer(ByteBuffer _bb)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(_bb == null ? System.IntPtr.Zero : ((Java.Lang.Object)_bb).Handle);
                JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "nameInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;",
                    this,
                    __args
                );
                return Java.Lang.Object.GetObject<ByteBuffer>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(_bb);
            }
        }

        /// <summary>
        /// Opens a new table on the builder; the strings and vectors it refers to must be finished
        /// before this call, and EndMaterialTextureDef must follow the Add calls.
        /// </summary>
        [Register("startMaterialTextureDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
        public static unsafe void StartMaterialTextureDef(FlatBufferBuilder builder)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(builder == null ? System.IntPtr.Zero : builder.Handle);
                _members.StaticMethods.InvokeVoidMethod(
                    "startMaterialTextureDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V",
                    __args
                );
            }
            finally
            {
                global::System.GC.KeepAlive(builder);
            }
        }
        /// <summary>
        /// Starts a vector of numElems ints; the elements are then added to the builder and the
        /// vector ended before it is used in AddUsagePerChannel.
        /// </summary>
        [Register("startUsagePerChannelVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void StartUsagePerChannelVector(FlatBufferBuilder builder, int numElems)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(builder == null ? System.IntPtr.Zero : builder.Handle);
                __args[1] = new JniArgumentValue(numElems);
                _members.StaticMethods.InvokeVoidMethod(
                    "startUsagePerChannelVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V",
                    __args
                );
            }
            finally
            {
                global::System.GC.KeepAlive(builder);
            }
        }
        /// <summary>
        /// Returns the usage field as stored, as a plain int.
        /// </summary>
        [Register("usage", "()I", "")]
        public unsafe int Usage()
        {
            try
            {
                int __result = _members.InstanceMethods.InvokeAbstractInt32Method(
                    "usage.()I",
                    this,
                    null
                );
                return __result;
            }
            finally
            {
            }
        }
        /// <summary>
        /// j is an element index, for valid data between 0 and UsagePerChannelLength() - 1; this
        /// wrapper does no bounds check.
        /// </summary>
        [Register("usagePerChannel", "(I)I", "")]
        public unsafe int UsagePerChannel(int j)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(j);
                int __result = _members.InstanceMethods.InvokeAbstractInt32Method(
                    "usagePerChannel.(I)I",
                    this,
                    __args
                );
                return __result;
            }
            finally
            {

            }
        }
        /// <summary>
        /// Returns a ByteBuffer over the per-channel vector's bytes, owned by the returned wrapper.
        /// </summary>
        [Register("usagePerChannelAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
        public unsafe ByteBuffer UsagePerChannelAsByteBuffer()
        {
            try
            {
                JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "usagePerChannelAsByteBuffer.()Ljava/nio/ByteBuffer;",
                    this,
                    null
                );
                return Java.Lang.Object.GetObject<ByteBuffer>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Like UsagePerChannelAsByteBuffer, but Java is given _bb as the buffer to use.
        /// </summary>
        [Register("usagePerChannelInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
        public unsafe ByteBuffer UsagePerChannelInByteBuffer(ByteBuffer _bb)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(_bb == null ? System.IntPtr.Zero : ((Java.Lang.Object)_bb).Handle);
                JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "usagePerChannelInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;",
                    this,
                    __args
                );
                return Java.Lang.Object.GetObject<ByteBuffer>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(_bb);
            }
        }
        /// <summary>
        /// Element count of the per-channel vector, the upper bound for the index passed to
        /// UsagePerChannel.
        /// </summary>
        [Register("usagePerChannelLength", "()I", "")]
        public unsafe int UsagePerChannelLength()
        {
            try
            {
                int __result = _members.InstanceMethods.InvokeAbstractInt32Method(
                    "usagePerChannelLength.()I",
                    this,
                    null
                );
                return __result;
            }
            finally
            {
            }
        }
    }
}
