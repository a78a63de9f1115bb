/*
 * Exposes three Java FlatBuffers schema classes to C# through JNI: two table readers and builders
 * (ConstantOpFb, MatrixAnimFb) and a table of matrix operation type codes. Each class keeps one
 * static JniPeerMembers object for its Java class, and every member packs its arguments into a
 * stack array of JniArgumentValue and invokes the Java method by its name plus JNI signature.
 * Writing follows the FlatBuffers builder order: build child objects such as the ops vector first,
 * then call Start, the Add methods and End (or one Create call), and use the returned int offset.
 * Reading starts with GetRootAs on a ByteBuffer, and the accessors then read fields from that Java
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Motive
{
    /// <summary>
    /// Binds to the existing Java class named in the attribute; DoNotGenerateAcw means no Java
    /// callable wrapper is emitted, so Java never calls back into this type.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/google/ar/schemas/motive/ConstantOpFb", DoNotGenerateAcw = true)]
    public sealed class ConstantOpFb : global::Com.Google.Flatbuffers.Table
    {
        /// <summary>
        /// Shared JNI lookup table for the Java class: every static and instance call below
        /// resolves its method through it by the name and signature string in __id, so a signature
        /// string that differs from the Java method fails at lookup time.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/google/ar/schemas/motive/ConstantOpFb", typeof(ConstantOpFb));

        /// <summary>
        /// Raw JNI class handle of the Java class, taken from the shared peer members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the binding runtime which Java class and managed
        /// type this wrapper stands for when it dispatches calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java reference that already exists; GetObject uses this path when a Java method
        /// returns a ConstantOpFb, and transfer says whether this wrapper takes over the reference.
        /// </summary>
        internal ConstantOpFb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new, empty Java ConstantOpFb by calling its no-argument Java constructor.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe ConstantOpFb() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            // A non-zero handle means a Java peer is already attached, so no second Java object is
            // created.
            if (Handle != IntPtr.Zero)
                return;
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // The wrapper takes ownership of the new local reference; FinishCreateInstance must
            // come after this, because it needs the handle to be set.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Points this table at position _i inside _bb and returns the Java result as a managed
        /// wrapper, so one object can be reused to read many tables without new allocations.
        /// </summary>
        [Register("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/ConstantOpFb;", "")]
        public unsafe ConstantOpFb __assign(int _i, global::Java.Nio.ByteBuffer _bb)
        {
            const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/ConstantOpFb;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(_i);
                // A null buffer reaches Java as a null reference; no managed check happens here.
                __args[1] = new JniArgumentValue(_bb == null ? IntPtr.Zero : _bb.Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<ConstantOpFb>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the managed buffer wrapper alive until the JNI call has returned, so its
                // Java handle cannot be released while the call still uses it.
                GC.KeepAlive(_bb);
            }
        }

        /// <summary>
        /// Same as __assign but returns nothing; it only moves this table's read position to _i in
        /// _bb.
        /// </summary>
        [Register("__init", "(ILjava/nio/ByteBuffer;)V", "")]
        public unsafe void __init(int _i, global::Java.Nio.ByteBuffer _bb)
        {
            const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(_i);
                __args[1] = new JniArgumentValue(_bb == null ? IntPtr.Zero : _bb.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(_bb);
            }
        }

        /// <summary>
        /// Writes the float field; this is valid only between StartConstantOpFb and EndConstantOpFb
        /// on the same builder.
        /// </summary>
        [Register("addYConst", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
        public static unsafe void AddYConst(global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float yConst)
        {
            const string __id = "addYConst.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : builder.Handle);
                __args[1] = new JniArgumentValue(yConst);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        /// <summary>
        /// Does Start, AddYConst and End in one JNI call and returns the finished table's offset in
        /// the builder, for example to store it in a parent table or a vector.
        /// </summary>
        [Register("createConstantOpFb", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)I", "")]
        public static unsafe int CreateConstantOpFb(global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float y_const)
        {
            const string __id = "createConstantOpFb.(Lcom/google/flatbuffers/FlatBufferBuilder;F)I";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : builder.Handle);
                __args[1] = new JniArgumentValue(y_const);
                return _members.StaticMethods.InvokeInt32Method(__id, __args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        /// <summary>
        /// Closes the table opened by StartConstantOpFb and returns its offset; fields added after
        /// this belong to no table.
        /// </summary>
        [Register("endConstantOpFb", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
        public static unsafe int EndConstantOpFb(global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            const string __id = "endConstantOpFb.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : builder.Handle);
                return _members.StaticMethods.InvokeInt32Method(__id, __args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        /// <summary>
        /// Reads the root table of a finished buffer and returns a new wrapper for it.
        /// </summary>
        [Register("getRootAsConstantOpFb", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/ConstantOpFb;", "")]
        public static unsafe ConstantOpFb GetRootAsConstantOpFb(global::Java.Nio.ByteBuffer _bb)
        {
            const string __id = "getRootAsConstantOpFb.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/ConstantOpFb;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(_bb == null ? IntPtr.Zero : _bb.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // TransferLocalRef hands the returned local reference to the wrapper; a null Java
                // result gives null here.
                return global::Java.Lang.Object.GetObject<ConstantOpFb>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(_bb);
            }
        }

        /// <summary>
        /// Same as the one-argument overload but fills obj instead of allocating a Java object; the
        /// result is the wrapper for the object Java returns.
        /// </summary>
        [Register("getRootAsConstantOpFb", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/motive/ConstantOpFb;)Lcom/google/ar/schemas/motive/ConstantOpFb;", "")]
        public static unsafe ConstantOpFb GetRootAsConstantOpFb(global::Java.Nio.ByteBuffer _bb, ConstantOpFb obj)
        {
            const string __id = "getRootAsConstantOpFb.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/motive/ConstantOpFb;)Lcom/google/ar/schemas/motive/ConstantOpFb;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(_bb == null ? IntPtr.Zero : _bb.Handle);
                __args[1] = new JniArgumentValue(obj == null ? IntPtr.Zero : obj.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<ConstantOpFb>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(_bb);
                GC.KeepAlive(obj);
            }
        }

        /// <summary>
        /// Opens a ConstantOpFb table on the builder; it must be balanced by EndConstantOpFb before
        /// another table is started.
        /// </summary>
        [Register("startConstantOpFb", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
        public static unsafe void StartConstantOpFb(global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            const string __id = "startConstantOpFb.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : builder.Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        /// <summary>
        /// Reads the float field from the table this object was last pointed at with __init,
        /// __assign or GetRootAs; it takes no arguments, so nothing needs to be kept alive.
        /// </summary>
        [Register("yConst", "()F", "")]
        public unsafe float YConst()
        {
            const string __id = "yConst.()F";
            return _members.InstanceMethods.InvokeAbstractSingleMethod(__id, this, null);
        }
    }

    /// <summary>
    /// Binding for a table that holds a vector of MatrixOpFb tables plus a boolean flag; it follows
    /// the same JNI pattern as ConstantOpFb.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/google/ar/schemas/motive/MatrixAnimFb", DoNotGenerateAcw = true)]
    public sealed class MatrixAnimFb : global::Com.Google.Flatbuffers.Table
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/google/ar/schemas/motive/MatrixAnimFb", typeof(MatrixAnimFb));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        internal MatrixAnimFb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates an empty Java MatrixAnimFb the same way ConstantOpFb's constructor does,
        /// skipping creation when a handle is already attached.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe MatrixAnimFb() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            if (Handle != IntPtr.Zero)
                return;
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Re-targets this table at position _i in _bb and returns the Java result wrapped, so one
        /// reader can be reused across tables.
        /// </summary>
        [Register("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/MatrixAnimFb;", "")]
        public unsafe MatrixAnimFb __assign(int _i, global::Java.Nio.ByteBuffer _bb)
        {
            const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/MatrixAnimFb;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(_i);
                __args[1] = new JniArgumentValue(_bb == null ? IntPtr.Zero : _bb.Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<MatrixAnimFb>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(_bb);
            }
        }

        /// <summary>
        /// Moves the read position to _i in _bb without returning anything.
        /// </summary>
        [Register("__init", "(ILjava/nio/ByteBuffer;)V", "")]
        public unsafe void __init(int _i, global::Java.Nio.ByteBuffer _bb)
        {
            const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(_i);
                __args[1] = new JniArgumentValue(_bb == null ? IntPtr.Zero : _bb.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(_bb);
            }
        }

        /// <summary>
        /// Stores the offset of an ops vector that was finished earlier, from CreateOpsVector or
        /// StartOpsVector on the builder; call it only between StartMatrixAnimFb and
        /// EndMatrixAnimFb.
        /// </summary>
        [Register("addOps", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddOps(global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int opsOffset)
        {
            const string __id = "addOps.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : builder.Handle);
                __args[1] = new JniArgumentValue(opsOffset);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        /// <summary>
        /// The bool is passed to Java as a JNI boolean and written as the flag field of the open
        /// table.
        /// </summary>
        [Register("addSqtAnim", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
        public static unsafe void AddSqtAnim(global::Com.Google.Flatbuffers.FlatBufferBuilder builder, bool sqtAnim)
        {
            const string __id = "addSqtAnim.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : builder.Handle);
                __args[1] = new JniArgumentValue(sqtAnim);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        /// <summary>
        /// One-call form of Start, AddOps, AddSqtAnim and End; opsOffset must already exist in the
        /// same builder, because a vector cannot be written while a table is open.
        /// </summary>
        [Register("createMatrixAnimFb", "(Lcom/google/flatbuffers/FlatBufferBuilder;IZ)I", "")]
        public static unsafe int CreateMatrixAnimFb(global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int opsOffset, bool sqt_anim)
        {
            const string __id = "createMatrixAnimFb.(Lcom/google/flatbuffers/FlatBufferBuilder;IZ)I";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : builder.Handle);
                __args[1] = new JniArgumentValue(opsOffset);
                __args[2] = new JniArgumentValue(sqt_anim);
                return _members.StaticMethods.InvokeInt32Method(__id, __args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        /// <summary>
        /// Writes the offsets in data as one vector and returns the vector's offset for AddOps or
        /// CreateMatrixAnimFb; for data {5, 9} Java gets an int[2] holding 5 and 9.
        /// </summary>
        [Register("createOpsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
        public static unsafe int CreateOpsVector(global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
        {
            const string __id = "createOpsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
            // Copies the managed array into a new Java int array, because Java cannot read the
            // managed array directly.
            IntPtr native_data = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : builder.Handle);
                __args[1] = new JniArgumentValue(native_data);
                return _members.StaticMethods.InvokeInt32Method(__id, __args);
            }
            finally
            {
                // Cleanup runs only for a non-null array; it copies the Java array back into data
                // and frees the local reference, so a long run of calls does not fill the JNI
                // local reference table.
                if (data != null)
                {
                    JNIEnv.CopyArray(native_data, data);
                    JNIEnv.DeleteLocalRef(native_data);
                }
                GC.KeepAlive(builder);
                GC.KeepAlive(data);
            }
        }

        [Register("endMatrixAnimFb", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
        public static unsafe int EndMatrixAnimFb(global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            const string __id = "endMatrixAnimFb.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : builder.Handle);
                return _members.StaticMethods.InvokeInt32Method(__id, __args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        /// <summary>
        /// Reads the root MatrixAnimFb of a finished buffer into a new wrapper.
        /// </summary>
        [Register("getRootAsMatrixAnimFb", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/MatrixAnimFb;", "")]
        public static unsafe MatrixAnimFb GetRootAsMatrixAnimFb(global::Java.Nio.ByteBuffer _bb)
        {
            const string __id = "getRootAsMatrixAnimFb.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/MatrixAnimFb;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(_bb == null ? IntPtr.Zero : _bb.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<MatrixAnimFb>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(_bb);
            }
        }

        /// <summary>
        /// Reads the root into obj so an existing reader is reused; the returned wrapper is for
        /// whatever object Java hands back.
        /// </summary>
        [Register("getRootAsMatrixAnimFb", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/motive/MatrixAnimFb;)Lcom/google/ar/schemas/motive/MatrixAnimFb;", "")]
        public static unsafe MatrixAnimFb GetRootAsMatrixAnimFb(global::Java.Nio.ByteBuffer _bb, MatrixAnimFb obj)
        {
            const string __id = "getRootAsMatrixAnimFb.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/motive/MatrixAnimFb;)Lcom/google/ar/schemas/motive/MatrixAnimFb;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(_bb == null ? IntPtr.Zero : _bb.Handle);
                __args[1] = new JniArgumentValue(obj == null ? IntPtr.Zero : obj.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<MatrixAnimFb>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(_bb);
                GC.KeepAlive(obj);
            }
        }

        /// <summary>
        /// Reads element j of the ops vector into obj, which saves an allocation per element when
        /// looping; valid j runs from 0 to OpsLength() - 1.
        /// </summary>
        [Register("ops", "(Lcom/google/ar/schemas/motive/MatrixOpFb;I)Lcom/google/ar/schemas/motive/MatrixOpFb;", "")]
        public unsafe MatrixOpFb Ops(MatrixOpFb obj, int j)
        {
            const string __id = "ops.(Lcom/google/ar/schemas/motive/MatrixOpFb;I)Lcom/google/ar/schemas/motive/MatrixOpFb;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(obj == null ? IntPtr.Zero : obj.Handle);
                __args[1] = new JniArgumentValue(j);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<MatrixOpFb>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(obj);
            }
        }

        /// <summary>
        /// Same as the two-argument form but makes a new MatrixOpFb each time; it has no try block
        /// because there is no managed object to keep alive.
        /// </summary>
        [Register("ops", "(I)Lcom/google/ar/schemas/motive/MatrixOpFb;", "")]
        public unsafe MatrixOpFb Ops(int j)
        {
            const string __id = "ops.(I)Lcom/google/ar/schemas/motive/MatrixOpFb;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(j);
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
            return global::Java.Lang.Object.GetObject<MatrixOpFb>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Number of entries in the ops vector, which is the upper bound for the index j passed to
        /// Ops.
        /// </summary>
        [Register("opsLength", "()I", "")]
        public unsafe int OpsLength()
        {
            const string __id = "opsLength.()I";
            return _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
        }

        /// <summary>
        /// Reads the boolean flag written by AddSqtAnim or CreateMatrixAnimFb.
        /// </summary>
        [Register("sqtAnim", "()Z", "")]
        public unsafe bool SqtAnim()
        {
            const string __id = "sqtAnim.()Z";
            return _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
        }

        /// <summary>
        /// Opens a MatrixAnimFb table; the ops vector must be finished before this call.
        /// </summary>
        [Register("startMatrixAnimFb", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
        public static unsafe void StartMatrixAnimFb(global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            const string __id = "startMatrixAnimFb.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : builder.Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        /// <summary>
        /// Begins an ops vector with room for numElems offsets; the elements are then added and the
        /// vector closed through the builder itself, before StartMatrixAnimFb.
        /// </summary>
        [Register("startOpsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void StartOpsVector(global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
        {
            const string __id = "startOpsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : builder.Handle);
                __args[1] = new JniArgumentValue(numElems);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }
    }

    /// <summary>
    /// Java class of named sbyte codes for matrix operations, with no public constructor; only the
    /// constants, the Names array and Name are meant for use.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/google/ar/schemas/motive/MatrixOperationTypeFb", DoNotGenerateAcw = true)]
    public sealed class MatrixOperationTypeFb : global::Java.Lang.Object
    {
        /// <summary>
        /// Code 0 is the invalid value; the others are 1 to 3 for rotations, 4 to 6 for
        /// translations, 7 to 9 for per-axis scales, 10 for uniform scale and 11 to 14 for
        /// quaternion W, X, Y and Z, so numeric order differs from the order of these declarations.
        /// </summary>
        [Register("kInvalidMatrixOperation")]
        public const sbyte KInvalidMatrixOperation = 0;

        /// <summary>
        /// The quaternion codes run W, X, Y, Z as 11 to 14, so W sorts before X even though it is
        /// declared first here.
        /// </summary>
        [Register("kQuaternionW")]
        public const sbyte KQuaternionW = 11;

        [Register("kQuaternionX")]
        public const sbyte KQuaternionX = 12;

        [Register("kQuaternionY")]
        public const sbyte KQuaternionY = 13;

        [Register("kQuaternionZ")]
        public const sbyte KQuaternionZ = 14;

        [Register("kRotateAboutX")]
        public const sbyte KRotateAboutX = 1;

        [Register("kRotateAboutY")]
        public const sbyte KRotateAboutY = 2;

        [Register("kRotateAboutZ")]
        public const sbyte KRotateAboutZ = 3;

        [Register("kScaleUniformly")]
        public const sbyte KScaleUniformly = 10;

        [Register("kScaleX")]
        public const sbyte KScaleX = 7;

        [Register("kScaleY")]
        public const sbyte KScaleY = 8;

        [Register("kScaleZ")]
        public const sbyte KScaleZ = 9;

        [Register("kTranslateX")]
        public const sbyte KTranslateX = 4;

        [Register("kTranslateY")]
        public const sbyte KTranslateY = 5;

        [Register("kTranslateZ")]
        public const sbyte KTranslateZ = 6;

        /// <summary>
        /// Peer members for the Java class, used by the Names field read and the Name call.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/google/ar/schemas/motive/MatrixOperationTypeFb", typeof(MatrixOperationTypeFb));

        /// <summary>
        /// Reads the Java static String array field on every get, so each access makes a new JNI
        /// call and a new list; keep the result if it is used in a loop.
        /// </summary>
        [Register("names")]
        public static global::System.Collections.Generic.IList<string> Names
        {
            get
            {
                const string __id = "names.[Ljava/lang/String;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // The wrapper takes over the local reference returned by the field read.
                return JavaArray<string>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; the runtime uses this when it has to build a managed
        /// peer for a Java instance of this class.
        /// </summary>
        internal MatrixOperationTypeFb(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls the Java static name method with the code e and turns the returned Java string
        /// into a managed string, releasing the local reference; the mapping from code to text
        /// lives entirely in the Java code.
        /// </summary>
        [Register("name", "(I)Ljava/lang/String;", "")]
        public static unsafe string Name(int e)
        {
            const string __id = "name.(I)Ljava/lang/String;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(e);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
