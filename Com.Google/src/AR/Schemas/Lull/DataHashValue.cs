/*
 * Bridges a Java FlatBuffers table holding one 64-bit integer to .NET, with each method making one
 * JNI call to the matching Java method by name and signature. Building goes through a
 * FlatBufferBuilder: CreateDataHashValue does it in one step, while StartDataHashValue, AddValue
 * and EndDataHashValue split it into open, set and close. The int offset comes back from Java.
 * Reading starts from GetRootAsDataHashValue over a ByteBuffer, or from __init or __assign with a
 * position, and Value returns the stored long. Shared state is limited to the static _members
 * table that every member resolves through.
 */
using System;
using Com.Google.Flatbuffers;
using Java.Lang;
using Java.Nio;

namespace Com.Google.AR.Schemas.Lull;

// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataHashValue']"
[global::Android.Runtime.Register("com/google/ar/schemas/lull/DataHashValue", DoNotGenerateAcw = true)]
public sealed class DataHashValue : global::Com.Google.Flatbuffers.Table {
	
	/// <summary>
	/// Returns the JNI class handle for com/google/ar/schemas/lull/DataHashValue, hiding the base
	/// table's class_ref for code that names this type.
	/// </summary>
	internal static new nint class_ref {
		get => _members.JniPeerType.PeerReference.Handle;
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports this binding's own Java class to the Java.Lang.Object base. Because the class is
	/// sealed, no managed subclass can make the instance's type differ from this one.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when a Java reference already exists, as for the results of __assign and the GetRoot
	/// methods. The ownership flag tells the wrapper whether to take over or borrow the reference.
	/// </summary>
	internal DataHashValue (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataHashValue']/constructor[@name='DataHashValue' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe DataHashValue ()
		: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// The handle is normally zero at this point because the base was given IntPtr.Zero. A
		// non-zero handle means a Java peer is already attached, so no new Java object is made.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			// Allocates the Java object for the no-argument constructor ()V. The managed type is
			// passed so the runtime can match it to its registered Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs construction on the Java object now bound to this wrapper. It comes after
			// SetHandle so this already refers to that object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataHashValue']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
	[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataHashValue;", "")]
	public unsafe DataHashValue __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
	{
		try {
			var __p = stackalloc global::Java.Interop.JniArgumentValue[2];
			__p [0] = new global::Java.Interop.JniArgumentValue (_i);
			// The buffer goes to Java as its JNI handle, and a null buffer becomes a zero handle,
			// which Java receives as null.
			__p [1] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			// The name and JNI signature are joined in one string and must match the Java method
			// exactly. The trailing type in the signature is why the result is read as an object.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataHashValue;", this, __p);
			// Turns the returned local reference into a DataHashValue wrapper and takes ownership
			// of it. The ! only suppresses the nullable warning.
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataHashValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Holds the buffer wrapper alive past the native call, since only its raw handle was
			// passed.
			global::System.GC.KeepAlive (_bb);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataHashValue']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
	[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
	public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
	{
		try {
			var __p = stackalloc global::Java.Interop.JniArgumentValue[2];
			__p [0] = new global::Java.Interop.JniArgumentValue (_i);
			__p [1] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			// This is the void (V) form of __assign. By the FlatBuffers convention it places this
			// table at offset _i inside _bb and leaves the caller holding the same instance.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __p);
		} finally {
			global::System.GC.KeepAlive (_bb);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataHashValue']/method[@name='addValue' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='long']]"
	[global::Android.Runtime.Register ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;J)V", "")]
	public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, long value)
	{
		try {
			var __p = stackalloc global::Java.Interop.JniArgumentValue[2];
			__p [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
			// J in the signature is a Java long, so the full 64 bits of value pass through
			// unchanged. Values above what a 32-bit int holds still fit.
			__p [1] = new global::Java.Interop.JniArgumentValue (value);
			// Static call with no instance, after StartDataHashValue and before EndDataHashValue
			// on the same builder, as FlatBuffers builds tables.
			_members.StaticMethods.InvokeVoidMethod ("addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;J)V", __p);
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataHashValue']/method[@name='createDataHashValue' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='long']]"
	[global::Android.Runtime.Register ("createDataHashValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;J)I", "")]
	public static unsafe int CreateDataHashValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, long value)
	{
		try {
			var __p = stackalloc global::Java.Interop.JniArgumentValue[2];
			__p [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
			__p [1] = new global::Java.Interop.JniArgumentValue (value);
			// Builds the whole table in one Java call. The returned int is handed back as is, and
			// in FlatBuffers it is the table's offset within the builder.
			var __rm = _members.StaticMethods.InvokeInt32Method ("createDataHashValue.(Lcom/google/flatbuffers/FlatBufferBuilder;J)I", __p);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataHashValue']/method[@name='endDataHashValue' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
	[global::Android.Runtime.Register ("endDataHashValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
	public static unsafe int EndDataHashValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
	{
		try {
			var __p = stackalloc global::Java.Interop.JniArgumentValue[1];
			__p [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
			// Closes the table opened by StartDataHashValue and returns the Java int offset
			// without checking it.
			var __rm = _members.StaticMethods.InvokeInt32Method ("endDataHashValue.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __p);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataHashValue']/method[@name='getRootAsDataHashValue' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
	[global::Android.Runtime.Register ("getRootAsDataHashValue", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataHashValue;", "")]
	public static unsafe global::Com.Google.AR.Schemas.Lull.DataHashValue? GetRootAsDataHashValue (global::Java.Nio.ByteBuffer? _bb)
	{
		try {
			var __p = stackalloc global::Java.Interop.JniArgumentValue[1];
			__p [0] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			// Reads the root table at the buffer's current start and always wraps a new reference.
			// The two-argument overload lets a caller pass an instance for Java to reuse.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataHashValue.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataHashValue;", __p);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataHashValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (_bb);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataHashValue']/method[@name='getRootAsDataHashValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.lull.DataHashValue']]"
	[global::Android.Runtime.Register ("getRootAsDataHashValue", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/DataHashValue;)Lcom/google/ar/schemas/lull/DataHashValue;", "")]
	public static unsafe global::Com.Google.AR.Schemas.Lull.DataHashValue? GetRootAsDataHashValue (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Lull.DataHashValue? obj)
	{
		try {
			var __p = stackalloc global::Java.Interop.JniArgumentValue[2];
			__p [0] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			// A null obj is sent as a zero handle, the same as a null buffer.
			__p [1] = new global::Java.Interop.JniArgumentValue (obj == null ? IntPtr.Zero : obj.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataHashValue.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/DataHashValue;)Lcom/google/ar/schemas/lull/DataHashValue;", __p);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataHashValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (_bb);
			// Both wrappers are kept alive because both crossed to Java only as raw handles.
			global::System.GC.KeepAlive (obj);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataHashValue']/method[@name='startDataHashValue' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
	[global::Android.Runtime.Register ("startDataHashValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
	public static unsafe void StartDataHashValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
	{
		try {
			var __p = stackalloc global::Java.Interop.JniArgumentValue[1];
			__p [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
			// Opens a table on the builder. The builder wrapper is kept alive in the finally block
			// below.
			_members.StaticMethods.InvokeVoidMethod ("startDataHashValue.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __p);
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataHashValue']/method[@name='value' and count(parameter)=0]"
	[global::Android.Runtime.Register ("value", "()J", "")]
	public unsafe long Value ()
	{
		try {
			// ()J returns a Java long, read through the Int64 invoke so the 64-bit value keeps
			// every bit.
			var __rm = _members.InstanceMethods.InvokeAbstractInt64Method ("value.()J", this, null);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// Static member table tied to the Java class name. It is created once with the type and used
	/// by every member above.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/schemas/lull/DataHashValue", typeof (DataHashValue));
}
