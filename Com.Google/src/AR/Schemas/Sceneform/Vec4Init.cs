/*
 * Exposes a Java FlatBuffers table with four float components to .NET by forwarding each call over
 * JNI through one shared JniPeerMembers instance. Writing uses the static methods with a
 * FlatBufferBuilder: either StartVec4Init, then AddX, AddY, AddZ and AddW, then EndVec4Init, or
 * the single call CreateVec4Init; End and Create return the int offset the Java side reports.
 * Reading starts from GetRootAsVec4Init on a ByteBuffer, or from __init or __assign on an existing
 * instance, after which X, Y, Z and W fetch the components. Each wrapper passes object arguments
 * as raw JNI handles and keeps their managed wrappers alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Nio;

namespace Com.Google.AR.Schemas.Sceneform
{
    /// <summary>
    /// Binds this type to the Java class named here; DoNotGenerateAcw means no Java callable
    /// wrapper is produced for it, so the existing Java class is used as it stands.
    /// </summary>
    [global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/Vec4Init", DoNotGenerateAcw=true)]
    public sealed class Vec4Init : global::Com.Google.Flatbuffers.Table
    {
        /// <summary>
        /// JNI class reference for the bound Java class, read from the static _members so every
        /// instance shares the same one.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the static _members to the Java.Lang.Object base, so base logic and every call in
        /// this class use the same class and method lookup table.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1310", Justification="Communicating with Android.Runtime.JNIEnv.FindClass() which uses '/'.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells the Java.Lang.Object base which Java class and which
        /// managed type this binding stands for.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
        /// that reference over. GetObject goes through this path when it turns a returned JNI
        /// reference into a Vec4Init.
        /// </summary>
        internal Vec4Init (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe Vec4Init () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set means a Java object is bound to this wrapper, so construction
            // stops here instead of creating a second one.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                // Allocates the Java object for the runtime type; SetHandle then adopts the
                // returned local reference, and FinishCreateInstance runs the Java no-argument
                // constructor on it. The order matters because the finishing call needs the handle
                // that SetHandle stored.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        [global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/Vec4Init;", "")]
        public unsafe global::Com.Google.AR.Schemas.Sceneform.Vec4Init __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
        {
            try {
                // Two stack slots: the table position and the buffer handle. A null buffer reaches
                // Java as a null reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (_i);
                __args [1] = new JniArgumentValue ((object) _bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/Vec4Init;", this, __args);
                // TransferLocalRef lets the wrapper take over the local reference from the call;
                // GetObject looks for a managed wrapper already bound to that Java object before
                // creating a new one.
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.Vec4Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Only the raw handle of the buffer was copied into the argument array, so its
                // wrapper is kept alive until the JNI call has returned, preventing the handle
                // from being released mid-call.
                GC.KeepAlive (_bb);
            }
        }

        [global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
        public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (_i);
                __args [1] = new JniArgumentValue ((object) _bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                // Same arguments as __assign but returns no value, so callers keep using this
                // instance afterwards.
                _members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
            } finally {
                GC.KeepAlive (_bb);
            }
        }

        [global::Android.Runtime.Register ("addW", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
        public static unsafe void AddW (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float w)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null builder is sent as a null Java reference; nothing on the managed side
                // checks it.
                __args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                __args [1] = new JniArgumentValue (w);
                // The key joins the Java method name and its JNI signature (builder and float,
                // returning void); it must match the Java declaration exactly or the method lookup
                // fails at run time.
                _members.StaticMethods.InvokeVoidMethod ("addW.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", __args);
            } finally {
                GC.KeepAlive (builder);
            }
        }

        [global::Android.Runtime.Register ("addX", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
        public static unsafe void AddX (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float x)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                __args [1] = new JniArgumentValue (x);
                // Same shape as AddW; like the other Add methods it belongs between StartVec4Init
                // and EndVec4Init on the same builder.
                _members.StaticMethods.InvokeVoidMethod ("addX.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", __args);
            } finally {
                GC.KeepAlive (builder);
            }
        }

        [global::Android.Runtime.Register ("addY", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
        public static unsafe void AddY (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float y)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                __args [1] = new JniArgumentValue (y);
                _members.StaticMethods.InvokeVoidMethod ("addY.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", __args);
            } finally {
                GC.KeepAlive (builder);
            }
        }

        [global::Android.Runtime.Register ("addZ", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
        public static unsafe void AddZ (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float z)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                __args [1] = new JniArgumentValue (z);
                _members.StaticMethods.InvokeVoidMethod ("addZ.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", __args);
            } finally {
                GC.KeepAlive (builder);
            }
        }

        [global::Android.Runtime.Register ("createVec4Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;FFFF)I", "")]
        public static unsafe int CreateVec4Init (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float x, float y, float z, float w)
        {
            try {
                // Five slots in the order of the FFFF signature: for CreateVec4Init(b, 1f, 2f, 3f,
                // 4f) they hold b's handle, 1f, 2f, 3f, 4f. Java reads them by position, so
                // swapping two slots swaps those components.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                __args [1] = new JniArgumentValue (x);
                __args [2] = new JniArgumentValue (y);
                __args [3] = new JniArgumentValue (z);
                __args [4] = new JniArgumentValue (w);
                var __rm = _members.StaticMethods.InvokeInt32Method ("createVec4Init.(Lcom/google/flatbuffers/FlatBufferBuilder;FFFF)I", __args);
                // The int is the offset the Java builder reports for the finished table, used to
                // refer to it in later builder calls.
                return __rm;
            } finally {
                GC.KeepAlive (builder);
            }
        }

        [global::Android.Runtime.Register ("endVec4Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
        public static unsafe int EndVec4Init (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                // Closes the table opened by StartVec4Init on the same builder and returns its
                // offset, as CreateVec4Init does in one call.
                var __rm = _members.StaticMethods.InvokeInt32Method ("endVec4Init.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
                return __rm;
            } finally {
                GC.KeepAlive (builder);
            }
        }

        [global::Android.Runtime.Register ("getRootAsVec4Init", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/Vec4Init;", "")]
        public static unsafe global::Com.Google.AR.Schemas.Sceneform.Vec4Init GetRootAsVec4Init (global::Java.Nio.ByteBuffer? _bb)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((object) _bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                // Static call with no receiver; the returned local reference is wrapped as a
                // Vec4Init reading the root table of the given buffer.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsVec4Init.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/Vec4Init;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.Vec4Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                GC.KeepAlive (_bb);
            }
        }

        [global::Android.Runtime.Register ("getRootAsVec4Init", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/Vec4Init;)Lcom/google/ar/schemas/sceneform/Vec4Init;", "")]
        public static unsafe global::Com.Google.AR.Schemas.Sceneform.Vec4Init GetRootAsVec4Init (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Sceneform.Vec4Init? obj)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((object) _bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                __args [1] = new JniArgumentValue ((object) obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                // Under the FlatBuffers convention obj is the instance the Java side fills and
                // returns rather than allocating one; a null obj is sent as a null reference.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsVec4Init.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/Vec4Init;)Lcom/google/ar/schemas/sceneform/Vec4Init;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.Vec4Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Both object arguments went over as raw handles, so both wrappers are kept alive
                // past the call.
                GC.KeepAlive (_bb);
                GC.KeepAlive (obj);
            }
        }

        [global::Android.Runtime.Register ("startVec4Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
        public static unsafe void StartVec4Init (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                // Opens a table on the builder; the Add calls and EndVec4Init that follow must use
                // the same builder.
                _members.StaticMethods.InvokeVoidMethod ("startVec4Init.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
            } finally {
                GC.KeepAlive (builder);
            }
        }

        [global::Android.Runtime.Register ("w", "()F", "")]
        public unsafe float W ()
        {
            try {
                // Passes a null argument array and reads the float through a virtual JNI call on
                // this object, from whatever buffer and position GetRootAsVec4Init, __init or
                // __assign set.
                var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod ("w.()F", this, null);
                return __rm;
            } finally {
            }
        }

        [global::Android.Runtime.Register ("x", "()F", "")]
        public unsafe float X ()
        {
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod ("x.()F", this, null);
                return __rm;
            } finally {
            }
        }

        [global::Android.Runtime.Register ("y", "()F", "")]
        public unsafe float Y ()
        {
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod ("y.()F", this, null);
                return __rm;
            } finally {
            }
        }

        [global::Android.Runtime.Register ("z", "()F", "")]
        public unsafe float Z ()
        {
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod ("z.()F", this, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Lookup table for the Java class by its slash-separated JNI name; being static it is
        /// shared by all instances, and every property and call above goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/Vec4Init", typeof (global::Com.Google.AR.Schemas.Sceneform.Vec4Init));
    }
}
