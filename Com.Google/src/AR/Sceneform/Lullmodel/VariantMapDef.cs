/*
 * Lets managed code read, and build with a FlatBufferBuilder, a FlatBuffers table that holds a
 * vector of KeyVariantPairDef entries, by forwarding each call to the registered Java class. Each
 * method packs its arguments into a stack array and calls the Java method named by its
 * "name.signature" string through the static _members cache. Any returned Java object is wrapped
 * as a managed peer that takes over the local reference. Writing needs the entries' offsets first,
 * then a vector made from them with CreateValuesVector, or with StartValuesVector followed by the
 * builder's own end-vector call. The table itself comes from StartVariantMapDef, AddValues and
 * EndVariantMapDef, or from CreateVariantMapDef alone. Reading begins with GetRootAsVariantMapDef
 * or __init/__assign, then walks entries with ValuesLength and Values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Lullmodel {
    /// <summary>
    /// <para>Immutable map of string -&gt; VariantDef pairs.</para>
    /// </summary>
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantMapDef']"
    [global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/VariantMapDef", DoNotGenerateAcw=true)]
    public sealed partial class VariantMapDef : global::Com.Google.Flatbuffers.Table {
        /// <summary>
        /// Returns the JNI class handle held by the cached peer type, the same one ThresholdClass
        /// gives.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base this type's lookup cache, so base calls resolve against
        /// this Java class rather than the Table base.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// With ThresholdType, tells the base peer which Java class and managed type this wrapper
        /// represents; both read _members, so they match the calls below.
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
        /// Per-type cache of the Java class and method IDs, resolved on first use from the exact
        /// "name.signature" strings below, so a wrong string fails only when that method is first
        /// called.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/lullmodel/VariantMapDef", typeof (VariantMapDef));

        /// <summary>
        /// Wraps an existing Java reference, as GetObject does for results below; transfer decides
        /// whether the wrapper takes over that reference.
        /// </summary>
        internal VariantMapDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantMapDef']/constructor[@name='VariantMapDef' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe VariantMapDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set means a Java object is attached to this peer, so no second Java
            // instance is made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Creates the Java object through its no-argument constructor (signature ()V); the
                // class is sealed, so the runtime type is always VariantMapDef.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                // The handle has to be set before FinishCreateInstance, because that call runs the
                // Java constructor on it.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantMapDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
        [global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/VariantMapDef;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.VariantMapDef __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
        {
            // Sets the table at byte position _i of _bb as the one this reader reads, and returns
            // the Java result wrapped as a VariantMapDef.
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (_i);
                __args [1] = new JniArgumentValue (_bb);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/VariantMapDef;", this, __args);
                // TransferLocalRef lets the wrapper release the returned local reference; the !
                // only silences the nullable warning.
                return global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Lullmodel.VariantMapDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps the ByteBuffer reachable until the Java call returns, so its reference in
                // __args stays valid.
                GC.KeepAlive (_bb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantMapDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
        [global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
        public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
        {
            // Same setup as __assign with no return value, so nothing is wrapped afterwards.
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (_i);
                __args [1] = new JniArgumentValue (_bb);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
            } finally {
                GC.KeepAlive (_bb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantMapDef']/method[@name='addValues' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("addValues", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddValues (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int valuesOffset)
        {
            // Stores the offset of the already finished values vector in the open table. It
            // belongs between StartVariantMapDef and EndVariantMapDef, and the vector must already
            // be ended before StartVariantMapDef.
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (valuesOffset);
                _members.StaticMethods.InvokeVoidMethod ("addValues.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
            } finally {
                GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantMapDef']/method[@name='createValuesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int[]']]"
        [global::Android.Runtime.Register ("createValuesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
        public static unsafe int CreateValuesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int[]? data)
        {
            // Makes a Java int[] copy of the managed offsets so they can cross JNI; data {120, 88,
            // 40}, for example, becomes a Java array of length 3 passed as __args[1].
            var data__ = global::Android.Runtime.JNIEnv.NewArray (data);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (data__);
                // "[I)I" means a builder and an int[] in, the vector's offset out.
                var __rm = _members.StaticMethods.InvokeInt32Method ("createValuesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", __args);
                return __rm;
            } finally {
                // The null check guards the copy-back and the release, since both need a managed
                // array to copy into.
                if (data != null) {
                    // Copies the Java array's elements back into data, so data ends up matching
                    // whatever the Java side left there. The local reference is then deleted
                    // because no wrapper owns it.
                    global::Android.Runtime.JNIEnv.CopyArray (data__, data);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (data__);
                }

                // Both builder and data stay reachable until this point, so neither is collected
                // while its JNI counterpart is still in use.
                GC.KeepAlive (builder);
                GC.KeepAlive (data);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantMapDef']/method[@name='createVariantMapDef' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("createVariantMapDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", "")]
        public static unsafe int CreateVariantMapDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int valuesOffset)
        {
            // One-call form of StartVariantMapDef, AddValues and EndVariantMapDef. It takes a
            // finished vector offset and returns the new table's offset for a parent to store.
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (valuesOffset);
                var __rm = _members.StaticMethods.InvokeInt32Method ("createVariantMapDef.(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", __args);
                return __rm;
            } finally {
                GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantMapDef']/method[@name='endVariantMapDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
        [global::Android.Runtime.Register ("endVariantMapDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
        public static unsafe int EndVariantMapDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
        {
            // Closes the table opened by StartVariantMapDef and returns its offset, which a parent
            // then passes to its own Add call.
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (builder);
                var __rm = _members.StaticMethods.InvokeInt32Method ("endVariantMapDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
                return __rm;
            } finally {
                GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantMapDef']/method[@name='getRootAsVariantMapDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
        [global::Android.Runtime.Register ("getRootAsVariantMapDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/VariantMapDef;", "")]
        public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.VariantMapDef? GetRootAsVariantMapDef (global::Java.Nio.ByteBuffer? _bb)
        {
            // Reads the root table of a finished buffer as a VariantMapDef. The return type is
            // nullable because GetObject gives null for a null reference.
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (_bb);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsVariantMapDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/VariantMapDef;", __args);
                return global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Lullmodel.VariantMapDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (_bb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantMapDef']/method[@name='getRootAsVariantMapDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.sceneform.lullmodel.VariantMapDef']]"
        [global::Android.Runtime.Register ("getRootAsVariantMapDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/VariantMapDef;)Lcom/google/ar/sceneform/lullmodel/VariantMapDef;", "")]
        public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.VariantMapDef? GetRootAsVariantMapDef (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Sceneform.Lullmodel.VariantMapDef? obj)
        {
            // Like the one-argument form but hands obj to Java to be filled, avoiding a new reader
            // per buffer; both arguments are kept alive because both crossed JNI.
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (_bb);
                __args [1] = new JniArgumentValue (obj);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsVariantMapDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/VariantMapDef;)Lcom/google/ar/sceneform/lullmodel/VariantMapDef;", __args);
                return global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Lullmodel.VariantMapDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (_bb);
                GC.KeepAlive (obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantMapDef']/method[@name='startValuesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("startValuesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void StartValuesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int numElems)
        {
            // Begins a vector sized for numElems offsets, for example 3 for three pairs. In
            // FlatBuffers the elements are then added last to first and the builder's end-vector
            // call closes it, and its result is what AddValues or CreateVariantMapDef takes.
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (numElems);
                _members.StaticMethods.InvokeVoidMethod ("startValuesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
            } finally {
                GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantMapDef']/method[@name='startVariantMapDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
        [global::Android.Runtime.Register ("startVariantMapDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
        public static unsafe void StartVariantMapDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
        {
            // Opens the table. Every pair and the vector must already be finished, because the
            // builder cannot start a nested object while this one is open.
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (builder);
                _members.StaticMethods.InvokeVoidMethod ("startVariantMapDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
            } finally {
                GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantMapDef']/method[@name='values' and count(parameter)=2 and parameter[1][@type='com.google.ar.sceneform.lullmodel.KeyVariantPairDef'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("values", "(Lcom/google/ar/sceneform/lullmodel/KeyVariantPairDef;I)Lcom/google/ar/sceneform/lullmodel/KeyVariantPairDef;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.KeyVariantPairDef? Values (global::Com.Google.AR.Sceneform.Lullmodel.KeyVariantPairDef? obj, int j)
        {
            // Reads entry j into the supplied obj, so a loop can reuse one reader instead of a new
            // Java object per entry. Valid j runs from 0 to ValuesLength() - 1, so 0, 1 and 2 for
            // a length of 3.
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (obj);
                __args [1] = new JniArgumentValue (j);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("values.(Lcom/google/ar/sceneform/lullmodel/KeyVariantPairDef;I)Lcom/google/ar/sceneform/lullmodel/KeyVariantPairDef;", this, __args);
                return global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Lullmodel.KeyVariantPairDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantMapDef']/method[@name='values' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("values", "(I)Lcom/google/ar/sceneform/lullmodel/KeyVariantPairDef;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.KeyVariantPairDef? Values (int j)
        {
            // Same lookup as the two-argument form but with no reader to fill, so the Java side
            // supplies the object it returns for entry j.
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (j);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("values.(I)Lcom/google/ar/sceneform/lullmodel/KeyVariantPairDef;", this, __args);
                return global::Java.Lang.Object.GetObject<Com.Google.AR.Sceneform.Lullmodel.KeyVariantPairDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantMapDef']/method[@name='valuesLength' and count(parameter)=0]"
        [global::Android.Runtime.Register ("valuesLength", "()I", "")]
        public unsafe int ValuesLength ()
        {
            // Returns the number of entries in the values vector, which bounds j for both Values
            // overloads. No arguments cross JNI, so null is passed and the finally block has
            // nothing to keep alive.
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("valuesLength.()I", this, null);
                return __rm;
            } finally {
            }
        }

    }
}
