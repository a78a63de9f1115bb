/*
 * Exposes the Java FlatBuffers table class TransformDef to .NET code. Each member marshals its
 * arguments into JNI argument values and calls the Java member of the same name through the shared
 * _members lookup. It then wraps any returned Java reference. Writing goes StartTransformDef, then
 * AddOffset and AddScale, then EndTransformDef, all on one FlatBufferBuilder. Reading attaches a
 * wrapper to a ByteBuffer through GetRootAsTransformDef, __init or __assign, then calls Offset and
 * Scale. The layout matches SuggestedCollisionShapeDef, but with a float field where that class
 * has an int field.
 */
using System;
using Android.Runtime;
using Com.Google.AR.Schemas.Lull;
using Com.Google.Flatbuffers;
using Java.Interop;
using Java.Nio;

namespace Com.Google.AR.Schemas.Sceneform
{
    /** TransformDef is a flatbuffer table used to store the transformation
      defined by the offset and scale properties. */
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='TransformDef']"
    [Register("com/google/ar/schemas/sceneform/TransformDef", DoNotGenerateAcw = true)]
    public sealed class TransformDef : Com.Google.Flatbuffers.Table
    {
        /// <summary>
        /// JNI class handle for TransformDef, read from _members for use elsewhere in this
        /// assembly.
        /// </summary>
        internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Gives the base class the member table it uses to resolve method IDs.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;
        /// <summary>
        /// Every lookup below is keyed on a name-and-signature string such as "scale.()F". A
        /// mismatch with the Java class shows up only when that member is first invoked.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members =
            new XAPeerMembers("com/google/ar/schemas/sceneform/TransformDef", typeof(TransformDef));

        /// <summary>
        /// Java class and managed type that the base class treats as this binding's own; both come
        /// from _members.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used when GetObject wraps a Java TransformDef reference; transfer decides whether the
        /// wrapper takes over that reference.
        /// </summary>
        internal TransformDef(nint javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='TransformDef']/constructor[@name='TransformDef' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe TransformDef() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java object is already attached, so only one Java instance
            // backs this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Creation has two steps: make the Java object for the ()V signature, then finish
                // construction. SetHandle has to sit between them so the wrapper is tied to the
                // object before construction completes.
                var __rm = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                // With TransferLocalRef, the wrapper takes over the local reference returned by
                // the first step.
                SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='TransformDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
        [Register("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/TransformDef;", "")]
        public unsafe TransformDef __assign(int _i, global::Java.Nio.ByteBuffer _bb)
        {
            // Attaches this wrapper to position _i in _bb and returns Java's result as a managed
            // TransformDef, found or created by GetObject.
            try
            {
                // Slot order follows (ILjava/nio/ByteBuffer;): slot 0 is the int position, and
                // slot 1 is the buffer handle, or zero if _bb is null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(_i);
                __args[1] = new JniArgumentValue(_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object)_bb).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/TransformDef;", this, __args);
                return global::Java.Lang.Object.GetObject<TransformDef>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Keeps _bb reachable while Java uses its raw handle.
                GC.KeepAlive(_bb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='TransformDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
        [Register("__init", "(ILjava/nio/ByteBuffer;)V", "")]
        public unsafe void __init(int _i, global::Java.Nio.ByteBuffer _bb)
        {
            // Void form of __assign with the same two arguments, for callers that do not need the
            // returned object.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(_i);
                __args[1] = new JniArgumentValue(_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object)_bb).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(_bb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='TransformDef']/method[@name='addOffset' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [Register("addOffset", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddOffset(global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int offsetOffset)
        {
            // Passes offsetOffset unchanged as the JNI int. Call it only while a TransformDef is
            // open on this builder, between StartTransformDef and EndTransformDef.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : ((global::Java.Lang.Object)builder).Handle);
                __args[1] = new JniArgumentValue(offsetOffset);
                _members.StaticMethods.InvokeVoidMethod("addOffset.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='TransformDef']/method[@name='addScale' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float']]"
        [Register("addScale", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
        public static unsafe void AddScale(global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float scale)
        {
            // The signature ends in F)V, so the value must travel as a float:
            // JniArgumentValue(float) fills the slot as a float, and a value such as 2.5f reaches
            // Java as 2.5.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : ((global::Java.Lang.Object)builder).Handle);
                __args[1] = new JniArgumentValue(scale);
                _members.StaticMethods.InvokeVoidMethod("addScale.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", __args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='TransformDef']/method[@name='endTransformDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
        [Register("endTransformDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
        public static unsafe int EndTransformDef(global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            // Ends the table begun by StartTransformDef and returns Java's int result, which in
            // FlatBuffers is the table's offset for a parent table or for finishing the buffer.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : ((global::Java.Lang.Object)builder).Handle);
                // Primitive result, so there is nothing to wrap or release.
                var __rm = _members.StaticMethods.InvokeInt32Method("endTransformDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='TransformDef']/method[@name='getRootAsTransformDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
        [Register("getRootAsTransformDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/TransformDef;", "")]
        public static unsafe global::Com.Google.AR.Schemas.Sceneform.TransformDef? GetRootAsTransformDef(global::Java.Nio.ByteBuffer? _bb)
        {
            // Static reader entry point: it passes the buffer, lets Java supply the TransformDef,
            // and returns null when Java returns null.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object)_bb).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("getRootAsTransformDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/TransformDef;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.TransformDef>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(_bb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='TransformDef']/method[@name='getRootAsTransformDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.sceneform.TransformDef']]"
        [Register("getRootAsTransformDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/TransformDef;)Lcom/google/ar/schemas/sceneform/TransformDef;", "")]
        public static unsafe global::Com.Google.AR.Schemas.Sceneform.TransformDef? GetRootAsTransformDef(global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Sceneform.TransformDef? obj)
        {
            try
            {
                // Slot 0 holds the buffer and slot 1 the object to reuse; either may be null and
                // is then sent as a zero handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object)_bb).Handle);
                __args[1] = new JniArgumentValue(obj == null ? IntPtr.Zero : ((global::Java.Lang.Object)obj).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("getRootAsTransformDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/TransformDef;)Lcom/google/ar/schemas/sceneform/TransformDef;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.TransformDef>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both arguments went over as raw handles, so both are kept alive until the call
                // ends.
                GC.KeepAlive(_bb);
                GC.KeepAlive(obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='TransformDef']/method[@name='offset' and count(parameter)=0]"
        [Register("offset", "()Lcom/google/ar/schemas/lull/Vec3;", "")]
        public unsafe global::Com.Google.AR.Schemas.Lull.Vec3? Offset()
        {
            // Reads offset as a Vec3 that Java supplies; GetObject maps a null Java result to
            // null.
            try
            {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("offset.()Lcom/google/ar/schemas/lull/Vec3;", this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Vec3>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='TransformDef']/method[@name='offset' and count(parameter)=1 and parameter[1][@type='com.google.ar.schemas.lull.Vec3']]"
        [Register("offset", "(Lcom/google/ar/schemas/lull/Vec3;)Lcom/google/ar/schemas/lull/Vec3;", "")]
        public unsafe global::Com.Google.AR.Schemas.Lull.Vec3? Offset(global::Com.Google.AR.Schemas.Lull.Vec3? obj)
        {
            // Same read, but obj is passed for Java to reuse, so a caller can pass the same Vec3
            // on every read.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(obj == null ? IntPtr.Zero : ((global::Java.Lang.Object)obj).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("offset.(Lcom/google/ar/schemas/lull/Vec3;)Lcom/google/ar/schemas/lull/Vec3;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Vec3>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // obj's raw handle was passed above, so it is kept reachable until Java returns.
                GC.KeepAlive(obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='TransformDef']/method[@name='scale' and count(parameter)=0]"
        [Register("scale", "()F", "")]
        public unsafe float Scale()
        {
            // InvokeAbstractSingleMethod returns the Java float directly, so this reader has no
            // references to handle and nothing to release.
            try
            {
                var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod("scale.()F", this, null);
                return __rm;
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='TransformDef']/method[@name='startTransformDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
        [Register("startTransformDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
        public static unsafe void StartTransformDef(global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            // Opens a TransformDef on builder; AddOffset and AddScale follow, and EndTransformDef
            // closes it.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : ((global::Java.Lang.Object)builder).Handle);
                _members.StaticMethods.InvokeVoidMethod("startTransformDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
            }
            finally
            {
                // Keeps the builder wrapper alive until Java has read its handle.
                GC.KeepAlive(builder);
            }
        }

    }
}
