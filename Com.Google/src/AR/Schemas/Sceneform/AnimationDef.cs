/*
 * Exposes a Java FlatBuffers table, AnimationDef, to .NET, and each method forwards through JNI to
 * the Java class named in _members. The static members write a record with a FlatBufferBuilder.
 * The name string and the byte data vector are written first. Then StartAnimationDef opens the
 * table, AddName, AddSize and AddData fill it, and EndAnimationDef closes it and returns its
 * offset; CreateAnimationDef does those table steps in one call. The instance members read a
 * finished record once GetRootAsAnimationDef, __assign or __init has placed a reader on a
 * ByteBuffer. Each call packs its arguments into a stack array, invokes the Java method by a
 * name-and-signature key, and keeps managed arguments reachable until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform
{
    /// <summary>
    /// Defines an animation.
    /// </summary>
    [global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/AnimationDef", DoNotGenerateAcw=true)]
    public sealed class AnimationDef : global::Com.Google.Flatbuffers.Table
    {
        /// <summary>
        /// JNI class handle for the Java AnimationDef type, read from the shared _members lookup.
        /// ThresholdClass returns the same value.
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

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes over
        /// the incoming JNI reference. The runtime uses this form when GetObject has to build a
        /// wrapper around an AnimationDef reference returned from Java.
        /// </summary>
        internal AnimationDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe AnimationDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java peer exists, so creating a second Java
            // object is skipped.
            if (Handle != IntPtr.Zero)
                return;


            try {
                // StartCreateInstance produces the Java object and FinishCreateInstance completes
                // construction. SetHandle sits between them so this wrapper owns the local
                // reference before construction finishes.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        [global::Android.Runtime.RegisterAttribute ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/AnimationDef;", "")]
        public unsafe global::Com.Google.AR.Schemas.Sceneform.AnimationDef __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
        {
            // The key joins the Java method name to its JNI signature, and _members looks the
            // method up by it, so it must match the Java declaration exactly.
            const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/AnimationDef;";
            try {
                // Two slots, one for the int and one for the ByteBuffer in the signature; the
                // array lives on the stack only for this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (_i);
                __args [1] = new JniArgumentValue (_bb);
                // In FlatBuffers, __assign points this reader at table position _i inside _bb and
                // returns the same reader. That lets one object be reused across many tables
                // instead of allocating a new one each time.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // GetObject turns the returned local reference into a managed AnimationDef and
                // takes over that reference, releasing it from the JNI local table.
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.AnimationDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
            } finally {
                // Keeps the managed ByteBuffer wrapper reachable until the JNI call ends, so its
                // Java reference is not released while Java still uses it.
                GC.KeepAlive (_bb);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
        public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
        {
            // Same positioning as __assign, but nothing is returned, so the caller keeps using
            // this instance.
            const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (_i);
                __args [1] = new JniArgumentValue (_bb);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (_bb);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("addData", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddData (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int dataOffset)
        {
            // Valid only between StartAnimationDef and EndAnimationDef on the same builder.
            // dataOffset must be a vector offset that this builder returned earlier.
            const string __id = "addData.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (dataOffset);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                GC.KeepAlive (builder);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("addName", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddName (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int nameOffset)
        {
            // nameOffset is the value a string write on this builder returned. The string must be
            // written before StartAnimationDef, because FlatBuffers allows no nested object while
            // a table is open.
            const string __id = "addName.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (nameOffset);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                GC.KeepAlive (builder);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("addSize", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddSize (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int size)
        {
            // The size is stored inline as an int, so unlike name and data it needs no earlier
            // write.
            const string __id = "addSize.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (size);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                GC.KeepAlive (builder);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("createAnimationDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;III)I", "")]
        public static unsafe int CreateAnimationDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int nameOffset, int size, int dataOffset)
        {
            // Stands in for StartAnimationDef, the three add calls and EndAnimationDef. Both
            // offsets must already exist in this builder. The returned int is the finished table's
            // offset, to hand to a parent table or to finish the buffer.
            const string __id = "createAnimationDef.(Lcom/google/flatbuffers/FlatBufferBuilder;III)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (nameOffset);
                __args [2] = new JniArgumentValue (size);
                __args [3] = new JniArgumentValue (dataOffset);
                var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
                return __rm;
            } finally {
                GC.KeepAlive (builder);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("createDataVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I", "")]
        public static unsafe int CreateDataVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, byte[]? data)
        {
            // JNI cannot pass a .NET array directly, so the managed bytes are copied into a new
            // Java byte array first.
            IntPtr native_data = JNIEnv.NewArray (data);
            const string __id = "createDataVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (native_data);
                // The result is the builder offset of the new vector, the value AddData or
                // CreateAnimationDef expects as dataOffset.
                var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
                return __rm;
            } finally {
                // Only a non-null array got a Java copy. Its bytes are copied back into data so
                // any Java-side change shows up, and then the local reference is freed so repeated
                // calls do not fill the JNI local reference table.
                if (data != null) {
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
                GC.KeepAlive (builder);
                GC.KeepAlive (data);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("createDataVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I", "")]
        public static unsafe int CreateDataVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, global::Java.Nio.ByteBuffer? data)
        {
            // Passes the Java buffer object itself, so there is no array copy and no copy-back as
            // in the byte[] overload.
            const string __id = "createDataVector.(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (data);
                var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
                return __rm;
            } finally {
                GC.KeepAlive (builder);
                GC.KeepAlive (data);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("data", "(I)I", "")]
        public unsafe int Data (int j)
        {
            // Reads element j of the data vector as an int. Valid j runs from 0 to DataLength() -
            // 1, so with DataLength() of 4, Data(3) is the last element.
            const string __id = "data.(I)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (j);
                // InvokeAbstract dispatches on the object's actual Java class, as every instance
                // call in this file does.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

        [global::Android.Runtime.RegisterAttribute ("dataAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
        public unsafe global::Java.Nio.ByteBuffer DataAsByteBuffer ()
        {
            // In FlatBuffers this returns a buffer over the stored vector bytes, so callers can
            // read the data without calling Data once per element.
            const string __id = "dataAsByteBuffer.()Ljava/nio/ByteBuffer;";
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
            } finally {
            }
        }

        [global::Android.Runtime.RegisterAttribute ("dataInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
        public unsafe global::Java.Nio.ByteBuffer? DataInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
        {
            // Fills the supplied _bb instead of allocating a buffer; unlike DataAsByteBuffer, the
            // result is not marked non-null.
            const string __id = "dataInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (_bb);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (_bb);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("dataLength", "()I", "")]
        public unsafe int DataLength ()
        {
            const string __id = "dataLength.()I";
            try {
                // Element count of the data vector; it gives the loop bound for Data.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            } finally {
            }
        }

        [global::Android.Runtime.RegisterAttribute ("endAnimationDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
        public static unsafe int EndAnimationDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            // Closes the table opened by StartAnimationDef and returns its offset. Between the two
            // calls only the add methods may touch this builder.
            const string __id = "endAnimationDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (builder);
                var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
                return __rm;
            } finally {
                GC.KeepAlive (builder);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("getRootAsAnimationDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/AnimationDef;", "")]
        public static unsafe global::Com.Google.AR.Schemas.Sceneform.AnimationDef GetRootAsAnimationDef (global::Java.Nio.ByteBuffer? _bb)
        {
            // Reads the root offset at _bb's current position and returns a new reader for that
            // table, so the buffer must be positioned at the start of a finished AnimationDef.
            const string __id = "getRootAsAnimationDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/AnimationDef;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (_bb);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.AnimationDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
            } finally {
                GC.KeepAlive (_bb);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("getRootAsAnimationDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/AnimationDef;)Lcom/google/ar/schemas/sceneform/AnimationDef;", "")]
        public static unsafe global::Com.Google.AR.Schemas.Sceneform.AnimationDef GetRootAsAnimationDef (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Sceneform.AnimationDef? obj)
        {
            // Same lookup, but it places the result in obj instead of creating a new reader, which
            // avoids one wrapper per call when many buffers are read.
            const string __id = "getRootAsAnimationDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/AnimationDef;)Lcom/google/ar/schemas/sceneform/AnimationDef;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (_bb);
                __args [1] = new JniArgumentValue (obj);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.AnimationDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
            } finally {
                GC.KeepAlive (_bb);
                // obj crosses into Java too, so it is kept reachable along with _bb.
                GC.KeepAlive (obj);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("name", "()Ljava/lang/String;", "")]
        public unsafe string Name ()
        {
            const string __id = "name.()Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // JNIEnv.GetString decodes the Java string into a .NET string and releases the
                // returned local reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
            } finally {
            }
        }

        [global::Android.Runtime.RegisterAttribute ("nameAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
        public unsafe global::Java.Nio.ByteBuffer NameAsByteBuffer ()
        {
            // Returns the name's stored bytes in a buffer, skipping the decode to a .NET string.
            const string __id = "nameAsByteBuffer.()Ljava/nio/ByteBuffer;";
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
            } finally {
            }
        }

        [global::Android.Runtime.RegisterAttribute ("nameInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
        public unsafe global::Java.Nio.ByteBuffer? NameInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
        {
            // Like DataInByteBuffer, but for the name's bytes.
            const string __id = "nameInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (_bb);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (_bb);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("size", "()I", "")]
        public unsafe int Size ()
        {
            const string __id = "size.()I";
            try {
                // The int stored by AddSize or CreateAnimationDef for this record.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            } finally {
            }
        }

        [global::Android.Runtime.RegisterAttribute ("startAnimationDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
        public static unsafe void StartAnimationDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            // Opens a table on builder. The name string and the data vector must already be
            // written, since nothing else may be created until EndAnimationDef.
            const string __id = "startAnimationDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (builder);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                GC.KeepAlive (builder);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("startDataVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void StartDataVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
        {
            // Opens a vector of numElems bytes. FlatBuffers builds backward, so bytes are pushed
            // last to first and the vector is then closed with the builder's end-vector call to
            // get the offset for AddData. For bytes 1, 2, 3, push 3, then 2, then 1.
            const string __id = "startDataVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (numElems);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                GC.KeepAlive (builder);
            }
        }

    	/// <summary>
    	/// Shared lookup for the Java class and its method IDs; every property and method above
    	/// goes through it. As a static readonly field it is set once, before any of them can run.
    	/// </summary>
    	static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/AnimationDef", typeof (AnimationDef));
    }
}
