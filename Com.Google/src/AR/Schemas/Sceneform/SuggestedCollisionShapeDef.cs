/*
 * Exposes a Java FlatBuffers table class to .NET code on Android. Each member packs its arguments
 * into JNI argument values and calls the Java member of the same name through the shared _members
 * lookup. It then turns any returned Java reference into a managed wrapper. The static methods
 * write a table into a FlatBufferBuilder in a fixed order: StartSuggestedCollisionShapeDef, then
 * the Add calls, then EndSuggestedCollisionShapeDef, all on one builder. Reading works the other
 * way: GetRootAs, __init or __assign attach a wrapper to a ByteBuffer, and Type, Center and Size
 * then read its fields.
 */
using System;
using Android.Runtime;
using Com.Google.AR.Schemas.Lull;
using Com.Google.Flatbuffers;
using Java.Interop;
using Java.Nio;

namespace Com.Google.AR.Schemas.Sceneform
{
    /// <summary>
    /// The Register path ties this managed type to the Java class, and DoNotGenerateAcw tells the
    /// Android build not to create a Java callable wrapper for it, since the Java class already
    /// exists.
    /// </summary>
    [Register("com/google/ar/schemas/sceneform/SuggestedCollisionShapeDef",
        DoNotGenerateAcw = true)]
    public sealed class SuggestedCollisionShapeDef : Com.Google.Flatbuffers.Table
    {
        /// <summary>
        /// Hands other code in this assembly the JNI class handle that _members resolves from the
        /// Java class path.
        /// </summary>
        internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Lets the Java.Lang.Object base class resolve method IDs for this type through the same
        /// table that every member here uses.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;
        /// <summary>
        /// One table per type, shared by all instances and static calls. It resolves JNI method IDs
        /// from the name-and-signature strings passed to each Invoke call, so those strings must
        /// match the Java class exactly or the lookup fails when that member is first called.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members =
            new XAPeerMembers("com/google/ar/schemas/sceneform/SuggestedCollisionShapeDef", typeof(SuggestedCollisionShapeDef));

        /// <summary>
        /// ThresholdClass and ThresholdType give the base class the Java class and managed type
        /// that this binding stands for.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        /// <summary>
        /// Managed counterpart of ThresholdClass; both are read from _members, so they describe the
        /// same class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object; GetObject uses this constructor when it turns a returned
        /// JNI reference into a SuggestedCollisionShapeDef, and transfer says whether the wrapper
        /// takes over that reference.
        /// </summary>
        internal SuggestedCollisionShapeDef(nint javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='SuggestedCollisionShapeDef']/constructor[@name='SuggestedCollisionShapeDef' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe SuggestedCollisionShapeDef() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this wrapper, so a
            // second Java instance must not be created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // StartCreateInstance makes the Java instance for the no-argument ()V signature
                // and returns a local JNI reference to it.
                var __rm = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                // SetHandle has to run before FinishCreateInstance so the wrapper is tied to the
                // new object; TransferLocalRef makes the wrapper take over the local reference,
                // which is then released.
                SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction on the Java side with the same ()V signature, so both
                // steps agree on which constructor is used.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='SuggestedCollisionShapeDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
        [Register("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/SuggestedCollisionShapeDef;", "")]
        public unsafe SuggestedCollisionShapeDef __assign(int _i, global::Java.Nio.ByteBuffer _bb)
        {
            // Points this wrapper at the table at position _i in _bb and returns whatever Java
            // hands back, converted by GetObject.
            try
            {
                // Two slots in the order of the JNI signature (I, then Ljava/nio/ByteBuffer;):
                // slot 0 holds the int and slot 1 the buffer handle. stackalloc keeps them off the
                // GC heap for the call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(_i);
                // A null buffer is sent as a zero handle, which JNI treats as Java null; nothing
                // on the managed side rejects it first.
                __args[1] = new JniArgumentValue(_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object)_bb).Handle);
                // InvokeAbstractObjectMethod dispatches virtually on the Java object, using the
                // method ID cached under this name-and-signature key.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/SuggestedCollisionShapeDef;", this, __args);
                // GetObject receives the returned local reference with TransferLocalRef, so the
                // result owns it and no local reference is left behind; the ! only silences the
                // nullable warning.
                return global::Java.Lang.Object.GetObject<SuggestedCollisionShapeDef>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Keeps the managed ByteBuffer wrapper reachable until the JNI call returns, so
                // its finalizer cannot drop the Java reference whose raw handle went into slot 1.
                GC.KeepAlive(_bb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='SuggestedCollisionShapeDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
        [Register("__init", "(ILjava/nio/ByteBuffer;)V", "")]
        public unsafe void __init(int _i, global::Java.Nio.ByteBuffer _bb)
        {
            // Same arguments and slot order as __assign, but the Java method returns void, so
            // nothing is wrapped and the caller keeps using this instance.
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

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='SuggestedCollisionShapeDef']/method[@name='addCenter' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [Register("addCenter", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddCenter(global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int centerOffset)
        {
            // Static writer for the center field. Call it only between
            // StartSuggestedCollisionShapeDef and EndSuggestedCollisionShapeDef on the same
            // builder; centerOffset goes over unchanged as the JNI int.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null builder becomes a Java null argument rather than a managed exception, so
                // the call is still made.
                __args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : ((global::Java.Lang.Object)builder).Handle);
                __args[1] = new JniArgumentValue(centerOffset);
                // StaticMethods targets the Java class itself, so no instance handle is passed.
                _members.StaticMethods.InvokeVoidMethod("addCenter.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
            }
            finally
            {
                // The builder's raw handle was used above, so its wrapper is kept alive until Java
                // has returned.
                GC.KeepAlive(builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='SuggestedCollisionShapeDef']/method[@name='addSize' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [Register("addSize", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddSize(global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int sizeOffset)
        {
            try
            {
                // Same pattern as AddCenter for the size field: the signature
                // (Lcom/google/flatbuffers/FlatBufferBuilder;I)V fixes slot 0 as the builder and
                // slot 1 as the int.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : ((global::Java.Lang.Object)builder).Handle);
                __args[1] = new JniArgumentValue(sizeOffset);
                _members.StaticMethods.InvokeVoidMethod("addSize.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='SuggestedCollisionShapeDef']/method[@name='addType' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [Register("addType", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddType(global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int type)
        {
            try
            {
                // Writes the int that Type() reads back; the value is sent as given, with no range
                // check on the managed side.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : ((global::Java.Lang.Object)builder).Handle);
                __args[1] = new JniArgumentValue(type);
                // Like the other Add calls, this only has an effect on a builder that
                // StartSuggestedCollisionShapeDef has opened.
                _members.StaticMethods.InvokeVoidMethod("addType.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='SuggestedCollisionShapeDef']/method[@name='center' and count(parameter)=0]"
        [Register("center", "()Lcom/google/ar/schemas/lull/Vec3;", "")]
        public unsafe global::Com.Google.AR.Schemas.Lull.Vec3? Center()
        {
            try
            {
                // Reads center without an argument, letting the Java method supply the Vec3;
                // GetObject maps a null Java result to null, hence the nullable return.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("center.()Lcom/google/ar/schemas/lull/Vec3;", this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Vec3>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='SuggestedCollisionShapeDef']/method[@name='center' and count(parameter)=1 and parameter[1][@type='com.google.ar.schemas.lull.Vec3']]"
        [Register("center", "(Lcom/google/ar/schemas/lull/Vec3;)Lcom/google/ar/schemas/lull/Vec3;", "")]
        public unsafe global::Com.Google.AR.Schemas.Lull.Vec3? Center(global::Com.Google.AR.Schemas.Lull.Vec3? obj)
        {
            try
            {
                // This overload passes obj for the Java method to reuse, so a caller can hand in
                // the same Vec3 on every read; a null obj is sent as Java null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(obj == null ? IntPtr.Zero : ((global::Java.Lang.Object)obj).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("center.(Lcom/google/ar/schemas/lull/Vec3;)Lcom/google/ar/schemas/lull/Vec3;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Vec3>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // obj's handle was passed raw, so obj stays reachable until the call is done.
                GC.KeepAlive(obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='SuggestedCollisionShapeDef']/method[@name='endSuggestedCollisionShapeDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
        [Register("endSuggestedCollisionShapeDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
        public static unsafe int EndSuggestedCollisionShapeDef(global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            try
            {
                // Closes the table opened by StartSuggestedCollisionShapeDef on the same builder.
                // The int returned is Java's result, which in FlatBuffers is the finished table's
                // offset, passed on to a parent table or used to finish the buffer.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : ((global::Java.Lang.Object)builder).Handle);
                // InvokeInt32Method returns the primitive directly, so there is no reference to
                // convert or release.
                var __rm = _members.StaticMethods.InvokeInt32Method("endSuggestedCollisionShapeDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='SuggestedCollisionShapeDef']/method[@name='getRootAsSuggestedCollisionShapeDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
        [Register("getRootAsSuggestedCollisionShapeDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/SuggestedCollisionShapeDef;", "")]
        public static unsafe global::Com.Google.AR.Schemas.Sceneform.SuggestedCollisionShapeDef? GetRootAsSuggestedCollisionShapeDef(global::Java.Nio.ByteBuffer? _bb)
        {
            try
            {
                // Reads the root table of _bb. In this overload the Java side supplies the result
                // object, which GetObject wraps or returns as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object)_bb).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("getRootAsSuggestedCollisionShapeDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/SuggestedCollisionShapeDef;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.SuggestedCollisionShapeDef>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(_bb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='SuggestedCollisionShapeDef']/method[@name='getRootAsSuggestedCollisionShapeDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.sceneform.SuggestedCollisionShapeDef']]"
        [Register("getRootAsSuggestedCollisionShapeDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/SuggestedCollisionShapeDef;)Lcom/google/ar/schemas/sceneform/SuggestedCollisionShapeDef;", "")]
        public static unsafe global::Com.Google.AR.Schemas.Sceneform.SuggestedCollisionShapeDef? GetRootAsSuggestedCollisionShapeDef(global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Sceneform.SuggestedCollisionShapeDef? obj)
        {
            try
            {
                // Same as the one-argument form, but obj goes into slot 1 for the Java method to
                // reuse.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object)_bb).Handle);
                __args[1] = new JniArgumentValue(obj == null ? IntPtr.Zero : ((global::Java.Lang.Object)obj).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("getRootAsSuggestedCollisionShapeDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/SuggestedCollisionShapeDef;)Lcom/google/ar/schemas/sceneform/SuggestedCollisionShapeDef;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.SuggestedCollisionShapeDef>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(_bb);
                // Both arguments went over as raw handles, so both wrappers are kept alive until
                // the call ends.
                GC.KeepAlive(obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='SuggestedCollisionShapeDef']/method[@name='size' and count(parameter)=0]"
        [Register("size", "()Lcom/google/ar/schemas/lull/Vec3;", "")]
        public unsafe global::Com.Google.AR.Schemas.Lull.Vec3? Size()
        {
            try
            {
                // Mirrors Center() for the size field: same call shape and the same null handling
                // of the result.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("size.()Lcom/google/ar/schemas/lull/Vec3;", this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Vec3>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='SuggestedCollisionShapeDef']/method[@name='size' and count(parameter)=1 and parameter[1][@type='com.google.ar.schemas.lull.Vec3']]"
        [Register("size", "(Lcom/google/ar/schemas/lull/Vec3;)Lcom/google/ar/schemas/lull/Vec3;", "")]
        public unsafe global::Com.Google.AR.Schemas.Lull.Vec3? Size(global::Com.Google.AR.Schemas.Lull.Vec3? obj)
        {
            try
            {
                // Mirrors Center(obj). The returned wrapper may be the same managed object as obj
                // when Java returns that same instance, because GetObject reuses a wrapper already
                // registered for a handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(obj == null ? IntPtr.Zero : ((global::Java.Lang.Object)obj).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("size.(Lcom/google/ar/schemas/lull/Vec3;)Lcom/google/ar/schemas/lull/Vec3;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Vec3>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='SuggestedCollisionShapeDef']/method[@name='startSuggestedCollisionShapeDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
        [Register("startSuggestedCollisionShapeDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
        public static unsafe void StartSuggestedCollisionShapeDef(global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            try
            {
                // Must come first when writing: Start, then any AddCenter, AddSize and AddType,
                // then EndSuggestedCollisionShapeDef, all on one builder.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : ((global::Java.Lang.Object)builder).Handle);
                _members.StaticMethods.InvokeVoidMethod("startSuggestedCollisionShapeDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='SuggestedCollisionShapeDef']/method[@name='type' and count(parameter)=0]"
        [Register("type", "()I", "")]
        public unsafe int Type()
        {
            try
            {
                // Reads the int written by AddType; InvokeAbstractInt32Method dispatches virtually
                // on this instance's Java object and returns the value directly.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method("type.()I", this, null);
                return __rm;
            }
            finally
            {
            }
        }

    }
}
