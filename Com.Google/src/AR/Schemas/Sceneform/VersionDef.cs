/*
 * Exposes a Java FlatBuffers table holding a float major version and an int minor version to .NET,
 * forwarding each call over JNI through one shared JniPeerMembers instance. A table is written
 * either with StartVersionDef, AddMajorVersion and AddMinorVersion, then EndVersionDef, or with
 * the single call CreateVersionDef; both routes return the int offset the Java builder reports.
 * Reading starts from GetRootAsVersionDef on a ByteBuffer or from __init or __assign, after which
 * MajorVersion and MinorVersion return the stored values. Object arguments travel as raw JNI
 * handles and their managed wrappers are kept alive until each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Nio;

namespace Com.Google.AR.Schemas.Sceneform
{
    /// <summary>
    /// Binds this type to the Java class named here without producing a Java callable wrapper for
    /// it.
    /// </summary>
    [global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/VersionDef", DoNotGenerateAcw=true)]
    public sealed class VersionDef : global::Com.Google.Flatbuffers.Table
    {
        /// <summary>
        /// JNI class reference taken from the static _members, shared by every instance.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the static _members so the Java.Lang.Object base resolves classes and methods
        /// through the same table as the calls below.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1310", Justification="Communicating with Android.Runtime.JNIEnv.FindClass() which uses '/'.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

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
        /// Wraps an existing Java reference; GetObject uses this path when it materialises a
        /// returned VersionDef.
        /// </summary>
        internal VersionDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe VersionDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already bound to this wrapper, no second one is created.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                // Creates the Java object, adopts its local reference with SetHandle, then runs
                // the no-argument constructor; FinishCreateInstance relies on the handle set just
                // before it.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        [global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/VersionDef;", "")]
        public unsafe global::Com.Google.AR.Schemas.Sceneform.VersionDef __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
        {
            try {
                // Slot 0 is the table position, slot 1 the buffer handle, or a null reference when
                // _bb is null.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (_i);
                __args [1] = new JniArgumentValue ((object) _bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/VersionDef;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.VersionDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps the buffer wrapper alive until Java has returned, since only its raw
                // handle was passed.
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
                // Same arguments as __assign, but no value comes back.
                _members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
            } finally {
                GC.KeepAlive (_bb);
            }
        }

        [global::Android.Runtime.Register ("addMajorVersion", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
        public static unsafe void AddMajorVersion (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float majorVersion)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                // The major version goes over as a Java float (F in the signature), unlike the
                // minor version, which is an int.
                __args [1] = new JniArgumentValue (majorVersion);
                _members.StaticMethods.InvokeVoidMethod ("addMajorVersion.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", __args);
            } finally {
                GC.KeepAlive (builder);
            }
        }

        [global::Android.Runtime.Register ("addMinorVersion", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddMinorVersion (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int minorVersion)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                __args [1] = new JniArgumentValue (minorVersion);
                _members.StaticMethods.InvokeVoidMethod ("addMinorVersion.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
            } finally {
                GC.KeepAlive (builder);
            }
        }

        [global::Android.Runtime.Register ("createVersionDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;FI)I", "")]
        public static unsafe int CreateVersionDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float major_version, int minor_version)
        {
            try {
                // Three slots ordered as the FI signature: CreateVersionDef(b, 1.5f, 3) sends b's
                // handle, 1.5f and 3.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                __args [1] = new JniArgumentValue (major_version);
                __args [2] = new JniArgumentValue (minor_version);
                var __rm = _members.StaticMethods.InvokeInt32Method ("createVersionDef.(Lcom/google/flatbuffers/FlatBufferBuilder;FI)I", __args);
                // Offset of the finished table as reported by the Java builder.
                return __rm;
            } finally {
                GC.KeepAlive (builder);
            }
        }

        [global::Android.Runtime.Register ("endVersionDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
        public static unsafe int EndVersionDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                // Ends the table opened by StartVersionDef on the same builder and returns its
                // offset.
                var __rm = _members.StaticMethods.InvokeInt32Method ("endVersionDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
                return __rm;
            } finally {
                GC.KeepAlive (builder);
            }
        }

        [global::Android.Runtime.Register ("getRootAsVersionDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/VersionDef;", "")]
        public static unsafe global::Com.Google.AR.Schemas.Sceneform.VersionDef GetRootAsVersionDef (global::Java.Nio.ByteBuffer? _bb)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((object) _bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                // The returned local reference is taken over and wrapped as a VersionDef over the
                // buffer's root table.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsVersionDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/VersionDef;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.VersionDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                GC.KeepAlive (_bb);
            }
        }

        [global::Android.Runtime.Register ("getRootAsVersionDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/VersionDef;)Lcom/google/ar/schemas/sceneform/VersionDef;", "")]
        public static unsafe global::Com.Google.AR.Schemas.Sceneform.VersionDef GetRootAsVersionDef (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Sceneform.VersionDef? obj)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((object) _bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                __args [1] = new JniArgumentValue ((object) obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                // By the FlatBuffers convention obj is filled and returned instead of a new
                // object; null is sent as a null reference.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsVersionDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/VersionDef;)Lcom/google/ar/schemas/sceneform/VersionDef;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.VersionDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                GC.KeepAlive (_bb);
                // Both raw handles were passed, so both wrappers stay alive until the call
                // returns.
                GC.KeepAlive (obj);
            }
        }

        [global::Android.Runtime.Register ("majorVersion", "()F", "")]
        public unsafe float MajorVersion ()
        {
            try {
                // No arguments; reads the float through a virtual JNI call, using the buffer and
                // position set earlier by GetRootAsVersionDef, __init or __assign.
                var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod ("majorVersion.()F", this, null);
                return __rm;
            } finally {
            }
        }

        [global::Android.Runtime.Register ("minorVersion", "()I", "")]
        public unsafe int MinorVersion ()
        {
            try {
                // Uses the Int32 call because the Java method's signature returns I, not F.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("minorVersion.()I", this, null);
                return __rm;
            } finally {
            }
        }

        [global::Android.Runtime.Register ("startVersionDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
        public static unsafe void StartVersionDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                // Opens a table on the builder; the Add calls and EndVersionDef must follow on
                // that same builder.
                _members.StaticMethods.InvokeVoidMethod ("startVersionDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
            } finally {
                GC.KeepAlive (builder);
            }
        }

        /// <summary>
        /// Static lookup table keyed by the slash-separated JNI class name; every property and call
        /// above resolves through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/VersionDef", typeof (global::Com.Google.AR.Schemas.Sceneform.VersionDef));
    }
}
