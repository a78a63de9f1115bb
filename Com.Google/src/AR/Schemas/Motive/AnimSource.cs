/*
 * Wraps the Java class com/google/ar/schemas/motive/AnimSource through JNI in the same way as
 * AnimListFb. Each member builds a stack array of JniArgumentValue, finds the Java method in the
 * per-type _members table by a "name.signature" string, and converts the result back. The static
 * members take a FlatBufferBuilder and forward an sbyte and int offsets, returning ints from Java
 * unchanged. The instance members U and UType call the Java object that the constructor, __assign
 * or GetRootAsAnimSource attached. AnimListFb.Anims returns wrappers of this type.
 */
using System;
using Android.Runtime;
using Com.Google.Flatbuffers;
using Java.Interop;
using Java.Nio;

namespace Com.Google.AR.Schemas.Motive
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimSource']"
    [global::Android.Runtime.Register("com/google/ar/schemas/motive/AnimSource", DoNotGenerateAcw = true)]
    public sealed class AnimSource : global::Com.Google.Flatbuffers.Table
    {
        /// <summary>
        /// Returns the JNI class handle held by _members. The new modifier hides the base Table
        /// member, so this type reports the AnimSource class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object machinery the AnimSource member table, so calls resolve
        /// against this Java class.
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
            // Java class the base type compares against when it dispatches calls. It comes from
            // _members, so the two cannot disagree.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            // The managed type recorded in _members, which is typeof(AnimSource).
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Caches Java method IDs per "name.signature" key. Its class path is the same one as in
        /// the class's Register attribute.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ar/schemas/motive/AnimSource", typeof (AnimSource));

        /// <summary>
        /// Wraps an existing Java reference, and transfer says whether the wrapper takes it over.
        /// GetObject&lt;AnimSource&gt; calls in this file and in AnimListFb.Anims build their
        /// wrappers this way.
        /// </summary>
        internal AnimSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimSource']/constructor[@name='AnimSource' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe AnimSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An already attached handle means the Java object exists, so no second one is
            // created.
            if (Handle != IntPtr.Zero) {
                return;
            }
            try {
                // Starts creating the Java object with its no-argument constructor, tagged with
                // this wrapper's runtime type.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The handle is set before FinishCreateInstance so that step acts on the object
                // this wrapper now owns.
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimSource']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
        [global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/AnimSource;", "")]
        public unsafe global::Com.Google.AR.Schemas.Motive.AnimSource __assign (int _i, global::Java.Nio.ByteBuffer _bb)
        {
            // Arguments follow the signature (ILjava/nio/ByteBuffer;): the int first, then the
            // buffer. The result is an AnimSource.
            const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/AnimSource;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (_i);
                __args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                // Instance call on the Java object this wrapper holds.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // The returned local reference is taken over and wrapped as an AnimSource, and a
                // Java null yields null.
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.AnimSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (_bb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimSource']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
        [global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
        public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
        {
            // Same arguments as __assign, but the Java method returns void.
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

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimSource']/method[@name='addU' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("addU", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddU (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int uOffset)
        {
            // Static call that forwards the builder and the int offset in signature order. The
            // offset is not checked on the managed side.
            const string __id = "addU.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                __args [1] = new JniArgumentValue (uOffset);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimSource']/method[@name='addUType' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='byte']]"
        [global::Android.Runtime.Register ("addUType", "(Lcom/google/flatbuffers/FlatBufferBuilder;B)V", "")]
        public static unsafe void AddUType (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, sbyte uType)
        {
            // uType is an sbyte because the signature's B is Java's signed byte. Example:
            // (sbyte)200 in an unchecked context is -56, and Java receives the same bit pattern.
            const string __id = "addUType.(Lcom/google/flatbuffers/FlatBufferBuilder;B)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                // The sbyte goes into the argument slot as a Java byte, with no widening.
                __args [1] = new JniArgumentValue (uType);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimSource']/method[@name='createAnimSource' and count(parameter)=3 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='byte'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register ("createAnimSource", "(Lcom/google/flatbuffers/FlatBufferBuilder;BI)I", "")]
        public static unsafe int CreateAnimSource (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, sbyte u_type, int uOffset)
        {
            // Argument order follows (Lcom/google/flatbuffers/FlatBufferBuilder;BI)I: builder,
            // then the byte u_type, then the int uOffset. The int result comes back unchanged.
            const string __id = "createAnimSource.(Lcom/google/flatbuffers/FlatBufferBuilder;BI)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                // Slot 1 has to hold the byte and slot 2 the int; JNI does not convert between
                // slots, so the order is fixed by the signature.
                __args [1] = new JniArgumentValue (u_type);
                __args [2] = new JniArgumentValue (uOffset);
                int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
                return __rm;
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimSource']/method[@name='endAnimSource' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
        [global::Android.Runtime.Register ("endAnimSource", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
        public static unsafe int EndAnimSource (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            // Takes only the builder and returns the Java int unchanged.
            const string __id = "endAnimSource.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
                return __rm;
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimSource']/method[@name='getRootAsAnimSource' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
        [global::Android.Runtime.Register ("getRootAsAnimSource", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/AnimSource;", "")]
        public static unsafe global::Com.Google.AR.Schemas.Motive.AnimSource GetRootAsAnimSource (global::Java.Nio.ByteBuffer _bb)
        {
            // Static call that takes a buffer and wraps the AnimSource object Java returns, or
            // gives null for a Java null.
            const string __id = "getRootAsAnimSource.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/AnimSource;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.AnimSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (_bb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimSource']/method[@name='getRootAsAnimSource' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.motive.AnimSource']]"
        [global::Android.Runtime.Register ("getRootAsAnimSource", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/motive/AnimSource;)Lcom/google/ar/schemas/motive/AnimSource;", "")]
        public static unsafe global::Com.Google.AR.Schemas.Motive.AnimSource GetRootAsAnimSource (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Schemas.Motive.AnimSource obj)
        {
            // Overload that passes an existing AnimSource after the buffer. Both wrappers are kept
            // alive in finally until the call returns.
            const string __id = "getRootAsAnimSource.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/motive/AnimSource;)Lcom/google/ar/schemas/motive/AnimSource;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
                __args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.AnimSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (_bb);
                global::System.GC.KeepAlive (obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimSource']/method[@name='startAnimSource' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
        [global::Android.Runtime.Register ("startAnimSource", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
        public static unsafe void StartAnimSource (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            // Only the builder is passed, and nothing is returned.
            const string __id = "startAnimSource.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimSource']/method[@name='u' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.Table']]"
        [global::Android.Runtime.Register ("u", "(Lcom/google/flatbuffers/Table;)Lcom/google/flatbuffers/Table;", "")]
        public unsafe global::Com.Google.Flatbuffers.Table U (global::Com.Google.Flatbuffers.Table obj)
        {
            // Takes a Table wrapper, which may be null and then reaches Java as a null reference,
            // and returns a Table.
            const string __id = "u.(Lcom/google/flatbuffers/Table;)Lcom/google/flatbuffers/Table;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                // Instance call on the Java object this wrapper holds, with the caller's Table in
                // slot 0.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // The result is wrapped with the static type Table, the base type, not any
                // subclass; a Java null yields null.
                return global::Java.Lang.Object.GetObject<global::Com.Google.Flatbuffers.Table> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='AnimSource']/method[@name='uType' and count(parameter)=0]"
        [global::Android.Runtime.Register ("uType", "()B", "")]
        public unsafe sbyte UType ()
        {
            // Takes no arguments and returns a Java byte, per the ()B signature.
            const string __id = "uType.()B";
            try {
                // The Java byte arrives as a signed sbyte, so a stored 0xFF reads back as -1.
                sbyte __rm = _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
                return __rm;
            } finally {
            }
        }
    }
}
