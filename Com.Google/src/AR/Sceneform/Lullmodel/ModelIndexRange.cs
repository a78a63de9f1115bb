/*
 * Exposes the Java FlatBuffers struct com/google/ar/sceneform/lullmodel/ModelIndexRange to C# by
 * forwarding each call over JNI through the shared static _members peer table.
 * CreateModelIndexRange writes a start and end pair into a FlatBufferBuilder in one call and
 * returns its offset. An instance is pointed at stored data with __init or __assign, and Start and
 * End then read the two 64-bit values. Unlike ModelDef, there is no Start/Add/End sequence: the
 * struct's fields are written and read inline.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Lullmodel
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelIndexRange']"
    [global::Android.Runtime.Register("com/google/ar/sceneform/lullmodel/ModelIndexRange", DoNotGenerateAcw = true)]
    public sealed class ModelIndexRange : global::Com.Google.Flatbuffers.Struct
    {

        /// <summary>
        /// Hides the base Struct class_ref with the JNI class handle for ModelIndexRange, taken
        /// from _members.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the shared _members so the base class resolves methods on the ModelIndexRange
        /// Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType both come from _members, so the Java class and the
        /// managed type always agree.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Activation constructor that wraps an existing Java reference, for example one returned
        /// by __assign, without creating a new Java object.
        /// </summary>
        internal ModelIndexRange (IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

        /// <summary>
        /// Static peer table shared by every instance, binding the Java class name to
        /// typeof(ModelIndexRange) and keying each call by its __id signature.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ar/sceneform/lullmodel/ModelIndexRange", typeof (ModelIndexRange));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelIndexRange']/constructor[@name='ModelIndexRange' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe ModelIndexRange () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // Skips creation when a handle is already attached, so one wrapper never gets two Java
            // objects.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                // Allocate, bind the handle, then run the Java constructor. This order lets the
                // final step invoke through the handle set just before it.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelIndexRange']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
        [Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ModelIndexRange;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.ModelIndexRange __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
        {
            // Repositions this accessor at _i in _bb and returns it, so one wrapper can be reused
            // across many stored ranges.
            const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ModelIndexRange;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (_i);
                __args [1] = new JniArgumentValue (_bb);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.ModelIndexRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                global::System.GC.KeepAlive (_bb);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelIndexRange']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
        [Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
        public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
        {
            // Same positioning as __assign, but with no return value.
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


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelIndexRange']/method[@name='createModelIndexRange' and count(parameter)=3 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
        [Register ("createModelIndexRange", "(Lcom/google/flatbuffers/FlatBufferBuilder;JJ)I", "")]
        public static unsafe int CreateModelIndexRange (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, long start, long end)
        {
            // Writes a struct holding start and end as Java longs (JNI J) straight into the
            // builder and returns its offset. In FlatBuffers a struct is stored inline, so it must
            // be created just before it is added to its parent. For example,
            // CreateModelIndexRange(builder, 0, 36) stores 0 and 36 as given.
            const string __id = "createModelIndexRange.(Lcom/google/flatbuffers/FlatBufferBuilder;JJ)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (builder);
                __args [1] = new JniArgumentValue (start);
                __args [2] = new JniArgumentValue (end);
                int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
                return __rm;
            } finally {
                global::System.GC.KeepAlive (builder);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelIndexRange']/method[@name='end' and count(parameter)=0]"
        [Register ("end", "()J", "")]
        public unsafe long End ()
        {
            // Returns the stored end as a 64-bit value, read from wherever __init or __assign last
            // positioned this wrapper.
            const string __id = "end.()J";
            try {
                long __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
                return __rm;
            } finally {
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelIndexRange']/method[@name='start' and count(parameter)=0]"
        [Register ("start", "()J", "")]
        public unsafe long Start ()
        {
            // Returns the stored start the same way as End, through a virtual 64-bit JNI call on
            // this instance.
            const string __id = "start.()J";
            try {
                long __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
                return __rm;
            } finally {
            }
        }

    }
}
