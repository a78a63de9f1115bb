/*
 * Exposes three Java classes to managed code by forwarding every call over JNI: a set of integer
 * device-kind constants, and two FlatBuffers tables whose only field is a vector value. Each class
 * keeps one static peer-members object that looks up the Java class and its methods by exact name
 * and signature strings. Writing a table takes three static calls on one builder, in this order:
 * start, add the value, end; the int that end returns is the table's offset. Reading starts from a
 * byte buffer through the get-root methods, and Value then returns the stored vector.
 */
namespace Com.Google.AR.Schemas.Lull
{
    using System;
    using Android.Runtime;
    using Java.Interop;
    using Com.Google.Flatbuffers;

    /// <summary>
    /// Wraps a Java class that only holds constants, so it declares no public constructor and is
    /// reached only through its static members.
    /// </summary>
    [RegisterAttribute("com/google/ar/schemas/lull/DeviceType", DoNotGenerateAcw = true)]
    public sealed class DeviceType : Java.Lang.Object
    {
        /// <summary>
        /// These values are compile-time constants copied into managed callers, so they do not
        /// cross JNI. Each value must match the Java field of the same name, or managed and Java
        /// code will read the same int as different devices.
        /// </summary>
        [RegisterAttribute("Hmd")]
        public const int Hmd = 0;
        [RegisterAttribute("Mouse")]
        public const int Mouse = 1;
        [RegisterAttribute("Keyboard")]
        public const int Keyboard = 2;
        [RegisterAttribute("Controller")]
        public const int Controller = 3;
        [RegisterAttribute("Controller2")]
        public const int Controller2 = 4;
        [RegisterAttribute("Hand")]
        public const int Hand = 5;

        /// <summary>
        /// Reads the Java static String[] field "names" on every get, so each access makes a new
        /// managed list rather than returning a cached one.
        /// </summary>
        [RegisterAttribute("names")]
        public static System.Collections.Generic.IList<string> Names
        {
            get
            {
                // The lookup key joins the field name and its JNI type descriptor with a dot, and
                // it must match the Java field exactly for the lookup to succeed.
                JniObjectReference r = _members.StaticFields.GetObjectValue("names.[Ljava/lang/String;");
                // TransferLocalRef gives the JNI local reference to the conversion, which releases
                // it once the array has been copied into managed strings.
                return JavaArray<string>.FromJniHandle(r.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object handle, where transfer says whether
        /// the wrapper now owns that reference.
        /// </summary>
        internal DeviceType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls the Java static name(int) and returns its string. For example,
        /// Name(DeviceType.Controller2) passes 4 as the only argument.
        /// </summary>
        [RegisterAttribute("name", "(I)Ljava/lang/String;", "")]
        public static unsafe string Name(int e)
        {
            // The argument block is on the stack, so no managed allocation happens per call, and
            // it needs to live only until the JNI call returns.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(e);
            JniObjectReference r = _members.StaticMethods.InvokeObjectMethod("name.(I)Ljava/lang/String;", args);
            // The returned local reference is converted to a managed string and then released,
            // because ownership is transferred.
            return JNIEnv.GetString(r.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Gives the raw JNI handle of the Java class, taken from the same peer-members cache that
        /// every call in this class uses.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Caches the Java class and method IDs for this type. Every call above passes its key
        /// through this object, so the Java class path here must match the registered one.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/ar/schemas/lull/DeviceType", typeof(DeviceType));

        /// <summary>
        /// Lets the Java.Lang.Object base class resolve calls against this class and its managed
        /// type, both read from the shared peer-members cache.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;
    }

    /// <summary>
    /// Wraps a Java FlatBuffers table with one field, a Vec3 value. The static methods write such a
    /// table through a builder, and the instance methods read one from a byte buffer.
    /// </summary>
    [RegisterAttribute("com/google/ar/schemas/lull/DataVec3", DoNotGenerateAcw = true)]
    public sealed class DataVec3 : Com.Google.Flatbuffers.Table
    {
        /// <summary>
        /// Creates a new Java DataVec3 and binds this wrapper to it. The base call passes a zero
        /// handle so that the Java object is made here and not by the base class.
        /// </summary>
        [RegisterAttribute(".ctor", "()V", "")]
        public unsafe DataVec3() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already present, the Java object exists and a second one must not be
            // created.
            if (Handle != IntPtr.Zero)
                return;
            // Creation runs in two steps. This step allocates the Java instance for the runtime
            // type, so the type of a subclass is also honoured.
            JniObjectReference r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle is attached before the Java constructor runs, so the managed peer is
            // already bound if Java calls back during construction.
            SetHandle(r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the instance allocated above.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Used when a Java DataVec3 is handed to managed code, for example as the result of the
        /// get-root or __assign calls below.
        /// </summary>
        internal DataVec3(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Writes the value field into the table that the builder has open. It must come between
        /// StartDataVec3 and EndDataVec3 on the same builder.
        /// </summary>
        [RegisterAttribute("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddValue(Com.Google.Flatbuffers.FlatBufferBuilder builder, int valueOffset)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null builder is passed to Java as a null reference rather than being rejected
                // here.
                args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : builder.Handle);
                args[1] = new JniArgumentValue(valueOffset);
                _members.StaticMethods.InvokeVoidMethod("addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", args);
            }
            finally
            {
                // Keeps the builder wrapper reachable until the JNI call has returned, so its
                // finalizer cannot release the Java handle while the call is still using it.
                GC.KeepAlive(builder);
            }
        }

        /// <summary>
        /// Closes the table that StartDataVec3 opened and returns its offset in the buffer; that
        /// int is how other code refers to this table.
        /// </summary>
        [RegisterAttribute("endDataVec3", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
        public static unsafe int EndDataVec3(Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : builder.Handle);
                // The Java int result comes back directly as the return value, with no reference
                // to release.
                return _members.StaticMethods.InvokeInt32Method("endDataVec3.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        /// <summary>
        /// Reads the root table of a finished buffer and gives a new wrapper positioned at it.
        /// </summary>
        [RegisterAttribute("getRootAsDataVec3", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataVec3;", "")]
        public static unsafe DataVec3 GetRootAsDataVec3(Java.Nio.ByteBuffer _bb)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The buffer is cast to Java.Lang.Object to reach its JNI handle; a null buffer
                // becomes a Java null.
                args[0] = new JniArgumentValue(_bb == null ? IntPtr.Zero : ((Java.Lang.Object)_bb).Handle);
                JniObjectReference r = _members.StaticMethods.InvokeObjectMethod(
                    "getRootAsDataVec3.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataVec3;", args);
                // Finds or creates a managed wrapper for the returned Java object and gives it the
                // local reference.
                return Java.Lang.Object.GetObject<DataVec3>(r.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(_bb);
            }
        }

        /// <summary>
        /// Same as the one-argument overload, but passes obj to Java so that an existing table
        /// object can be reused when reading.
        /// </summary>
        [RegisterAttribute("getRootAsDataVec3", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/DataVec3;)Lcom/google/ar/schemas/lull/DataVec3;", "")]
        public static unsafe DataVec3 GetRootAsDataVec3(Java.Nio.ByteBuffer _bb, DataVec3 obj)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(_bb == null ? IntPtr.Zero : ((Java.Lang.Object)_bb).Handle);
                // A null obj is passed as a Java null, and the Java method decides what to do with
                // it.
                args[1] = new JniArgumentValue(obj == null ? IntPtr.Zero : obj.Handle);
                JniObjectReference r = _members.StaticMethods.InvokeObjectMethod(
                    "getRootAsDataVec3.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/DataVec3;)Lcom/google/ar/schemas/lull/DataVec3;",
                    args);
                return Java.Lang.Object.GetObject<DataVec3>(r.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both wrappers are kept alive until the call ends, because their handles are used
                // inside the JNI call.
                GC.KeepAlive(_bb);
                GC.KeepAlive(obj);
            }
        }

        /// <summary>
        /// Opens a new table on the builder; AddValue and EndDataVec3 must follow on the same
        /// builder before another table is started.
        /// </summary>
        [RegisterAttribute("startDataVec3", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
        public static unsafe void StartDataVec3(Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : builder.Handle);
                _members.StaticMethods.InvokeVoidMethod("startDataVec3.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        /// <summary>
        /// Returns the stored vector as a new Vec3 wrapper; the object must first be positioned in
        /// a buffer by a get-root call, __init or __assign.
        /// </summary>
        [RegisterAttribute("value", "()Lcom/google/ar/schemas/lull/Vec3;", "")]
        public unsafe Vec3 Value()
        {
            // Calls the method virtually on the Java object, so an override in a Java subclass
            // would run, and passes no arguments.
            JniObjectReference r = _members.InstanceMethods.InvokeAbstractObjectMethod(
                "value.()Lcom/google/ar/schemas/lull/Vec3;", this, null);
            return Java.Lang.Object.GetObject<Vec3>(r.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Passes an existing Vec3 for Java to use for the result, and returns whatever object Java
        /// gives back.
        /// </summary>
        [RegisterAttribute("value", "(Lcom/google/ar/schemas/lull/Vec3;)Lcom/google/ar/schemas/lull/Vec3;", "")]
        public unsafe Vec3 Value(Vec3 obj)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(obj == null ? IntPtr.Zero : obj.Handle);
                JniObjectReference r = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "value.(Lcom/google/ar/schemas/lull/Vec3;)Lcom/google/ar/schemas/lull/Vec3;", this, args);
                return Java.Lang.Object.GetObject<Vec3>(r.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(obj);
            }
        }

        /// <summary>
        /// Places this table at offset _i in _bb through Java and returns the Java result as a
        /// DataVec3 wrapper, so calls can be chained.
        /// </summary>
        [RegisterAttribute("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataVec3;", "")]
        public unsafe DataVec3 __assign(int _i, Java.Nio.ByteBuffer _bb)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(_i);
                args[1] = new JniArgumentValue(_bb == null ? IntPtr.Zero : ((Java.Lang.Object)_bb).Handle);
                JniObjectReference r = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataVec3;", this, args);
                return Java.Lang.Object.GetObject<DataVec3>(r.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(_bb);
            }
        }

        /// <summary>
        /// Like __assign, but returns nothing; it sets the offset and buffer that later Value calls
        /// read from.
        /// </summary>
        [RegisterAttribute("__init", "(ILjava/nio/ByteBuffer;)V", "")]
        public unsafe void __init(int _i, Java.Nio.ByteBuffer _bb)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(_i);
                args[1] = new JniArgumentValue(_bb == null ? IntPtr.Zero : ((Java.Lang.Object)_bb).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("__init.(ILjava/nio/ByteBuffer;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(_bb);
            }
        }

        /// <summary>
        /// Raw JNI handle of the Java DataVec3 class, from this class's own peer-members cache.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Kept apart from the other classes' caches, so each key string above is looked up against
        /// the DataVec3 Java class only.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/ar/schemas/lull/DataVec3", typeof(DataVec3));

        /// <summary>
        /// Reports the Java class and managed type to the base class so that calls are resolved
        /// against DataVec3.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;
    }

    /// <summary>
    /// Same shape as DataVec3, but its one field is a Vec4. It keeps its own peer-members cache and
    /// needs the same start, add, end order when writing.
    /// </summary>
    [RegisterAttribute("com/google/ar/schemas/lull/DataVec4", DoNotGenerateAcw = true)]
    public sealed class DataVec4 : Com.Google.Flatbuffers.Table
    {
        /// <summary>
        /// Builds a new Java DataVec4 in two steps and binds this wrapper to it before the Java
        /// constructor runs, unless a handle already exists.
        /// </summary>
        [RegisterAttribute(".ctor", "()V", "")]
        public unsafe DataVec4() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            JniObjectReference r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        internal DataVec4(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Writes the Vec4 value field into the builder's open table, between StartDataVec4 and
        /// EndDataVec4.
        /// </summary>
        [RegisterAttribute("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddValue(Com.Google.Flatbuffers.FlatBufferBuilder builder, int valueOffset)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : builder.Handle);
                args[1] = new JniArgumentValue(valueOffset);
                _members.StaticMethods.InvokeVoidMethod("addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        /// <summary>
        /// Closes the open table and returns its offset. For example, StartDataVec4(b), then
        /// AddValue(b, v), then EndDataVec4(b) returns that table's offset.
        /// </summary>
        [RegisterAttribute("endDataVec4", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
        public static unsafe int EndDataVec4(Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : builder.Handle);
                return _members.StaticMethods.InvokeInt32Method("endDataVec4.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        /// <summary>
        /// Returns a new wrapper positioned at the root table of the finished buffer; the returned
        /// local reference is owned by the wrapper.
        /// </summary>
        [RegisterAttribute("getRootAsDataVec4", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataVec4;", "")]
        public static unsafe DataVec4 GetRootAsDataVec4(Java.Nio.ByteBuffer _bb)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(_bb == null ? IntPtr.Zero : ((Java.Lang.Object)_bb).Handle);
                JniObjectReference r = _members.StaticMethods.InvokeObjectMethod(
                    "getRootAsDataVec4.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataVec4;", args);
                return Java.Lang.Object.GetObject<DataVec4>(r.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(_bb);
            }
        }

        /// <summary>
        /// Passes obj for Java to reuse when reading the root, and keeps both arguments alive until
        /// the call returns.
        /// </summary>
        [RegisterAttribute("getRootAsDataVec4", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/DataVec4;)Lcom/google/ar/schemas/lull/DataVec4;", "")]
        public static unsafe DataVec4 GetRootAsDataVec4(Java.Nio.ByteBuffer _bb, DataVec4 obj)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(_bb == null ? IntPtr.Zero : ((Java.Lang.Object)_bb).Handle);
                args[1] = new JniArgumentValue(obj == null ? IntPtr.Zero : obj.Handle);
                JniObjectReference r = _members.StaticMethods.InvokeObjectMethod(
                    "getRootAsDataVec4.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/DataVec4;)Lcom/google/ar/schemas/lull/DataVec4;",
                    args);
                return Java.Lang.Object.GetObject<DataVec4>(r.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(_bb);
                GC.KeepAlive(obj);
            }
        }

        /// <summary>
        /// Opens a DataVec4 table on the builder; calling it again before EndDataVec4 would break
        /// the required order.
        /// </summary>
        [RegisterAttribute("startDataVec4", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
        public static unsafe void StartDataVec4(Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : builder.Handle);
                _members.StaticMethods.InvokeVoidMethod("startDataVec4.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        /// <summary>
        /// Reads the stored Vec4 through a virtual Java call; this object must already be
        /// positioned in a buffer.
        /// </summary>
        [RegisterAttribute("value", "()Lcom/google/ar/schemas/lull/Vec4;", "")]
        public unsafe Vec4 Value()
        {
            JniObjectReference r = _members.InstanceMethods.InvokeAbstractObjectMethod(
                "value.()Lcom/google/ar/schemas/lull/Vec4;", this, null);
            return Java.Lang.Object.GetObject<Vec4>(r.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Hands obj to Java for the result and keeps it reachable until the call has returned.
        /// </summary>
        [RegisterAttribute("value", "(Lcom/google/ar/schemas/lull/Vec4;)Lcom/google/ar/schemas/lull/Vec4;", "")]
        public unsafe Vec4 Value(Vec4 obj)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(obj == null ? IntPtr.Zero : obj.Handle);
                JniObjectReference r = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "value.(Lcom/google/ar/schemas/lull/Vec4;)Lcom/google/ar/schemas/lull/Vec4;", this, args);
                return Java.Lang.Object.GetObject<Vec4>(r.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(obj);
            }
        }

        /// <summary>
        /// Positions this table at offset _i in _bb and returns the Java result wrapped as a
        /// DataVec4.
        /// </summary>
        [RegisterAttribute("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataVec4;", "")]
        public unsafe DataVec4 __assign(int _i, Java.Nio.ByteBuffer _bb)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(_i);
                args[1] = new JniArgumentValue(_bb == null ? IntPtr.Zero : ((Java.Lang.Object)_bb).Handle);
                JniObjectReference r = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataVec4;", this, args);
                return Java.Lang.Object.GetObject<DataVec4>(r.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(_bb);
            }
        }

        /// <summary>
        /// Sets the offset and buffer without returning anything; Value reads from them afterwards.
        /// </summary>
        [RegisterAttribute("__init", "(ILjava/nio/ByteBuffer;)V", "")]
        public unsafe void __init(int _i, Java.Nio.ByteBuffer _bb)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(_i);
                args[1] = new JniArgumentValue(_bb == null ? IntPtr.Zero : ((Java.Lang.Object)_bb).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("__init.(ILjava/nio/ByteBuffer;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(_bb);
            }
        }

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// The Java class path must match the RegisterAttribute on DataVec4, or every method lookup
        /// in this class will fail when called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/ar/schemas/lull/DataVec4", typeof(DataVec4));

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Gives the managed type that the base class uses when it resolves calls for DataVec4.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;
    }
}
