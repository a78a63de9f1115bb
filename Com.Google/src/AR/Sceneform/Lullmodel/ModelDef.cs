/*
 * Exposes the Java FlatBuffers table class com/google/ar/sceneform/lullmodel/ModelDef to C# by
 * forwarding every call over JNI through the shared static _members peer table. The static methods
 * drive a FlatBufferBuilder to write a ModelDef. Vectors of offsets are built first with
 * CreateLodsVector, CreateTexturesVector or the Start*Vector methods, since FlatBuffers needs
 * nested data to be complete before a table starts. Then come StartModelDef, the Add* calls,
 * EndModelDef to get the table offset, and one of the Finish* methods to mark it as the buffer
 * root. The instance methods read a finished buffer: GetRootAsModelDef, __init or __assign point
 * the wrapper at a ByteBuffer position, and BoundingBox, Skeleton, Lods, Textures, their Length
 * counts and Version then read fields. Calls with arguments pack them into a stack-allocated
 * array, and each call keeps its reference arguments alive until it returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Lullmodel
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']"
    [global::Android.Runtime.Register("com/google/ar/sceneform/lullmodel/ModelDef", DoNotGenerateAcw = true)]
    public sealed class ModelDef : global::Com.Google.Flatbuffers.Table
    {

        /// <summary>
        /// Hides the base Table class_ref with this type's own JNI class handle, taken from the
        /// shared _members so it always names the ModelDef Java class and not its base.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the static _members so that the Java.Lang.Object machinery in the base classes
        /// looks up methods on the ModelDef Java class. The attributes keep it out of debugger
        /// views and code completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType identify this binding's own Java class and managed type
        /// to the base Java.Lang.Object. Both are read from _members, so the pair always agrees.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed half of the threshold pair; it yields the type recorded when _members was built
        /// with typeof(ModelDef).
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Activation constructor: the runtime uses it to wrap a Java reference that already
        /// exists, such as one returned from GetRootAsModelDef, without creating a new Java object.
        /// The transfer value decides whether the wrapper takes over that reference.
        /// </summary>
        internal ModelDef (IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

        /// <summary>
        /// Single JNI peer table shared by all instances and static methods. It binds the Java
        /// class name to typeof(ModelDef) and resolves each __id signature string to a method on
        /// that class. Being static readonly, it is built once, before the type is first used.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ar/sceneform/lullmodel/ModelDef", typeof (ModelDef));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/constructor[@name='ModelDef' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe ModelDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature of the no-argument Java constructor, used as the lookup key for both
            // creation steps below.
            const string __id = "()V";

            // The base call passes IntPtr.Zero, so the handle is normally still empty here. If one
            // is already attached, returning early avoids creating a second Java object for the
            // same wrapper.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                // StartCreateInstance allocates the Java object for this wrapper's runtime type.
                // SetHandle then binds it to this wrapper and takes over the local reference. Only
                // after that does FinishCreateInstance run the Java constructor on this. The
                // handle must be set first, because the last step invokes through it.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
        [Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ModelDef;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.ModelDef __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
        {
            // __assign takes a position _i and a ByteBuffer and returns a ModelDef. In the
            // FlatBuffers pattern it repositions this accessor on the buffer, so one wrapper can
            // be reused while walking many tables.
            const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ModelDef;";
            try {
                // Arguments go in the order of the JNI signature: the int position first, then the
                // ByteBuffer.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (_i);
                __args [1] = new JniArgumentValue (_bb);
                // The abstract-style invocation dispatches virtually on the Java instance behind
                // this, rather than binding to one fixed class method.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // GetObject receives the returned local reference and takes over releasing it. The
                // null-forgiving mark matches the non-nullable return type, although GetObject
                // itself is declared nullable.
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.ModelDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps the managed ByteBuffer wrapper reachable until the JNI call has finished,
                // so a collection cannot release its Java reference in the middle of the call.
                global::System.GC.KeepAlive (_bb);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
        [Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
        public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
        {
            // __init sends the same position and buffer as __assign but returns nothing; use it
            // when a reference to this wrapper is already held.
            const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (_i);
                __args [1] = new JniArgumentValue (_bb);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (_bb);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='addBoundingBox' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [Register ("addBoundingBox", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddBoundingBox (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int boundingBoxOffset)
        {
            // Static builder steps like this one must come between StartModelDef and EndModelDef
            // on the same builder. boundingBoxOffset is the offset returned when the bounding box
            // was written to that builder.
            const string __id = "addBoundingBox.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (boundingBoxOffset);
                // Static JNI call: there is no Java instance, so only the argument array and the
                // signature key are sent.
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='addLods' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [Register ("addLods", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddLods (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int lodsOffset)
        {
            // lodsOffset is the value returned by CreateLodsVector, or by ending a vector begun
            // with StartLodsVector. It is not an element count.
            const string __id = "addLods.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (lodsOffset);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='addSkeleton' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [Register ("addSkeleton", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddSkeleton (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int skeletonOffset)
        {
            // skeletonOffset must come from a skeleton already finished on this same builder,
            // because offsets are positions inside that builder's buffer.
            const string __id = "addSkeleton.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (skeletonOffset);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='addTextures' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [Register ("addTextures", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddTextures (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int texturesOffset)
        {
            // Same contract as AddLods, with the offset coming from CreateTexturesVector or from a
            // vector begun by StartTexturesVector.
            const string __id = "addTextures.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (texturesOffset);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='addVersion' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [Register ("addVersion", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddVersion (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int version)
        {
            // Unlike the other Add* methods, the int passed here is the field value itself, not an
            // offset. Version() reads it back.
            const string __id = "addVersion.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (version);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='boundingBox' and count(parameter)=0]"
        [Register ("boundingBox", "()Lcom/google/ar/sceneform/lullmodel/AabbDef;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.AabbDef? BoundingBox ()
        {
            // Returns a new AabbDef accessor for the bounding box field. A null Java result comes
            // back as null, hence the nullable return.
            const string __id = "boundingBox.()Lcom/google/ar/sceneform/lullmodel/AabbDef;";
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // A zero handle from Java becomes null here, so callers must check the result
                // before using it.
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.AabbDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='boundingBox' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.lullmodel.AabbDef']]"
        [Register ("boundingBox", "(Lcom/google/ar/sceneform/lullmodel/AabbDef;)Lcom/google/ar/sceneform/lullmodel/AabbDef;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.AabbDef? BoundingBox (global::Com.Google.AR.Sceneform.Lullmodel.AabbDef? obj)
        {
            // Reuse overload: obj is sent to Java to be pointed at the field and returned. This
            // avoids a new accessor per call when many models are read.
            const string __id = "boundingBox.(Lcom/google/ar/sceneform/lullmodel/AabbDef;)Lcom/google/ar/sceneform/lullmodel/AabbDef;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (obj);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.AabbDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (obj);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='createLodsVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int[]']]"
        [Register ("createLodsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
        public static unsafe int CreateLodsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int[]? data)
        {
            // Writes a FlatBuffers vector holding the offsets in data in one call and returns its
            // offset. Pass that offset to AddLods after StartModelDef.
            const string __id = "createLodsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
            // Copies the managed int[] into a new Java int[] local reference. For data {12, 40},
            // the Java array holds the same two values in the same order.
            IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (native_data);
                // The Int32 result is the vector's offset in the builder and is returned
                // unchanged.
                int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
                return __rm;
            } finally {
                // When data was given, any changes the Java side made are copied back into the
                // managed array, and then the local reference is freed. With null data, both steps
                // are skipped.
                if (data is not null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
                }
                // The builder and the managed array both stay reachable until the call and the
                // copy-back are done.
                global::System.GC.KeepAlive (builder);
                global::System.GC.KeepAlive (data);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='createTexturesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int[]']]"
        [Register ("createTexturesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
        public static unsafe int CreateTexturesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int[]? data)
        {
            // Same steps as CreateLodsVector, including the copy-back and the freeing of the Java
            // array. It produces the offset to pass to AddTextures.
            const string __id = "createTexturesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
            IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (native_data);
                int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
                return __rm;
            } finally {
                if (data is not null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
                }
                global::System.GC.KeepAlive (builder);
                global::System.GC.KeepAlive (data);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='endModelDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
        [Register ("endModelDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
        public static unsafe int EndModelDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
        {
            // Closes the table begun by StartModelDef on this builder and returns its offset. That
            // offset goes to FinishModelDefBuffer, to FinishSizePrefixedModelDefBuffer, or into a
            // field of a parent table.
            const string __id = "endModelDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (builder);
                int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
                return __rm;
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='finishModelDefBuffer' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [Register ("finishModelDefBuffer", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void FinishModelDefBuffer (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int offset)
        {
            // Marks the table at offset as the root of the builder's buffer. The finished bytes
            // are what GetRootAsModelDef later reads.
            const string __id = "finishModelDefBuffer.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (offset);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='finishSizePrefixedModelDefBuffer' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [Register ("finishSizePrefixedModelDefBuffer", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void FinishSizePrefixedModelDefBuffer (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int offset)
        {
            // Like FinishModelDefBuffer, but it also writes the buffer's length as a 4-byte
            // prefix. A reader must skip that prefix before treating the buffer as a plain root.
            const string __id = "finishSizePrefixedModelDefBuffer.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (offset);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='getRootAsModelDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
        [Register ("getRootAsModelDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ModelDef;", "")]
        public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.ModelDef? GetRootAsModelDef (global::Java.Nio.ByteBuffer? _bb)
        {
            // Reads the root table offset at the ByteBuffer's current position and returns a new
            // accessor over it. The buffer must hold a ModelDef finished with
            // FinishModelDefBuffer, not the size-prefixed form.
            const string __id = "getRootAsModelDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ModelDef;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (_bb);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.ModelDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (_bb);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='getRootAsModelDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.sceneform.lullmodel.ModelDef']]"
        [Register ("getRootAsModelDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/ModelDef;)Lcom/google/ar/sceneform/lullmodel/ModelDef;", "")]
        public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.ModelDef? GetRootAsModelDef (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Sceneform.Lullmodel.ModelDef? obj)
        {
            // Same as the one-argument form, but it fills and returns obj instead of allocating a
            // new accessor.
            const string __id = "getRootAsModelDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/ModelDef;)Lcom/google/ar/sceneform/lullmodel/ModelDef;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (_bb);
                __args [1] = new JniArgumentValue (obj);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.ModelDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (_bb);
                global::System.GC.KeepAlive (obj);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='lods' and count(parameter)=2 and parameter[1][@type='com.google.ar.sceneform.lullmodel.ModelInstanceDef'] and parameter[2][@type='int']]"
        [Register ("lods", "(Lcom/google/ar/sceneform/lullmodel/ModelInstanceDef;I)Lcom/google/ar/sceneform/lullmodel/ModelInstanceDef;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.ModelInstanceDef? Lods (global::Com.Google.AR.Sceneform.Lullmodel.ModelInstanceDef? obj, int j)
        {
            // Reads element j of the lods vector into obj. Valid indexes run from 0 to
            // LodsLength() - 1, so with three entries j may be 0, 1 or 2.
            const string __id = "lods.(Lcom/google/ar/sceneform/lullmodel/ModelInstanceDef;I)Lcom/google/ar/sceneform/lullmodel/ModelInstanceDef;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (obj);
                __args [1] = new JniArgumentValue (j);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.ModelInstanceDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (obj);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='lods' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("lods", "(I)Lcom/google/ar/sceneform/lullmodel/ModelInstanceDef;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.ModelInstanceDef? Lods (int j)
        {
            // The single-argument form allocates a new ModelInstanceDef accessor on each call
            // instead of reusing one.
            const string __id = "lods.(I)Lcom/google/ar/sceneform/lullmodel/ModelInstanceDef;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (j);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.ModelInstanceDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='lodsLength' and count(parameter)=0]"
        [Register ("lodsLength", "()I", "")]
        public unsafe int LodsLength ()
        {
            // Number of entries in the lods vector, which is the exclusive upper bound for j in
            // Lods.
            const string __id = "lodsLength.()I";
            try {
                int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            } finally {
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='skeleton' and count(parameter)=0]"
        [Register ("skeleton", "()Lcom/google/ar/sceneform/lullmodel/SkeletonDef;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.SkeletonDef? Skeleton ()
        {
            // Returns a new SkeletonDef accessor for the skeleton field, or null when Java returns
            // null.
            const string __id = "skeleton.()Lcom/google/ar/sceneform/lullmodel/SkeletonDef;";
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.SkeletonDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='skeleton' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.lullmodel.SkeletonDef']]"
        [Register ("skeleton", "(Lcom/google/ar/sceneform/lullmodel/SkeletonDef;)Lcom/google/ar/sceneform/lullmodel/SkeletonDef;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.SkeletonDef? Skeleton (global::Com.Google.AR.Sceneform.Lullmodel.SkeletonDef? obj)
        {
            // Reuse overload matching BoundingBox(obj): obj is pointed at the skeleton and
            // returned.
            const string __id = "skeleton.(Lcom/google/ar/sceneform/lullmodel/SkeletonDef;)Lcom/google/ar/sceneform/lullmodel/SkeletonDef;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (obj);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.SkeletonDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (obj);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='startLodsVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [Register ("startLodsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void StartLodsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int numElems)
        {
            // Begins a lods vector of numElems offsets on the builder, as the element-by-element
            // alternative to CreateLodsVector. The elements are then added in reverse order, and
            // the vector is closed through the builder before StartModelDef.
            const string __id = "startLodsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (numElems);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='startModelDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
        [Register ("startModelDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
        public static unsafe void StartModelDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
        {
            // Opens a ModelDef table on the builder. The Add* calls follow and EndModelDef closes
            // it. No other table or vector may be started on the same builder in between.
            const string __id = "startModelDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (builder);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='startTexturesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [Register ("startTexturesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void StartTexturesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int numElems)
        {
            // Element-by-element counterpart of CreateTexturesVector, following the same rules as
            // StartLodsVector.
            const string __id = "startTexturesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (numElems);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='textures' and count(parameter)=2 and parameter[1][@type='com.google.ar.sceneform.lullmodel.TextureDef'] and parameter[2][@type='int']]"
        [Register ("textures", "(Lcom/google/ar/sceneform/lullmodel/TextureDef;I)Lcom/google/ar/sceneform/lullmodel/TextureDef;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.TextureDef? Textures (global::Com.Google.AR.Sceneform.Lullmodel.TextureDef? obj, int j)
        {
            // Reads texture j into obj, with j running from 0 to TexturesLength() - 1.
            const string __id = "textures.(Lcom/google/ar/sceneform/lullmodel/TextureDef;I)Lcom/google/ar/sceneform/lullmodel/TextureDef;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (obj);
                __args [1] = new JniArgumentValue (j);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.TextureDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (obj);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='textures' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("textures", "(I)Lcom/google/ar/sceneform/lullmodel/TextureDef;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.TextureDef? Textures (int j)
        {
            // Allocating form of Textures, which creates a new TextureDef accessor on each call.
            const string __id = "textures.(I)Lcom/google/ar/sceneform/lullmodel/TextureDef;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (j);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.TextureDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='texturesLength' and count(parameter)=0]"
        [Register ("texturesLength", "()I", "")]
        public unsafe int TexturesLength ()
        {
            // Count of entries in the textures vector. When calling Textures, loop j from 0 while
            // it is below this value.
            const string __id = "texturesLength.()I";
            try {
                int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            } finally {
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelDef']/method[@name='version' and count(parameter)=0]"
        [Register ("version", "()I", "")]
        public unsafe int Version ()
        {
            // Returns the int stored by AddVersion, read through a virtual JNI call on this table.
            const string __id = "version.()I";
            try {
                int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            } finally {
            }
        }

    }
}
