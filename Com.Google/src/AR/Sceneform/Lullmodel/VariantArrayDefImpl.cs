/*
 * Lets managed code read one type-tagged value from a FlatBuffers buffer, and write one through a
 * FlatBufferBuilder, by forwarding every call to the Java class registered above. Each method
 * packs its arguments into a stack-allocated JniArgumentValue array. It then calls the Java method
 * named by its "name.signature" string through the static _members cache, and wraps any returned
 * Java object as a managed peer that takes over the local reference. Reading starts from
 * GetRootAsVariantArrayDefImpl, or from __init or __assign with a buffer and a position. ValueType
 * then gives the tag that decides which Table subclass to pass to Value. Writing uses
 * StartVariantArrayDefImpl, AddValueType and AddValue, then EndVariantArrayDefImpl, or the single
 * call CreateVariantArrayDefImpl.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Lullmodel {
    /// <summary>
    /// <para>Immutable array of VariantDef.</para>
    /// </summary>
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDefImpl']"
    [global::Android.Runtime.Register("com/google/ar/sceneform/lullmodel/VariantArrayDefImpl", DoNotGenerateAcw=true)]
    public sealed partial class VariantArrayDefImpl : global::Com.Google.Flatbuffers.Table {
        /// <summary>
        /// Gives the JNI class handle held by the cached peer type, the same handle ThresholdClass
        /// returns, without a new lookup.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the Java.Lang.Object base the per-type lookup cache, so base-class calls resolve
        /// against this Java class rather than the Table base.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells the base peer which Java class and managed type this
        /// wrapper stands for; both read _members, so they agree with every call below.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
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
        /// One cache per type holding the Java class and the method IDs, looked up by the exact
        /// "name.signature" strings used below. Lookup happens on first use, so a string that does
        /// not match the Java declaration fails only when that method is first called.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/lullmodel/VariantArrayDefImpl", typeof (VariantArrayDefImpl));

        /// <summary>
        /// Wraps an existing Java reference, such as one coming back from GetObject; transfer says
        /// whether this wrapper takes over that reference or leaves it with the caller.
        /// </summary>
        internal VariantArrayDefImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDefImpl']/constructor[@name='VariantArrayDefImpl' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe VariantArrayDefImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this peer, so no second
            // Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Allocates the Java object for the runtime type through its no-argument
                // constructor, signature ()V; the class is sealed, so GetType is always
                // VariantArrayDefImpl here.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                // Adopts the new local reference as this wrapper's handle; this has to happen
                // before FinishCreateInstance, which runs the Java constructor on that handle.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDefImpl']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
        [global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/VariantArrayDefImpl;", "")]
        public unsafe Com.Google.AR.Sceneform.Lullmodel.VariantArrayDefImpl __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
        {
            // Sets the table at byte position _i of _bb as the one this reader reads, and returns
            // the Java method's result wrapped as a managed peer. Both arguments go in the order
            // fixed by the signature.
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (_i);
                __args [1] = new JniArgumentValue (_bb);
                // The signature reads as int and ByteBuffer in, VariantArrayDefImpl out, matching
                // __args[0] = _i and __args[1] = _bb.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/VariantArrayDefImpl;", this, __args);
                // TransferLocalRef makes the returned wrapper own and release the local reference.
                // The trailing ! only silences the nullable warning and adds no runtime check.
                return global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Lullmodel.VariantArrayDefImpl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps the managed ByteBuffer reachable until the JNI call has returned, so the
                // Java reference passed in __args stays valid for the whole call.
                GC.KeepAlive (_bb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDefImpl']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
        [global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
        public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
        {
            // Same buffer-and-position setup as __assign, but the Java method returns nothing, so
            // no object is wrapped and no returned reference needs releasing.
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (_i);
                __args [1] = new JniArgumentValue (_bb);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
            } finally {
                GC.KeepAlive (_bb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDefImpl']/method[@name='addValue' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int valueOffset)
        {
            // Stores the offset of an already finished value table in the table being built. In
            // FlatBuffers this goes between StartVariantArrayDefImpl and EndVariantArrayDefImpl,
            // and the value itself must be completed before that Start call.
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (valueOffset);
                _members.StaticMethods.InvokeVoidMethod ("addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
            } finally {
                GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDefImpl']/method[@name='addValueType' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='byte']]"
        [global::Android.Runtime.Register ("addValueType", "(Lcom/google/flatbuffers/FlatBufferBuilder;B)V", "")]
        public static unsafe void AddValueType (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, sbyte valueType)
        {
            // Records the tag paired with the value, compared against the VariantDef constants,
            // for example 7 for VariantDef.DataVec3. The sbyte crosses as a Java byte (signature
            // B), so every value from -128 to 127 passes unchanged.
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (valueType);
                _members.StaticMethods.InvokeVoidMethod ("addValueType.(Lcom/google/flatbuffers/FlatBufferBuilder;B)V", __args);
            } finally {
                GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDefImpl']/method[@name='createVariantArrayDefImpl' and count(parameter)=3 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='byte'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register ("createVariantArrayDefImpl", "(Lcom/google/flatbuffers/FlatBufferBuilder;BI)I", "")]
        public static unsafe int CreateVariantArrayDefImpl (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, sbyte value_type, int valueOffset)
        {
            // One-call form of the Start, AddValueType, AddValue and End sequence. It takes the
            // builder, the tag and the value offset, and returns the int offset of the finished
            // table for a parent table or vector to store.
            try {
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (value_type);
                __args [2] = new JniArgumentValue (valueOffset);
                // "(…;BI)I" maps the sbyte tag to B and the offset to I, and the int result comes
                // back directly with no wrapping.
                var __rm = _members.StaticMethods.InvokeInt32Method ("createVariantArrayDefImpl.(Lcom/google/flatbuffers/FlatBufferBuilder;BI)I", __args);
                return __rm;
            } finally {
                GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDefImpl']/method[@name='endVariantArrayDefImpl' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
        [global::Android.Runtime.Register ("endVariantArrayDefImpl", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
        public static unsafe int EndVariantArrayDefImpl (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
        {
            // Closes the table opened by StartVariantArrayDefImpl and returns its offset in the
            // builder; that offset is what a parent passes to its own Add or vector calls.
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (builder);
                var __rm = _members.StaticMethods.InvokeInt32Method ("endVariantArrayDefImpl.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
                return __rm;
            } finally {
                GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDefImpl']/method[@name='getRootAsVariantArrayDefImpl' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
        [global::Android.Runtime.Register ("getRootAsVariantArrayDefImpl", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/VariantArrayDefImpl;", "")]
        public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.VariantArrayDefImpl? GetRootAsVariantArrayDefImpl (global::Java.Nio.ByteBuffer? _bb)
        {
            // Reads the root table of a finished buffer and wraps the Java result. The return type
            // is nullable, since GetObject yields null for a null reference.
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (_bb);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsVariantArrayDefImpl.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/VariantArrayDefImpl;", __args);
                return global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Lullmodel.VariantArrayDefImpl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (_bb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDefImpl']/method[@name='getRootAsVariantArrayDefImpl' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.sceneform.lullmodel.VariantArrayDefImpl']]"
        [global::Android.Runtime.Register ("getRootAsVariantArrayDefImpl", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/VariantArrayDefImpl;)Lcom/google/ar/sceneform/lullmodel/VariantArrayDefImpl;", "")]
        public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.VariantArrayDefImpl? GetRootAsVariantArrayDefImpl (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Sceneform.Lullmodel.VariantArrayDefImpl? obj)
        {
            // Same as the one-argument form but hands obj to Java to be filled, which avoids a new
            // reader per buffer when reading many in a loop.
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (_bb);
                __args [1] = new JniArgumentValue (obj);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsVariantArrayDefImpl.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/VariantArrayDefImpl;)Lcom/google/ar/sceneform/lullmodel/VariantArrayDefImpl;", __args);
                return global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Lullmodel.VariantArrayDefImpl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both arguments crossed JNI, so both stay reachable until the call is done.
                GC.KeepAlive (_bb);
                GC.KeepAlive (obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDefImpl']/method[@name='startVariantArrayDefImpl' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
        [global::Android.Runtime.Register ("startVariantArrayDefImpl", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
        public static unsafe void StartVariantArrayDefImpl (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
        {
            // Opens a new table in the builder. FlatBuffers cannot start another table or vector
            // until EndVariantArrayDefImpl closes this one, so the value table has to be built
            // first.
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (builder);
                _members.StaticMethods.InvokeVoidMethod ("startVariantArrayDefImpl.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
            } finally {
                GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDefImpl']/method[@name='value' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.Table']]"
        [global::Android.Runtime.Register ("value", "(Lcom/google/flatbuffers/Table;)Lcom/google/flatbuffers/Table;", "")]
        public unsafe global::Com.Google.Flatbuffers.Table? Value (global::Com.Google.Flatbuffers.Table? obj)
        {
            // Reads the stored value into the caller-supplied obj, whose concrete type has to
            // match the tag from ValueType, for example a VariantMapDef when ValueType returns 12
            // (VariantDef.VariantMapDef). The result comes back typed as Table, so the caller
            // casts it using that tag.
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (obj);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("value.(Lcom/google/flatbuffers/Table;)Lcom/google/flatbuffers/Table;", this, __args);
                return global::Java.Lang.Object.GetObject<Com.Google.Flatbuffers.Table> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDefImpl']/method[@name='valueType' and count(parameter)=0]"
        [global::Android.Runtime.Register ("valueType", "()B", "")]
        public unsafe sbyte ValueType ()
        {
            // Reads the value's tag byte, which callers compare with the VariantDef constants,
            // where 0 is VariantDef.None, before choosing what to pass to Value. No arguments
            // cross JNI, so null is passed and the finally block has nothing to keep alive.
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractSByteMethod ("valueType.()B", this, null);
                return __rm;
            } finally {
            }
        }

    }
}
