/*
 * Wraps the Java class com/google/ar/schemas/motive/AnimListFb for .NET through JNI. Every member
 * packs its arguments into a stack-allocated JniArgumentValue array, looks up the Java method in
 * the shared _members table by a "name.signature" string, and turns the result back into a managed
 * value or wrapper. The static members take a FlatBufferBuilder and pass int offsets and counts in
 * and out unchanged. The instance members query the Java object that the constructor, __assign or
 * GetRootAsAnimListFb attached. Beyond the Java handle and the per-type _members table, no state
 * is kept in managed code.
 */
using System;
using Android.Runtime;
using Com.Google.Flatbuffers;
using Java.Interop;
using Java.Nio;

namespace Com.Google.AR.Schemas.Motive
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']"
    [global::Android.Runtime.Register("com/google/ar/schemas/motive/AnimListFb", DoNotGenerateAcw = true)]
    public sealed class AnimListFb : global::Com.Google.Flatbuffers.Table
    {
        /// <summary>
        /// Returns the JNI handle of the Java class that _members resolved. The new modifier hides
        /// the base Table member of the same name, so code asking this type for its class gets
        /// AnimListFb's class and not Table's.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object machinery this type's member table, so handle and
        /// invocation helpers resolve against the AnimListFb Java class and not the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Java class handle that the base type compares against when it decides how to
            // dispatch calls. It must be the same class that _members resolves, which is why it
            // reads from _members.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            // Managed counterpart of ThresholdClass. _members was built with typeof(AnimListFb),
            // so that type is what comes back here.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// One table per type that caches Java method IDs under their "name.signature" keys. The
        /// class path here is the same one as in the Register attribute on the class; if the two
        /// differed, method lookups would go to a different Java class.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ar/schemas/motive/AnimListFb", typeof (AnimListFb));

        /// <summary>
        /// Wraps an existing Java reference, and transfer says whether this wrapper takes that
        /// reference over. GetObject&lt;AnimListFb&gt; in the methods below builds its wrappers for
        /// returned Java objects through this constructor.
        /// </summary>
        internal AnimListFb (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']/constructor[@name='AnimListFb' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe AnimListFb () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already attached to this wrapper, so
            // construction stops here and no second Java object is created.
            if (Handle != IntPtr.Zero) {
                return;
            }
            try {
                // Starts creating the Java object through its no-argument "()V" constructor.
                // GetType() tells the runtime which managed type the new object belongs to.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The handle has to be set before FinishCreateInstance runs, because that step
                // works on the object this wrapper now holds. TransferLocalRef lets the wrapper
                // take over the local reference in place of the caller.
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']/method[@name='AnimListFbBufferHasIdentifier' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
        [global::Android.Runtime.Register ("AnimListFbBufferHasIdentifier", "(Ljava/nio/ByteBuffer;)Z", "")]
        public static unsafe bool AnimListFbBufferHasIdentifier (global::Java.Nio.ByteBuffer _bb)
        {
            // __id is the lookup key in _members: the Java method name, a dot, then its JNI
            // signature. Here the signature is one ByteBuffer argument with a Z (boolean) result.
            const string __id = "AnimListFbBufferHasIdentifier.(Ljava/nio/ByteBuffer;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null buffer is passed to Java as a null reference (IntPtr.Zero) and is not
                // rejected on the managed side.
                __args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                // Static call on the Java class. The Java boolean comes back as a .NET bool
                // without change.
                bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
                return __rm;
            } finally {
                // Keeps _bb reachable until the JNI call has returned, so its finalizer cannot
                // release the Java handle that __args still points at.
                global::System.GC.KeepAlive (_bb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
        [global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/AnimListFb;", "")]
        public unsafe global::Com.Google.AR.Schemas.Motive.AnimListFb __assign (int _i, global::Java.Nio.ByteBuffer _bb)
        {
            // The signature (ILjava/nio/ByteBuffer;) fixes the argument order: the int _i goes
            // into slot 0 and the buffer into slot 1. The result is an AnimListFb.
            const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/AnimListFb;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (_i);
                __args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                // Instance call, with this as the target: the Java method runs on the object this
                // wrapper holds.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // GetObject takes ownership of the returned local reference and yields the
                // matching managed wrapper. It yields null when Java returns null.
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.AnimListFb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (_bb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
        [global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
        public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
        {
            // Takes the same two arguments in the same order as __assign, but the V in the
            // signature means nothing is returned to managed code.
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

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']/method[@name='addAnimFiles' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("addAnimFiles", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddAnimFiles (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int animFilesOffset)
        {
            // Static call. The builder goes first, then the int offset, as the signature
            // (Lcom/google/flatbuffers/FlatBufferBuilder;I)V requires. The offset is forwarded
            // without any check.
            const string __id = "addAnimFiles.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null builder is forwarded as a Java null; this wrapper does no null check of
                // its own.
                __args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                __args [1] = new JniArgumentValue (animFilesOffset);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Keeps the builder wrapper alive until the JNI call is done, so its Java handle
                // stays valid for the whole call.
                global::System.GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']/method[@name='addAnims' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("addAnims", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddAnims (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int animsOffset)
        {
            // Same shape as AddAnimFiles, and only the Java method name in __id differs. The two
            // ids must stay distinct, since _members finds methods by this string.
            const string __id = "addAnims.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                __args [1] = new JniArgumentValue (animsOffset);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']/method[@name='animFiles' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("animFiles", "(I)Ljava/lang/String;", "")]
        public unsafe string AnimFiles (int j)
        {
            // Instance call that takes an index j and returns a Java String, matching the
            // signature (I)Ljava/lang/String;.
            const string __id = "animFiles.(I)Ljava/lang/String;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (j);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // GetString converts the Java String into a .NET string and releases the local
                // reference. A Java null becomes a .NET null.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']/method[@name='animFilesLength' and count(parameter)=0]"
        [global::Android.Runtime.Register ("animFilesLength", "()I", "")]
        public unsafe int AnimFilesLength ()
        {
            // With no parameters the args pointer is null, matching ()I. The Java int is returned
            // as it is.
            const string __id = "animFilesLength.()I";
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']/method[@name='anims' and count(parameter)=2 and parameter[1][@type='com.google.ar.schemas.motive.AnimSource'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("anims", "(Lcom/google/ar/schemas/motive/AnimSource;I)Lcom/google/ar/schemas/motive/AnimSource;", "")]
        public unsafe global::Com.Google.AR.Schemas.Motive.AnimSource Anims (global::Com.Google.AR.Schemas.Motive.AnimSource obj, int j)
        {
            // This overload passes an existing AnimSource wrapper ahead of the index, as the
            // signature (Lcom/google/ar/schemas/motive/AnimSource;I) requires. A null obj reaches
            // Java as a null reference.
            const string __id = "anims.(Lcom/google/ar/schemas/motive/AnimSource;I)Lcom/google/ar/schemas/motive/AnimSource;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                __args [1] = new JniArgumentValue (j);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // The returned local reference is wrapped as an AnimSource, and the wrapper takes
                // ownership of it; a Java null gives null.
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.AnimSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // obj must stay reachable until the call ends, because its handle sits in __args.
                global::System.GC.KeepAlive (obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']/method[@name='anims' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("anims", "(I)Lcom/google/ar/schemas/motive/AnimSource;", "")]
        public unsafe global::Com.Google.AR.Schemas.Motive.AnimSource Anims (int j)
        {
            // Index-only overload. The two Anims overloads differ only in __id and in how their
            // arguments are laid out, and each id has to carry its own signature.
            const string __id = "anims.(I)Lcom/google/ar/schemas/motive/AnimSource;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (j);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.AnimSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']/method[@name='animsLength' and count(parameter)=0]"
        [global::Android.Runtime.Register ("animsLength", "()I", "")]
        public unsafe int AnimsLength ()
        {
            // Takes no arguments and returns the Java int result unchanged, in the same way as
            // AnimFilesLength.
            const string __id = "animsLength.()I";
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']/method[@name='createAnimFilesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int[]']]"
        [global::Android.Runtime.Register ("createAnimFilesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
        public static unsafe int CreateAnimFilesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
        {
            const string __id = "createAnimFilesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
            // Copies the managed array into a new Java int[] before the try, so if this step
            // throws there is nothing yet to release. Example: data {5, 9} becomes a two-element
            // Java array holding 5 and 9.
            IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                // The argument slot gets the Java array's local reference, not the managed array.
                __args [1] = new JniArgumentValue (native_data);
                int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
                return __rm;
            } finally {
                // Cleanup is skipped when data is null, since no Java array was filled from it.
                if (data != null) {
                    // Copies the Java array back into data, so any element Java changed during the
                    // call shows up in the caller's array. This copy runs in finally, so it also
                    // happens when the call throws.
                    global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
                    // JNI allows only a limited number of local references per frame, so each
                    // array created here is released right after use.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
                }
                global::System.GC.KeepAlive (builder);
                // Keeps the managed array alive until the copy-back above has finished.
                global::System.GC.KeepAlive (data);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']/method[@name='createAnimListFb' and count(parameter)=3 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register ("createAnimListFb", "(Lcom/google/flatbuffers/FlatBufferBuilder;II)I", "")]
        public static unsafe int CreateAnimListFb (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int anim_filesOffset, int animsOffset)
        {
            // Passes the builder and then two int offsets in the order the signature lists them
            // (II): anim_filesOffset first, animsOffset second. If the two were swapped, the call
            // would still match the signature, so neither the compiler nor JNI would catch it.
            const string __id = "createAnimListFb.(Lcom/google/flatbuffers/FlatBufferBuilder;II)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                __args [1] = new JniArgumentValue (anim_filesOffset);
                __args [2] = new JniArgumentValue (animsOffset);
                // The Java int result is returned without change.
                int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
                return __rm;
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']/method[@name='createAnimsVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int[]']]"
        [global::Android.Runtime.Register ("createAnimsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
        public static unsafe int CreateAnimsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
        {
            // Same pattern as CreateAnimFilesVector: the array is copied in, copied back in
            // finally and then released. Only the Java method name differs.
            const string __id = "createAnimsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
            IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                __args [1] = new JniArgumentValue (native_data);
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

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']/method[@name='endAnimListFb' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
        [global::Android.Runtime.Register ("endAnimListFb", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
        public static unsafe int EndAnimListFb (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            // Takes only the builder and returns the Java int unchanged. This int has the same
            // type as the offset that FinishAnimListFbBuffer and
            // FinishSizePrefixedAnimListFbBuffer take.
            const string __id = "endAnimListFb.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
                return __rm;
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']/method[@name='finishAnimListFbBuffer' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("finishAnimListFbBuffer", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void FinishAnimListFbBuffer (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int offset)
        {
            // The builder and the offset go to Java as they are. Nothing is returned, so any
            // result stays inside the Java builder.
            const string __id = "finishAnimListFbBuffer.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                __args [1] = new JniArgumentValue (offset);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']/method[@name='finishSizePrefixedAnimListFbBuffer' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("finishSizePrefixedAnimListFbBuffer", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void FinishSizePrefixedAnimListFbBuffer (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int offset)
        {
            // Same arguments and handling as FinishAnimListFbBuffer; only the Java method name in
            // __id differs.
            const string __id = "finishSizePrefixedAnimListFbBuffer.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                __args [1] = new JniArgumentValue (offset);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']/method[@name='getRootAsAnimListFb' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
        [global::Android.Runtime.Register ("getRootAsAnimListFb", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/AnimListFb;", "")]
        public static unsafe global::Com.Google.AR.Schemas.Motive.AnimListFb GetRootAsAnimListFb (global::Java.Nio.ByteBuffer _bb)
        {
            // Static call that takes a buffer and wraps whatever AnimListFb object Java returns.
            // The result is null when Java returns null.
            const string __id = "getRootAsAnimListFb.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/AnimListFb;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.AnimListFb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (_bb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']/method[@name='getRootAsAnimListFb' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.motive.AnimListFb']]"
        [global::Android.Runtime.Register ("getRootAsAnimListFb", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/motive/AnimListFb;)Lcom/google/ar/schemas/motive/AnimListFb;", "")]
        public static unsafe global::Com.Google.AR.Schemas.Motive.AnimListFb GetRootAsAnimListFb (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Schemas.Motive.AnimListFb obj)
        {
            // Two-argument overload that passes obj after the buffer. Either of them may be null,
            // which reaches Java as a null reference.
            const string __id = "getRootAsAnimListFb.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/motive/AnimListFb;)Lcom/google/ar/schemas/motive/AnimListFb;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                __args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.AnimListFb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both wrappers whose handles sit in __args are kept alive until the JNI call has
                // returned.
                global::System.GC.KeepAlive (_bb);
                global::System.GC.KeepAlive (obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']/method[@name='startAnimFilesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("startAnimFilesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void StartAnimFilesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
        {
            // numElems is forwarded as a plain Java int with no range check on the managed side,
            // so even a negative count reaches Java unchanged.
            const string __id = "startAnimFilesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                __args [1] = new JniArgumentValue (numElems);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']/method[@name='startAnimListFb' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
        [global::Android.Runtime.Register ("startAnimListFb", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
        public static unsafe void StartAnimListFb (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            // Only the builder crosses into Java, and the V signature means nothing comes back.
            const string __id = "startAnimListFb.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimListFb']/method[@name='startAnimsVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("startAnimsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void StartAnimsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
        {
            // Same layout as StartAnimFilesVector, under a different Java method name.
            const string __id = "startAnimsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                __args [1] = new JniArgumentValue (numElems);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }
    }
}
