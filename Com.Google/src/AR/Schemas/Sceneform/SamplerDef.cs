/*
 * Wraps a Java FlatBuffers table class so .NET code can read and build sampler records stored in
 * FlatBuffers byte buffers. Each member packs its arguments into a JNI argument array and calls
 * the Java method matching the name and signature string through the shared _members cache.
 * Instance methods read fields of a table already positioned in a buffer. The static methods write
 * a new table into a FlatBufferBuilder: StartSamplerDef, then the Add calls with offsets made
 * earlier, then EndSamplerDef, or CreateSamplerDef for all of these in one call.
 */
using Android.Runtime;
using Com.Google.Flatbuffers;
using Java.Interop;
using Java.Nio;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Google.AR.Schemas.Sceneform;

/// <summary>
/// Binds this type to the Java class of the same path; DoNotGenerateAcw means no Java wrapper class
/// is emitted, so the existing Java class is used as is.
/// </summary>
[Register("com/google/ar/schemas/sceneform/SamplerDef", DoNotGenerateAcw = true)]
public sealed class SamplerDef : Table
{
    /// <summary>
    /// Caches the JNI class reference and method IDs, looked up by the "name.(signature)" strings;
    /// every call in this class goes through it.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/google/ar/schemas/sceneform/SamplerDef", typeof(SamplerDef));

    /// <summary>
    /// Hides the base Table member so JNI lookups against this type use the SamplerDef class
    /// handle, not Table's.
    /// </summary>
    internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    /// <summary>
    /// Lets the Java.Lang.Object base resolve methods on this peer through SamplerDef's own member
    /// cache.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    /// <summary>
    /// Gives the base class the Java class handle for this type, which Java.Lang.Object uses when
    /// calling through JNI.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    /// <summary>
    /// Managed type that pairs with the Java class in ThresholdClass.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Wraps a Java object that already exists, for example one returned by GetObject; transfer
    /// says whether this wrapper takes over the reference.
    /// </summary>
    internal SamplerDef(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [Register(".ctor", "()V", "")]
    public unsafe SamplerDef() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A Java peer is already attached, so returning here keeps a second Java object from being
        // created.
        if (Handle != IntPtr.Zero)
            return;

        try
        {
            // Allocates the Java object; GetType() is passed so a subclass is created as its own
            // registered Java type.
            JniObjectReference o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle must be set before FinishCreateInstance runs the Java constructor, so
            // calls made during construction find this wrapper; TransferLocalRef hands the local
            // reference over to the wrapper.
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Points this table view at position _i in _bb and returns the Java result wrapped again, so a
    /// single SamplerDef can be reused for many records.
    /// </summary>
    [Register("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/SamplerDef;", "")]
    public unsafe SamplerDef? __assign(int _i, ByteBuffer? _bb)
    {
        try
        {
            // Argument slots live on the stack and only need to last until the JNI call returns.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(_i);
            __args[1] = new JniArgumentValue(_bb);
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/SamplerDef;", this, __args);
            // TransferLocalRef lets the wrapper take over the local reference the call returned,
            // so no manual release is needed.
            return Java.Lang.Object.GetObject<SamplerDef>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        finally
        {
            // Keeps the managed buffer wrapper, and the Java reference it holds, from being
            // collected while the Java method is still running.
            GC.KeepAlive(_bb);
        }
    }

    /// <summary>
    /// Same repositioning as __assign but with no return value.
    /// </summary>
    [Register("__init", "(ILjava/nio/ByteBuffer;)V", "")]
    public unsafe void __init(int _i, ByteBuffer? _bb)
    {
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(_i);
            __args[1] = new JniArgumentValue(_bb);
            _members.InstanceMethods.InvokeAbstractVoidMethod("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
        }
        finally
        {
            GC.KeepAlive(_bb);
        }
    }

    /// <summary>
    /// Stores the offset of an already-built data vector in the table being built; valid only
    /// between StartSamplerDef and EndSamplerDef.
    /// </summary>
    [Register("addData", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void AddData(FlatBufferBuilder? builder, int dataOffset)
    {
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(builder);
            __args[1] = new JniArgumentValue(dataOffset);
            _members.StaticMethods.InvokeVoidMethod("addData.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
        }
        finally
        {
            GC.KeepAlive(builder);
        }
    }

    /// <summary>
    /// Stores the offset of a string created earlier in the same builder, for example by
    /// builder.CreateString.
    /// </summary>
    [Register("addFile", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void AddFile(FlatBufferBuilder? builder, int fileOffset)
    {
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(builder);
            __args[1] = new JniArgumentValue(fileOffset);
            _members.StaticMethods.InvokeVoidMethod("addFile.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
        }
        finally
        {
            GC.KeepAlive(builder);
        }
    }

    /// <summary>
    /// Stores the name string offset; as with every Add call, the string must be finished before
    /// StartSamplerDef, because a FlatBuffers table cannot be built while another object is open.
    /// </summary>
    [Register("addName", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void AddName(FlatBufferBuilder? builder, int nameOffset)
    {
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(builder);
            __args[1] = new JniArgumentValue(nameOffset);
            _members.StaticMethods.InvokeVoidMethod("addName.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
        }
        finally
        {
            GC.KeepAlive(builder);
        }
    }

    /// <summary>
    /// Stores the offset of a params table built earlier in the same builder.
    /// </summary>
    [Register("addParams", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void AddParams(FlatBufferBuilder? builder, int paramsOffset)
    {
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(builder);
            __args[1] = new JniArgumentValue(paramsOffset);
            _members.StaticMethods.InvokeVoidMethod("addParams.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
        }
        finally
        {
            GC.KeepAlive(builder);
        }
    }

    /// <summary>
    /// Copies data into a new Java byte[] and builds a byte vector from it, returning the vector's
    /// offset for AddData or CreateSamplerDef.
    /// </summary>
    [Register("createDataVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I", "")]
    public static unsafe int CreateDataVector(FlatBufferBuilder? builder, byte[]? data)
    {
        var native_data = JNIEnv.NewArray(data);
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(builder);
            __args[1] = new JniArgumentValue(native_data);
            var __rm = _members.StaticMethods.InvokeInt32Method("createDataVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I", __args);
            return __rm;
        }
        finally
        {
            // Copies the Java array back into the managed array, so any change on the Java side
            // shows up (a 4-byte array goes over and back as 4 bytes), then frees the local array
            // reference; both steps are skipped when data is null.
            if (data != null)
            {
                JNIEnv.CopyArray(native_data, data);
                JNIEnv.DeleteLocalRef(native_data);
            }
            GC.KeepAlive(builder);
            GC.KeepAlive(data);
        }
    }

    /// <summary>
    /// Passes the Java buffer directly, so unlike the byte[] overload no array is copied either
    /// way.
    /// </summary>
    [Register("createDataVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I", "")]
    public static unsafe int CreateDataVector(FlatBufferBuilder? builder, ByteBuffer? data)
    {
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(builder);
            __args[1] = new JniArgumentValue(data);
            var __rm = _members.StaticMethods.InvokeInt32Method("createDataVector.(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I", __args);
            return __rm;
        }
        finally
        {
            GC.KeepAlive(builder);
            GC.KeepAlive(data);
        }
    }

    /// <summary>
    /// Does the start, add and end steps in one call and returns the finished table's offset; each
    /// argument must be an offset already written to the same builder.
    /// </summary>
    [Register("createSamplerDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;IIII)I", "")]
    public static unsafe int CreateSamplerDef(FlatBufferBuilder? builder, int nameOffset, int fileOffset, int dataOffset, int paramsOffset)
    {
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[5];
            __args[0] = new JniArgumentValue(builder);
            __args[1] = new JniArgumentValue(nameOffset);
            __args[2] = new JniArgumentValue(fileOffset);
            __args[3] = new JniArgumentValue(dataOffset);
            __args[4] = new JniArgumentValue(paramsOffset);
            var __rm = _members.StaticMethods.InvokeInt32Method("createSamplerDef.(Lcom/google/flatbuffers/FlatBufferBuilder;IIII)I", __args);
            return __rm;
        }
        finally
        {
            GC.KeepAlive(builder);
        }
    }

    [Register("data", "(I)I", "")]
    public unsafe int Data(int j)
    {
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(j);
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method("data.(I)I", this, __args);
            return __rm;
        }
        finally
        {
        }
    }

    /// <summary>
    /// Returns a ByteBuffer covering the data vector's bytes, so the vector can be read without
    /// copying its elements one by one.
    /// </summary>
    [Register("dataAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
    public unsafe global::Java.Nio.ByteBuffer? DataAsByteBuffer()
    {
        try
        {
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("dataAsByteBuffer.()Ljava/nio/ByteBuffer;", this, null);
            return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Like DataAsByteBuffer, but the result is based on the caller's _bb.
    /// </summary>
    [Register("dataInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
    public unsafe global::Java.Nio.ByteBuffer? DataInByteBuffer(ByteBuffer? _bb)
    {
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(_bb);
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("dataInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", this, __args);
            return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            GC.KeepAlive(_bb);
        }
    }

    /// <summary>
    /// Element count of the data vector; the bound for indexes passed to Data.
    /// </summary>
    [Register("dataLength", "()I", "")]
    public unsafe int DataLength()
    {
        try
        {
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method("dataLength.()I", this, null);
            return __rm;
        }
        finally
        {
        }
    }

    /// <summary>
    /// Closes the table opened by StartSamplerDef and returns its offset, which a parent table or
    /// builder.Finish then uses.
    /// </summary>
    [Register("endSamplerDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
    public static unsafe int EndSamplerDef(FlatBufferBuilder? builder)
    {
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(builder);
            var __rm = _members.StaticMethods.InvokeInt32Method("endSamplerDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
            return __rm;
        }
        finally
        {
            GC.KeepAlive(builder);
        }
    }

    /// <summary>
    /// JNIEnv.GetString turns the returned Java string into a .NET string and releases the local
    /// reference.
    /// </summary>
    [Register("file", "()Ljava/lang/String;", "")]
    public unsafe string? File()
    {
        try
        {
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("file.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Raw bytes of the file string, not decoded into a .NET string.
    /// </summary>
    [Register("fileAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
    public unsafe global::Java.Nio.ByteBuffer? FileAsByteBuffer()
    {
        try
        {
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("fileAsByteBuffer.()Ljava/nio/ByteBuffer;", this, null);
            return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Like FileAsByteBuffer, but the result is based on the caller's _bb.
    /// </summary>
    [Register("fileInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
    public unsafe global::Java.Nio.ByteBuffer? FileInByteBuffer(ByteBuffer? _bb)
    {
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(_bb);
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("fileInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", this, __args);
            return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            GC.KeepAlive(_bb);
        }
    }

    /// <summary>
    /// Reads the root table of a finished buffer as a SamplerDef; the buffer's position marks where
    /// the FlatBuffer starts.
    /// </summary>
    [Register("getRootAsSamplerDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/SamplerDef;", "")]
    public static unsafe SamplerDef? GetRootAsSamplerDef(ByteBuffer? _bb)
    {
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(_bb);
            var __rm = _members.StaticMethods.InvokeObjectMethod("getRootAsSamplerDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/SamplerDef;", __args);
            return Java.Lang.Object.GetObject<SamplerDef>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        finally
        {
            GC.KeepAlive(_bb);
        }
    }

    /// <summary>
    /// Repositions obj instead of allocating a new reader; this is useful when many buffers are
    /// read in a loop.
    /// </summary>
    [Register("getRootAsSamplerDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/SamplerDef;)Lcom/google/ar/schemas/sceneform/SamplerDef;", "")]
    public static unsafe SamplerDef? GetRootAsSamplerDef(ByteBuffer? _bb, SamplerDef? obj)
    {
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(_bb);
            __args[1] = new JniArgumentValue(obj);
            var __rm = _members.StaticMethods.InvokeObjectMethod("getRootAsSamplerDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/SamplerDef;)Lcom/google/ar/schemas/sceneform/SamplerDef;", __args);
            return Java.Lang.Object.GetObject<SamplerDef>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        finally
        {
            GC.KeepAlive(_bb);
            GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Decodes the name string field into a .NET string.
    /// </summary>
    [Register("name", "()Ljava/lang/String;", "")]
    public unsafe string? Name()
    {
        try
        {
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("name.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Raw bytes of the name string.
    /// </summary>
    [Register("nameAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
    public unsafe global::Java.Nio.ByteBuffer? NameAsByteBuffer()
    {
        try
        {
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("nameAsByteBuffer.()Ljava/nio/ByteBuffer;", this, null);
            return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Like NameAsByteBuffer, but the result is based on the caller's _bb.
    /// </summary>
    [Register("nameInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
    public unsafe global::Java.Nio.ByteBuffer? NameInByteBuffer(ByteBuffer? _bb)
    {
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(_bb);
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("nameInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", this, __args);
            return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            GC.KeepAlive(_bb);
        }
    }

    /// <summary>
    /// Returns the nested params table as a new reader object.
    /// </summary>
    [Register("params", "()Lcom/google/ar/schemas/sceneform/SamplerParamsDef;", "")]
    public unsafe SamplerParamsDef? Params()
    {
        try
        {
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("params.()Lcom/google/ar/schemas/sceneform/SamplerParamsDef;", this, null);
            return global::Java.Lang.Object.GetObject<SamplerParamsDef>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Reuses obj as the reader for the nested params table instead of allocating one.
    /// </summary>
    [Register("params", "(Lcom/google/ar/schemas/sceneform/SamplerParamsDef;)Lcom/google/ar/schemas/sceneform/SamplerParamsDef;", "")]
    public unsafe SamplerParamsDef? Params(SamplerParamsDef? obj)
    {
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(obj);
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("params.(Lcom/google/ar/schemas/sceneform/SamplerParamsDef;)Lcom/google/ar/schemas/sceneform/SamplerParamsDef;", this, __args);
            return global::Java.Lang.Object.GetObject<SamplerParamsDef>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Opens a byte vector of numElems elements in the builder; the elements are then added through
    /// the builder and the vector is closed there, giving the offset for AddData.
    /// </summary>
    [Register("startDataVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void StartDataVector(FlatBufferBuilder? builder, int numElems)
    {
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(builder);
            __args[1] = new JniArgumentValue(numElems);
            _members.StaticMethods.InvokeVoidMethod("startDataVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
        }
        finally
        {
            GC.KeepAlive(builder);
        }
    }

    /// <summary>
    /// Opens a new SamplerDef table; only Add calls may follow until EndSamplerDef closes it.
    /// </summary>
    [Register("startSamplerDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
    public static unsafe void StartSamplerDef(FlatBufferBuilder? builder)
    {
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(builder);
            _members.StaticMethods.InvokeVoidMethod("startSamplerDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
        }
        finally
        {
            GC.KeepAlive(builder);
        }
    }
}
