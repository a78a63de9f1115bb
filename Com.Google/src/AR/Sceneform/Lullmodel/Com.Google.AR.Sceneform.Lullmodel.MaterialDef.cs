/*
 * Wraps the Java FlatBuffers table com/google/ar/sceneform/lullmodel/MaterialDef for .NET over
 * JNI. Static methods write a table into a FlatBufferBuilder, and instance methods read its fields
 * back. Writing goes either through CreateMaterialDef, which takes the name, properties and
 * textures offsets in one call, or through StartMaterialDef, the Add calls and EndMaterialDef. The
 * textures offset comes from CreateTexturesVector or from a vector begun with StartTexturesVector.
 * Reading starts from a ByteBuffer given to GetRootAsMaterialDef, __init or __assign, after which
 * Name, NameAsByteBuffer, NameInByteBuffer, Properties, Textures and TexturesLength fetch values
 * from Java. Every call resolves through the shared _members cache, and returned references are
 * wrapped as managed peers.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Google.Flatbuffers;
using Java.Nio;

namespace Com.Google.AR.Sceneform.Lullmodel
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialDef']"
    [global::Android.Runtime.Register("com/google/ar/sceneform/lullmodel/MaterialDef", DoNotGenerateAcw = true)]
    public sealed class MaterialDef : global::Com.Google.Flatbuffers.Table
    {
        /// <summary>
        /// Per-class JNI cache for MaterialDef. Every id string below is looked up against the Java
        /// class named here, so the two must agree.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/google/ar/sceneform/lullmodel/MaterialDef", typeof(MaterialDef));

        /// <summary>
        /// JNI handle of the MaterialDef Java class; new hides the member of the same name on
        /// Table.
        /// </summary>
        internal new static IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Gives base-class helpers this type's _members, so calls made through Table still resolve
        /// against MaterialDef.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }

        /// <summary>
        /// Both threshold members always name MaterialDef itself, since the class is sealed and no
        /// Java subclass is generated for it.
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
        /// Runtime entry for wrapping an existing Java MaterialDef; transfer decides whether the
        /// passed reference becomes owned by this wrapper.
        /// </summary>
        internal MaterialDef(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialDef']/constructor[@name='MaterialDef' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe MaterialDef() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips Java allocation when a peer is already attached, which avoids creating a
            // second Java object for one managed instance.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try
            {

                // Creates the Java object and takes ownership of its local reference before
                // FinishCreateInstance runs on the stored handle; the order matters for the same
                // reason as in the other wrappers.
                global::Java.Interop.JniObjectReference result = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
                SetHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
        [global::Android.Runtime.RegisterAttribute("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/MaterialDef;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.MaterialDef __assign(int _i, global::Java.Nio.ByteBuffer? _bb)
        {
            // Key for the Java __assign method. Its return type in the signature is MaterialDef,
            // which is why the result is wrapped as MaterialDef below.
            const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/MaterialDef;";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(_i);
                __args[1] = new JniArgumentValue(_bb);
                // Virtual dispatch on the Java object. The ! on the wrapped result only suppresses
                // the nullable warning and does not guard against a null reference.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.MaterialDef>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // The buffer wrapper must outlive the JNI call, because Java only receives its raw
                // handle.
                GC.KeepAlive(_bb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
        [global::Android.Runtime.RegisterAttribute("__init", "(ILjava/nio/ByteBuffer;)V", "")]
        public unsafe void __init(int _i, global::Java.Nio.ByteBuffer? _bb)
        {
            const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(_i);
                __args[1] = new JniArgumentValue(_bb);
                // Void call with the same int and ByteBuffer slots as __assign; nothing is
                // returned or wrapped.
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(_bb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialDef']/method[@name='addName' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [global::Android.Runtime.RegisterAttribute("addName", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddName(global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int nameOffset)
        {
            // Under FlatBufferBuilder's rules, this must run between StartMaterialDef and
            // EndMaterialDef on the same builder. The name string behind nameOffset must already
            // be written, since the builder does not allow creating another object while a table
            // is open.
            const string __id = "addName.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(builder);
                __args[1] = new JniArgumentValue(nameOffset);
                // Static void call; the builder is the only object reference crossing JNI, so it
                // is the only one kept alive.
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialDef']/method[@name='addProperties' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [global::Android.Runtime.RegisterAttribute("addProperties", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddProperties(global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int propertiesOffset)
        {
            // Same placement rules as AddName. propertiesOffset refers to a table that must be
            // finished in this builder before StartMaterialDef, matching the VariantMapDef type
            // that Properties returns.
            const string __id = "addProperties.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(builder);
                __args[1] = new JniArgumentValue(propertiesOffset);
                // As with AddName, the offset travels as a plain int slot, so any int is accepted
                // here without checking.
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialDef']/method[@name='addTextures' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [global::Android.Runtime.RegisterAttribute("addTextures", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void AddTextures(global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int texturesOffset)
        {
            // texturesOffset comes from CreateTexturesVector or from a vector opened with
            // StartTexturesVector and closed on the builder. Like the other offsets, it must exist
            // before the table is started.
            const string __id = "addTextures.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(builder);
                __args[1] = new JniArgumentValue(texturesOffset);
                // Same static void dispatch as the other Add methods.
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialDef']/method[@name='createMaterialDef' and count(parameter)=4 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.RegisterAttribute("createMaterialDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;III)I", "")]
        public static unsafe int CreateMaterialDef(global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int nameOffset, int propertiesOffset, int texturesOffset)
        {
            // One-call alternative to StartMaterialDef, AddName, AddProperties, AddTextures and
            // EndMaterialDef. All three offsets must be produced beforehand, because no other
            // object can be built while this table is open.
            const string __id = "createMaterialDef.(Lcom/google/flatbuffers/FlatBufferBuilder;III)I";
            try
            {
                // Slots follow parameter order: builder first, then the name, properties and
                // textures offsets. All three offsets are ints, so swapping two assignments would
                // compile and silently pair offsets with the wrong fields.
                var __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(builder);
                __args[1] = new JniArgumentValue(nameOffset);
                __args[2] = new JniArgumentValue(propertiesOffset);
                __args[3] = new JniArgumentValue(texturesOffset);
                // Java's int result is returned as is.
                var __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialDef']/method[@name='createTexturesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int[]']]"
        [global::Android.Runtime.RegisterAttribute("createTexturesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
        public static unsafe int CreateTexturesVector(global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
        {
            const string __id = "createTexturesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
            // NewArray copies data into a new Java int[] and returns a local reference to it. It
            // is made before the try so the finally block can always release it. For example, data
            // = {5, 9} becomes a Java int[2] holding 5 and 9, one element per texture offset.
            var native_data = global::Android.Runtime.JNIEnv.NewArray(data);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(builder);
                // The Java array, not the managed one, is what crosses JNI.
                __args[1] = new JniArgumentValue(native_data);
                var __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
                return __rm;
            }
            finally
            {
                // Once the call returns, the Java array is copied back into data, so any element
                // change Java made is visible to the caller. Its local reference is then deleted.
                // When data is null, neither step runs.
                if (data != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_data, data);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_data);
                }
                // builder and data both stay reachable until after the copy-back, so neither can
                // be collected while JNI still refers to them.
                GC.KeepAlive(builder);
                GC.KeepAlive(data);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialDef']/method[@name='endMaterialDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
        [global::Android.Runtime.RegisterAttribute("endMaterialDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
        public static unsafe int EndMaterialDef(global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            // Must pair with exactly one StartMaterialDef on the same builder, after all Add calls
            // for this table.
            const string __id = "endMaterialDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(builder);
                // The int Java reports for the closed table is returned unchanged.
                var __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialDef']/method[@name='getRootAsMaterialDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
        [global::Android.Runtime.RegisterAttribute("getRootAsMaterialDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/MaterialDef;", "")]
        public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.MaterialDef? GetRootAsMaterialDef(global::Java.Nio.ByteBuffer? _bb)
        {
            // Static entry for reading: the ByteBuffer goes to Java, and the returned MaterialDef
            // reference is wrapped, or null if Java returns null.
            const string __id = "getRootAsMaterialDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/MaterialDef;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(_bb);
                // InvokeObjectMethod rather than the abstract instance form, because there is no
                // receiver object here.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.MaterialDef>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(_bb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialDef']/method[@name='getRootAsMaterialDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.sceneform.lullmodel.MaterialDef']]"
        [global::Android.Runtime.RegisterAttribute("getRootAsMaterialDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/MaterialDef;)Lcom/google/ar/sceneform/lullmodel/MaterialDef;", "")]
        public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.MaterialDef? GetRootAsMaterialDef(global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Sceneform.Lullmodel.MaterialDef? obj)
        {
            // Overload that also passes an existing MaterialDef wrapper. When Java returns that
            // same object, GetObject resolves it to obj's existing managed peer.
            const string __id = "getRootAsMaterialDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/MaterialDef;)Lcom/google/ar/sceneform/lullmodel/MaterialDef;";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(_bb);
                __args[1] = new JniArgumentValue(obj);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.MaterialDef>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both the buffer and obj cross JNI only as handles, so each gets its own
                // KeepAlive.
                GC.KeepAlive(_bb);
                GC.KeepAlive(obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialDef']/method[@name='name' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("name", "()Ljava/lang/String;", "")]
        public unsafe string? Name()
        {
            const string __id = "name.()Ljava/lang/String;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // JNIEnv.GetString turns the returned java.lang.String into a .NET string and
                // frees the local reference. A null Java string gives null.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialDef']/method[@name='nameAsByteBuffer' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("nameAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
        public unsafe global::Java.Nio.ByteBuffer? NameAsByteBuffer()
        {
            const string __id = "nameAsByteBuffer.()Ljava/nio/ByteBuffer;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // The wrapper refers to the same Java buffer that Java returned, so its position
                // and limit are whatever Java set. Nothing is copied on the managed side.
                return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialDef']/method[@name='nameInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
        [global::Android.Runtime.RegisterAttribute("nameInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
        public unsafe global::Java.Nio.ByteBuffer? NameInByteBuffer(global::Java.Nio.ByteBuffer? _bb)
        {
            const string __id = "nameInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(_bb);
                // A caller-supplied buffer is passed in, and whatever buffer Java returns is
                // wrapped. Compare handles if you need to know whether it is _bb.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(_bb);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialDef']/method[@name='properties' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("properties", "()Lcom/google/ar/sceneform/lullmodel/VariantMapDef;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.VariantMapDef? Properties()
        {
            const string __id = "properties.()Lcom/google/ar/sceneform/lullmodel/VariantMapDef;";
            try
            {
                // Wraps the nested VariantMapDef reference, or returns null if Java returns null.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.VariantMapDef>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialDef']/method[@name='properties' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.lullmodel.VariantMapDef']]"
        [global::Android.Runtime.RegisterAttribute("properties", "(Lcom/google/ar/sceneform/lullmodel/VariantMapDef;)Lcom/google/ar/sceneform/lullmodel/VariantMapDef;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.VariantMapDef? Properties(global::Com.Google.AR.Sceneform.Lullmodel.VariantMapDef? obj)
        {
            const string __id = "properties.(Lcom/google/ar/sceneform/lullmodel/VariantMapDef;)Lcom/google/ar/sceneform/lullmodel/VariantMapDef;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(obj);
                // Variant that hands Java an existing VariantMapDef wrapper. If the same Java
                // object comes back, its current managed peer is returned.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.VariantMapDef>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // obj is kept reachable through the call because only its handle was placed in the
                // slot.
                GC.KeepAlive(obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialDef']/method[@name='startMaterialDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
        [global::Android.Runtime.RegisterAttribute("startMaterialDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
        public static unsafe void StartMaterialDef(global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
        {
            const string __id = "startMaterialDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(builder);
                // Opens the table on builder. The name string, properties table and textures
                // vector must be finished before this call. Until EndMaterialDef, only the Add
                // methods of this table should touch the builder.
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialDef']/method[@name='startTexturesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
        [global::Android.Runtime.RegisterAttribute("startTexturesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
        public static unsafe void StartTexturesVector(global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
        {
            const string __id = "startTexturesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(builder);
                // numElems is the count of texture offsets the caller will then add. For two
                // textures it is 2. FlatBufferBuilder prepends, so elements are added last to
                // first, and the vector is closed on the builder itself.
                __args[1] = new JniArgumentValue(numElems);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(builder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialDef']/method[@name='textures' and count(parameter)=2 and parameter[1][@type='com.google.ar.sceneform.lullmodel.MaterialTextureDef'] and parameter[2][@type='int']]"
        [global::Android.Runtime.RegisterAttribute("textures", "(Lcom/google/ar/sceneform/lullmodel/MaterialTextureDef;I)Lcom/google/ar/sceneform/lullmodel/MaterialTextureDef;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.MaterialTextureDef? Textures(global::Com.Google.AR.Sceneform.Lullmodel.MaterialTextureDef? obj, int j)
        {
            const string __id = "textures.(Lcom/google/ar/sceneform/lullmodel/MaterialTextureDef;I)Lcom/google/ar/sceneform/lullmodel/MaterialTextureDef;";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(obj);
                __args[1] = new JniArgumentValue(j);
                // j indexes the textures vector. Valid values run from 0 to TexturesLength() - 1,
                // so 0 and 1 when it returns 2. obj travels as the first argument for Java to use.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.MaterialTextureDef>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialDef']/method[@name='textures' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.RegisterAttribute("textures", "(I)Lcom/google/ar/sceneform/lullmodel/MaterialTextureDef;", "")]
        public unsafe global::Com.Google.AR.Sceneform.Lullmodel.MaterialTextureDef? Textures(int j)
        {
            const string __id = "textures.(I)Lcom/google/ar/sceneform/lullmodel/MaterialTextureDef;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(j);
                // Same index rule as the two-argument overload. No KeepAlive is needed, because
                // only an int crosses JNI.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.MaterialTextureDef>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialDef']/method[@name='texturesLength' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("texturesLength", "()I", "")]
        public unsafe int TexturesLength()
        {
            const string __id = "texturesLength.()I";
            try
            {
                // Returned directly as an int with no wrapping; use it to bound j in Textures.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }

    }
}
