/*
 * Exposes three Java classes from the com/google/ar/sceneform/lullmodel package to C# as managed
 * peers: Color is built on a FlatBuffers Struct, while DataBool and DataBytes are built on
 * FlatBuffers Table. No member holds data of its own. Every method packs its arguments into a
 * stack array of JniArgumentValue and calls the Java method named by its name and JNI signature
 * through the class's static _members. Any returned reference is wrapped with GetObject, which
 * takes over the local reference. The static create, start, add and end methods write into a
 * FlatBufferBuilder and return offsets, while getRootAs, __assign and __init point an instance at
 * a ByteBuffer position so its instance accessors can read from there.
 */
using System;
using Android.Runtime;
namespace Com.Google.AR.Sceneform.Lullmodel
{
    /// <summary>
    /// <para>A color represented by RGBA values. </para>
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/google/ar/sceneform/lullmodel/Color", DoNotGenerateAcw=true)]
    public sealed class Color : global::Com.Google.Flatbuffers.Struct {
        /// <summary>
        /// Returns the raw JNI class handle resolved by _members; the new modifier hides the Struct
        /// base's class_ref, so lookups made against this type use the Color class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the binding runtime this type's member table, so calls made through the base class
        /// resolve against the Color Java class rather than Struct.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the runtime the Java class and managed type this
        /// binding stops at; the runtime compares them with the instance's actual type when it
        /// dispatches calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass, taken from the same _members table so the two
        /// always describe the same class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }


        /// <summary>
        /// Wraps an existing Java object handle. transfer says whether this peer takes over the
        /// reference (for example TransferLocalRef) or leaves it with the caller. GetObject relies
        /// on this constructor when a Java call returns a Color.
        /// </summary>
        internal Color (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
        /// <summary>
        /// Single per-class table of Java members, keyed by the JNI class name; every instance and
        /// static call below looks methods up through it, so this string must match the Java class
        /// exactly.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =
            new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/lullmodel/Color", typeof (Color));

        /// <summary>
        /// Passes a zero handle to the base constructor, so the Java object is created here rather
        /// than adopted.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe Color ()
            : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle here means a Java object is already bound to this peer, so creating
            // a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;
            try {
                // Starts the Java no-argument constructor "()V". It receives the runtime type of
                // this peer and yields a new local reference.
                global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                // SetHandle with TransferLocalRef makes this peer own the new reference.
                // FinishCreateInstance must come after it, once the handle is set, to complete the
                // two-step creation.
                SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }
        /// <summary>
        /// Calls Java __assign with offset _i and buffer _bb and wraps the Color it returns. In
        /// FlatBuffers code this points an accessor at byte offset _i of _bb, so one object can be
        /// reused to read many structs without allocating.
        /// </summary>
        [global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/Color;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Color __assign (int _i, global::Java.Nio.ByteBuffer _bb)
        {
            try {
                // stackalloc keeps the argument block on the stack, so it is freed on return and
                // needs no pinning. The order of entries must follow the JNI signature: int first,
                // then ByteBuffer.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (_i);
                // A null buffer becomes a zero handle, which Java receives as null. The cast to
                // Java.Lang.Object reaches the Handle of the buffer's peer.
                __args [1] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/Color;", this, __args);
                // TransferLocalRef hands the returned local reference to the wrapper, so nothing
                // here deletes it.
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Color> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the managed ByteBuffer peer reachable until the Java call has returned.
                // Without it, the collector could finalize the peer and release its Java reference
                // while Java still uses the raw handle taken from it.
                global::System.GC.KeepAlive (_bb);
            }
        }

        /// <summary>
        /// Positions this accessor like __assign but returns nothing. Call it or __assign before
        /// any accessor, because accessors read relative to whatever position was last set.
        /// </summary>
        [global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
        public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (_i);
                __args [1] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                // Dispatches virtually on this object's Java class; the void result means there is
                // nothing to wrap.
                _members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (_bb);
            }
        }

        /// <summary>
        /// Invokes Java method a with no arguments and returns its float unchanged. What it reads
        /// depends on the position last set by __init or __assign.
        /// </summary>
        [global::Android.Runtime.Register ("a", "()F", "")]
        public unsafe float A ()
        {
            try {
                // A null argument pointer is passed because the "()F" signature takes no
                // parameters.
                float __result = _members.InstanceMethods.InvokeAbstractSingleMethod ("a.()F", this, null);
                return __result;
            } finally {
            }
        }

        /// <summary>
        /// Invokes Java method b with no arguments. The empty finally does no cleanup because no
        /// reference argument needs KeepAlive.
        /// </summary>
        [global::Android.Runtime.Register ("b", "()F", "")]
        public unsafe float B ()
        {
            try {
                float __result = _members.InstanceMethods.InvokeAbstractSingleMethod ("b.()F", this, null);
                return __result;
            } finally {
            }
        }

        /// <summary>
        /// Writes the four floats into builder as one inline struct and returns its offset. In
        /// FlatBuffers, a struct is stored inline, so this offset is meant to be passed straight to
        /// the field add call of the table currently being built, and not saved for later.
        /// </summary>
        [global::Android.Runtime.Register ("createColor", "(Lcom/google/flatbuffers/FlatBufferBuilder;FFFF)I", "")]
        public static unsafe int CreateColor (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float r, float g, float b, float a)
        {
            try {
                // The five entries follow the JNI signature (builder, then four floats) in the
                // order r, g, b, a. Because all four share one type, swapping two entries would
                // compile and silently swap values.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
                __args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (r);
                __args [2] = new global::Java.Interop.JniArgumentValue (g);
                __args [3] = new global::Java.Interop.JniArgumentValue (b);
                __args [4] = new global::Java.Interop.JniArgumentValue (a);
                // StaticMethods needs no instance, so no this reference is passed; the int result
                // is the builder offset.
                int __result = _members.StaticMethods.InvokeInt32Method ("createColor.(Lcom/google/flatbuffers/FlatBufferBuilder;FFFF)I", __args);
                return __result;
            } finally {
                // Only builder is a reference type here; the floats are copied into the argument
                // block and need no KeepAlive.
                global::System.GC.KeepAlive (builder);
            }
        }

        /// <summary>
        /// Invokes Java method g with no arguments and returns its float; like the other accessors,
        /// it reads at the position last set by __init or __assign.
        /// </summary>
        [global::Android.Runtime.Register ("g", "()F", "")]
        public unsafe float G ()
        {
            try {
                float __result = _members.InstanceMethods.InvokeAbstractSingleMethod ("g.()F", this, null);
                return __result;
            } finally {
            }
        }

        /// <summary>
        /// Invokes Java method r with no arguments and returns its float. Its signature "()F"
        /// matches a, b and g, so only the method name tells them apart.
        /// </summary>
        [global::Android.Runtime.Register ("r", "()F", "")]
        public unsafe float R ()
        {
            try {
                float __result = _members.InstanceMethods.InvokeAbstractSingleMethod ("r.()F", this, null);
                return __result;
            } finally {
            }
        }

    }

    /// <summary>
    /// <para>Boolean data </para>
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/google/ar/sceneform/lullmodel/DataBool", DoNotGenerateAcw=true)]
    public sealed class DataBool : global::Com.Google.Flatbuffers.Table {
        /// <summary>
        /// Same class-handle lookup as Color's, here for the DataBool Java class, hiding the Table
        /// base's class_ref.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the runtime this type's member table so calls resolve against DataBool rather than
        /// Table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class at which this binding stops, paired with ThresholdType below.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass, taken from the same _members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }


        /// <summary>
        /// Adopts an existing Java DataBool handle according to transfer; GetObject uses this when
        /// wrapping returned references.
        /// </summary>
        internal DataBool (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
        /// <summary>
        /// Member table for the DataBool Java class; every call in this class goes through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =
            new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/lullmodel/DataBool", typeof (DataBool));

        /// <summary>
        /// Creates a new Java DataBool using the same two-step start, set-handle and finish
        /// sequence as Color.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe DataBool ()
            : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already bound to this peer.
            if (Handle != IntPtr.Zero)
                return;
            try {
                // The runtime type passed here lets StartCreateInstance create the matching Java
                // instance; SetHandle must run before FinishCreateInstance.
                global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }
        /// <summary>
        /// Points this accessor at a table in _bb and returns it. For a FlatBuffers table, _i is
        /// the offset of the table's start within _bb, and the fields are then found through the
        /// table's vtable.
        /// </summary>
        [global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataBool;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataBool __assign (int _i, global::Java.Nio.ByteBuffer _bb)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (_i);
                // A null _bb is sent as a zero handle, which Java sees as null.
                __args [1] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataBool;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataBool> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps _bb's peer alive until Java has finished with the handle taken from it.
                global::System.GC.KeepAlive (_bb);
            }
        }

        /// <summary>
        /// Void form of __assign. Run it before calling Value on an accessor created with the
        /// public constructor, since such an accessor has no position yet.
        /// </summary>
        [global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
        public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (_i);
                __args [1] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (_bb);
            }
        }

        /// <summary>
        /// Adds the bool field to the table opened by StartDataBool, so it must come between
        /// StartDataBool and EndDataBool on the same builder.
        /// </summary>
        [global::Android.Runtime.Register ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
        public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, bool value)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
                // A C# bool maps to the JNI boolean Z required by the signature.
                __args [1] = new global::Java.Interop.JniArgumentValue (value);
                _members.StaticMethods.InvokeVoidMethod ("addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }

        /// <summary>
        /// One-call form that builds a complete DataBool table from value and returns its offset.
        /// In FlatBuffers-generated code, this wraps StartDataBool, AddValue and EndDataBool.
        /// </summary>
        [global::Android.Runtime.Register ("createDataBool", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)I", "")]
        public static unsafe int CreateDataBool (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, bool value)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (value);
                // The returned int is a builder offset, only meaningful to the same builder.
                int __result = _members.StaticMethods.InvokeInt32Method ("createDataBool.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)I", __args);
                return __result;
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }

        /// <summary>
        /// Closes the table opened by StartDataBool and returns its offset. Pass that offset to a
        /// parent table's add call or to the builder's finish call.
        /// </summary>
        [global::Android.Runtime.Register ("endDataBool", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
        public static unsafe int EndDataBool (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
                int __result = _members.StaticMethods.InvokeInt32Method ("endDataBool.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
                return __result;
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }

        /// <summary>
        /// Reads the root offset at the buffer's current position and returns a new DataBool placed
        /// at that table. The buffer should come from a finished builder whose root is a DataBool.
        /// </summary>
        [global::Android.Runtime.Register ("getRootAsDataBool", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataBool;", "")]
        public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataBool GetRootAsDataBool (global::Java.Nio.ByteBuffer _bb)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataBool.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataBool;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataBool> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (_bb);
            }
        }

        /// <summary>
        /// Overload that reuses obj instead of allocating a new accessor; in FlatBuffers code, obj
        /// is repositioned and returned.
        /// </summary>
        [global::Android.Runtime.Register ("getRootAsDataBool", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/DataBool;)Lcom/google/ar/sceneform/lullmodel/DataBool;", "")]
        public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataBool GetRootAsDataBool (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Sceneform.Lullmodel.DataBool obj)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                // A null obj goes to Java as a zero handle, that is, as null.
                __args [1] = new global::Java.Interop.JniArgumentValue (obj == null ? IntPtr.Zero : obj.Handle);
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataBool.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/DataBool;)Lcom/google/ar/sceneform/lullmodel/DataBool;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataBool> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both reference arguments are kept alive, because Java holds raw handles to each
                // during the call.
                global::System.GC.KeepAlive (_bb);
                global::System.GC.KeepAlive (obj);
            }
        }

        /// <summary>
        /// Opens a table on builder. Any vector or string the table refers to must already be
        /// finished, because FlatBuffers does not allow other objects to be created while a table
        /// is open.
        /// </summary>
        [global::Android.Runtime.Register ("startDataBool", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
        public static unsafe void StartDataBool (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
                _members.StaticMethods.InvokeVoidMethod ("startDataBool.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }

        /// <summary>
        /// Reads the bool field through the table's vtable at the current position, so __init,
        /// __assign or GetRootAsDataBool must have run first.
        /// </summary>
        [global::Android.Runtime.Register ("value", "()Z", "")]
        public unsafe bool Value ()
        {
            try {
                bool __result = _members.InstanceMethods.InvokeAbstractBooleanMethod ("value.()Z", this, null);
                return __result;
            } finally {
            }
        }

    }

    /// <summary>
    /// <para>Byte data </para>
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/google/ar/sceneform/lullmodel/DataBytes", DoNotGenerateAcw=true)]
    public sealed class DataBytes : global::Com.Google.Flatbuffers.Table {
        /// <summary>
        /// Class-handle lookup for the DataBytes Java class, hiding the Table base's class_ref.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the runtime this type's member table so calls resolve against DataBytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class at which this binding stops, paired with ThresholdType.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass, from the same _members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }


        /// <summary>
        /// Adopts an existing Java DataBytes handle according to transfer.
        /// </summary>
        internal DataBytes (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
        /// <summary>
        /// Member table for the DataBytes Java class; every call in this class goes through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =
            new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/lullmodel/DataBytes", typeof (DataBytes));

        /// <summary>
        /// Creates a new Java DataBytes with the same start, set-handle and finish sequence used by
        /// the other classes.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe DataBytes ()
            : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already bound to this peer.
            if (Handle != IntPtr.Zero)
                return;
            try {
                global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }
        /// <summary>
        /// Points this accessor at a DataBytes table starting at offset _i of _bb and returns it,
        /// so Value, ValueLength and the ByteBuffer accessors read that table.
        /// </summary>
        [global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataBytes;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataBytes __assign (int _i, global::Java.Nio.ByteBuffer _bb)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (_i);
                __args [1] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataBytes;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataBytes> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps _bb's peer reachable for the duration of the Java call.
                global::System.GC.KeepAlive (_bb);
            }
        }

        /// <summary>
        /// Void form of __assign, positioning this accessor before its vector accessors are used.
        /// </summary>
        [global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
        public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (_i);
                __args [1] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (_bb);
            }
        }

        /// <summary>
        /// Stores valueOffset as the table's value field. The offset comes from CreateValueVector,
        /// or from ending a vector begun with StartValueVector, and that vector must be finished
        /// before StartDataBytes.
        /// </summary>
        [global::Android.Runtime.Register ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int valueOffset)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
                // valueOffset travels as a plain int (I). An offset from a different builder would
                // point at unrelated bytes.
                __args [1] = new global::Java.Interop.JniArgumentValue (valueOffset);
                _members.StaticMethods.InvokeVoidMethod ("addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }

        /// <summary>
        /// Builds the whole table in one call from an existing vector offset. The order is always
        /// CreateValueVector first, then CreateDataBytes.
        /// </summary>
        [global::Android.Runtime.Register ("createDataBytes", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", "")]
        public static unsafe int CreateDataBytes (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int valueOffset)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (valueOffset);
                int __result = _members.StaticMethods.InvokeInt32Method ("createDataBytes.(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", __args);
                return __result;
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }

        /// <summary>
        /// Copies data into a new Java byte array, writes it into builder as a byte vector, and
        /// returns the vector's offset for AddValue or CreateDataBytes.
        /// </summary>
        [global::Android.Runtime.Register ("createValueVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I", "")]
        public static unsafe int CreateValueVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, byte[] data)
        {
            // NewArray creates a Java byte[] holding a copy of data and returns a local reference
            // to it. Java reads this copy, not the managed array.
            IntPtr native_data = Android.Runtime.JNIEnv.NewArray (data);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
                // The native array handle goes in directly, since it is already a JNI reference.
                __args [1] = new global::Java.Interop.JniArgumentValue (native_data);
                int __result = _members.StaticMethods.InvokeInt32Method ("createValueVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I", __args);
                return __result;
            } finally {
                if (data != null) {
                    // CopyArray writes the Java array back into data, so any change made on the
                    // Java side reaches the caller. DeleteLocalRef then frees the local reference,
                    // which would otherwise occupy a slot in the thread's local reference table
                    // until the native frame returns.
                    Android.Runtime.JNIEnv.CopyArray (native_data, data);
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
                }
                global::System.GC.KeepAlive (builder);
                global::System.GC.KeepAlive (data);
            }
        }

        /// <summary>
        /// Overload taking the bytes from a ByteBuffer. No managed array copy is made, because the
        /// buffer's existing Java object is passed.
        /// </summary>
        [global::Android.Runtime.Register ("createValueVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I", "")]
        public static unsafe int CreateValueVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, global::Java.Nio.ByteBuffer data)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
                int __result = _members.StaticMethods.InvokeInt32Method ("createValueVector.(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I", __args);
                return __result;
            } finally {
                // Both builder and data are kept alive while Java uses their handles.
                global::System.GC.KeepAlive (builder);
                global::System.GC.KeepAlive (data);
            }
        }

        /// <summary>
        /// Closes the table opened by StartDataBytes and returns its offset for a parent table or
        /// the builder's finish call.
        /// </summary>
        [global::Android.Runtime.Register ("endDataBytes", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
        public static unsafe int EndDataBytes (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
                int __result = _members.StaticMethods.InvokeInt32Method ("endDataBytes.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
                return __result;
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }

        /// <summary>
        /// Reads the root offset at the buffer's current position and returns a new DataBytes
        /// placed at that table.
        /// </summary>
        [global::Android.Runtime.Register ("getRootAsDataBytes", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataBytes;", "")]
        public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataBytes GetRootAsDataBytes (global::Java.Nio.ByteBuffer _bb)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataBytes.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataBytes;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataBytes> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (_bb);
            }
        }

        /// <summary>
        /// Overload that reuses obj as the accessor instead of allocating one, returning the
        /// repositioned object.
        /// </summary>
        [global::Android.Runtime.Register ("getRootAsDataBytes", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/DataBytes;)Lcom/google/ar/sceneform/lullmodel/DataBytes;", "")]
        public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataBytes GetRootAsDataBytes (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Sceneform.Lullmodel.DataBytes obj)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (obj == null ? IntPtr.Zero : obj.Handle);
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataBytes.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/DataBytes;)Lcom/google/ar/sceneform/lullmodel/DataBytes;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataBytes> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both _bb and obj stay reachable until the Java call has returned.
                global::System.GC.KeepAlive (_bb);
                global::System.GC.KeepAlive (obj);
            }
        }

        /// <summary>
        /// Opens a DataBytes table on builder. The value vector must already be finished, because
        /// nothing else may be built while the table is open.
        /// </summary>
        [global::Android.Runtime.Register ("startDataBytes", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
        public static unsafe void StartDataBytes (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
                _members.StaticMethods.InvokeVoidMethod ("startDataBytes.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }

        /// <summary>
        /// Opens a byte vector of numElems elements to be filled one byte at a time; ending it
        /// yields the offset for AddValue. For 3 bytes, call StartValueVector(b, 3), then add the
        /// bytes last to first, since FlatBuffers builds back to front, then end the vector.
        /// </summary>
        [global::Android.Runtime.Register ("startValueVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void StartValueVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
                // numElems is passed as the JNI int (I) and sizes the vector's reserved space.
                __args [1] = new global::Java.Interop.JniArgumentValue (numElems);
                _members.StaticMethods.InvokeVoidMethod ("startValueVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }

        /// <summary>
        /// Returns the byte at index j of the value vector as an int. j should lie in 0 to
        /// ValueLength() - 1, at the position set by __init, __assign or GetRootAsDataBytes.
        /// </summary>
        [global::Android.Runtime.Register ("value", "(I)I", "")]
        public unsafe int Value (int j)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (j);
                // Virtual dispatch on this object, with the single int argument block built above.
                int __result = _members.InstanceMethods.InvokeAbstractInt32Method ("value.(I)I", this, __args);
                return __result;
            } finally {
            }
        }

        /// <summary>
        /// Wraps the ByteBuffer Java returns for the value vector. GetObject turns a zero handle
        /// into null, so a null return from Java reaches the caller as null.
        /// </summary>
        [global::Android.Runtime.Register ("valueAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
        public unsafe global::Java.Nio.ByteBuffer ValueAsByteBuffer ()
        {
            try {
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("valueAsByteBuffer.()Ljava/nio/ByteBuffer;", this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Passes a caller-supplied buffer _bb to Java along with this table, and wraps the
        /// ByteBuffer Java returns.
        /// </summary>
        [global::Android.Runtime.Register ("valueInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
        public unsafe global::Java.Nio.ByteBuffer ValueInByteBuffer (global::Java.Nio.ByteBuffer _bb)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("valueInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps _bb reachable until the Java call no longer needs its handle.
                global::System.GC.KeepAlive (_bb);
            }
        }

        /// <summary>
        /// Returns the element count of the value vector, which is the exclusive upper bound for j
        /// in Value. For 3 stored bytes, it returns 3, and valid indexes are 0, 1 and 2.
        /// </summary>
        [global::Android.Runtime.Register ("valueLength", "()I", "")]
        public unsafe int ValueLength ()
        {
            try {
                int __result = _members.InstanceMethods.InvokeAbstractInt32Method ("valueLength.()I", this, null);
                return __result;
            } finally {
            }
        }

    }
}
