/*
 * Exposes the Java FlatBuffers struct com/google/ar/sceneform/lullmodel/Mat4x3 to .NET through
 * JNI. Each method packs its arguments into JniArgumentValue slots. It then calls the Java method
 * named by its JNI signature string through the shared _members cache and wraps any returned Java
 * reference as a managed peer. __init and __assign hand the Java object an int and a ByteBuffer.
 * C0, C1 and C2 fetch Vec4 values, either freshly wrapped or via a Vec4 the caller passes in.
 * CreateMat4x3 goes the other way: it writes twelve floats through a FlatBufferBuilder and returns
 * Java's int result. The class holds no managed state of its own; its data sits in the Java object
 * behind Handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Google.Flatbuffers;
using Java.Nio;

namespace Com.Google.AR.Sceneform.Lullmodel
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='Mat4x3']"
    [global::Android.Runtime.Register("com/google/ar/sceneform/lullmodel/Mat4x3", DoNotGenerateAcw = true)]
    public sealed class Mat4x3 : global::Com.Google.Flatbuffers.Struct
    {
        /// <summary>
        /// Caches the JNI class and method IDs for the Java class named in this string. Every
        /// property and call in this file resolves through it, so the string must match the Java
        /// class exactly or lookups fail at run time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/google/ar/sceneform/lullmodel/Mat4x3", typeof(Mat4x3));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the cached peer type; new hides the member
        /// of the same name inherited from Struct.
        /// </summary>
        internal new static IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Hands the binding runtime this type's own _members, so base-class JNI helpers resolve
        /// methods against Mat4x3 rather than against Struct.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
        /// wrapper stands for. Because the class is sealed and registered with DoNotGenerateAcw,
        /// both always name Mat4x3 itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this wrapper takes over the given JNI reference or only borrows it.
        /// </summary>
        internal Mat4x3(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='Mat4x3']/constructor[@name='Mat4x3' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe Mat4x3() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle at this point means a Java peer is already attached to this
            // instance, so creating a second Java object is skipped.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try
            {

                // StartCreateInstance yields a local reference for a new Java object of this
                // runtime type. SetHandle then takes ownership of it with TransferLocalRef, and
                // FinishCreateInstance completes construction on that stored handle, so the three
                // steps must stay in this order.
                global::Java.Interop.JniObjectReference result = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
                SetHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='Mat4x3']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
        [global::Android.Runtime.RegisterAttribute("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/Mat4x3;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Mat4x3 __assign(int _i, global::Java.Nio.ByteBuffer? _bb)
        {
            // The id pairs the Java method name with its JNI signature and is the key _members
            // uses to look up and cache the method ID; a mismatch with the Java class fails the
            // lookup.
            const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/Mat4x3;";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(_i);
                __args[1] = new JniArgumentValue(_bb);
                // InvokeAbstractObjectMethod dispatches virtually on the Java object, then
                // GetObject wraps the returned local reference and releases it. The trailing !
                // only silences the nullable warning; it checks nothing.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Mat4x3>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Keeps the ByteBuffer wrapper reachable until the JNI call has returned, so
                // collection cannot release its Java reference while Java is still using the raw
                // handle.
                GC.KeepAlive(_bb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='Mat4x3']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
        [global::Android.Runtime.RegisterAttribute("__init", "(ILjava/nio/ByteBuffer;)V", "")]
        public unsafe void __init(int _i, global::Java.Nio.ByteBuffer? _bb)
        {
            const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(_i);
                __args[1] = new JniArgumentValue(_bb);
                // Same two-slot packing as __assign, but the Java method returns void, so there is
                // no reference to wrap and no result to hand back.
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(_bb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='Mat4x3']/method[@name='c0' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("c0", "()Lcom/google/ar/sceneform/lullmodel/Vec4;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Vec4? C0()
        {
            const string __id = "c0.()Lcom/google/ar/sceneform/lullmodel/Vec4;";
            try
            {
                // No arguments are passed, hence the null argument pointer. A null Java result
                // comes back as null through GetObject, which is why the return type is nullable.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Vec4>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='Mat4x3']/method[@name='c0' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.lullmodel.Vec4']]"
        [global::Android.Runtime.RegisterAttribute("c0", "(Lcom/google/ar/sceneform/lullmodel/Vec4;)Lcom/google/ar/sceneform/lullmodel/Vec4;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Vec4? C0(global::Com.Google.AR.Sceneform.Lullmodel.Vec4? obj)
        {
            // Passes the caller's Vec4 wrapper as the only argument and wraps whatever object Java
            // returns. If that is the same Java object, GetObject returns the existing managed
            // peer rather than a new one.
            const string __id = "c0.(Lcom/google/ar/sceneform/lullmodel/Vec4;)Lcom/google/ar/sceneform/lullmodel/Vec4;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(obj);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Vec4>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // obj is kept alive for the same reason as _bb in __assign, because only its raw
                // handle travels through JNI.
                GC.KeepAlive(obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='Mat4x3']/method[@name='c1' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("c1", "()Lcom/google/ar/sceneform/lullmodel/Vec4;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Vec4? C1()
        {
            const string __id = "c1.()Lcom/google/ar/sceneform/lullmodel/Vec4;";
            try
            {
                // Identical in shape to C0(); only the id string differs, so that string alone
                // decides which Java accessor runs.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Vec4>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='Mat4x3']/method[@name='c1' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.lullmodel.Vec4']]"
        [global::Android.Runtime.RegisterAttribute("c1", "(Lcom/google/ar/sceneform/lullmodel/Vec4;)Lcom/google/ar/sceneform/lullmodel/Vec4;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Vec4? C1(global::Com.Google.AR.Sceneform.Lullmodel.Vec4? obj)
        {
            const string __id = "c1.(Lcom/google/ar/sceneform/lullmodel/Vec4;)Lcom/google/ar/sceneform/lullmodel/Vec4;";
            try
            {
                // Same one-argument pattern as C0(obj), with obj kept reachable in the finally
                // block below.
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(obj);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Vec4>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='Mat4x3']/method[@name='c2' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("c2", "()Lcom/google/ar/sceneform/lullmodel/Vec4;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Vec4? C2()
        {
            const string __id = "c2.()Lcom/google/ar/sceneform/lullmodel/Vec4;";
            try
            {
                // Mirrors C0() and C1() with the c2 id; the result is nullable for the same
                // reason.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Vec4>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='Mat4x3']/method[@name='c2' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.lullmodel.Vec4']]"
        [global::Android.Runtime.RegisterAttribute("c2", "(Lcom/google/ar/sceneform/lullmodel/Vec4;)Lcom/google/ar/sceneform/lullmodel/Vec4;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Vec4? C2(global::Com.Google.AR.Sceneform.Lullmodel.Vec4? obj)
        {
            const string __id = "c2.(Lcom/google/ar/sceneform/lullmodel/Vec4;)Lcom/google/ar/sceneform/lullmodel/Vec4;";
            try
            {
                // Same reuse-a-wrapper overload as C0(obj) and C1(obj), targeting the c2 Java
                // method.
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(obj);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Vec4>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='Mat4x3']/method[@name='createMat4x3' and count(parameter)=13 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='float'] and parameter[9][@type='float'] and parameter[10][@type='float'] and parameter[11][@type='float'] and parameter[12][@type='float'] and parameter[13][@type='float']]"
        [global::Android.Runtime.RegisterAttribute("createMat4x3", "(Lcom/google/flatbuffers/FlatBufferBuilder;FFFFFFFFFFFF)I", "")]
        public static unsafe int CreateMat4x3(global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float c0_x, float c0_y, float c0_z, float c0_w, float c1_x, float c1_y, float c1_z, float c1_w, float c2_x, float c2_y, float c2_z, float c2_w)
        {
            // This is a static call, so the id resolves through StaticMethods instead of
            // InstanceMethods. No Mat4x3 instance is needed.
            const string __id = "createMat4x3.(Lcom/google/flatbuffers/FlatBufferBuilder;FFFFFFFFFFFF)I";
            try
            {
                // Slot 0 holds the builder and the twelve floats follow in parameter order, so a
                // value's slot is 1 + 4 × its c index + its component index (x=0 … w=3). For
                // example, c1_z lands in slot 1 + 4 + 2 = 7. Every float slot has the same JNI
                // type, so reordering these assignments would compile and silently swap values.
                var __args = stackalloc JniArgumentValue[13];
                __args[0] = new JniArgumentValue(builder);
                __args[1] = new JniArgumentValue(c0_x);
                __args[2] = new JniArgumentValue(c0_y);
                __args[3] = new JniArgumentValue(c0_z);
                __args[4] = new JniArgumentValue(c0_w);
                __args[5] = new JniArgumentValue(c1_x);
                __args[6] = new JniArgumentValue(c1_y);
                __args[7] = new JniArgumentValue(c1_z);
                __args[8] = new JniArgumentValue(c1_w);
                __args[9] = new JniArgumentValue(c2_x);
                __args[10] = new JniArgumentValue(c2_y);
                __args[11] = new JniArgumentValue(c2_z);
                __args[12] = new JniArgumentValue(c2_w);
                // The int from Java is returned as is, with no wrapping or conversion.
                var __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
                return __rm;
            }
            finally
            {
                // Only builder needs KeepAlive; the floats were copied by value into the argument
                // slots.
                GC.KeepAlive(builder);
            }
        }

    }
}
