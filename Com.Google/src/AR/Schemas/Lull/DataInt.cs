/*
 * Wraps a Java FlatBuffers table whose single field is a 32-bit int, so .NET callers can build and
 * read it through JNI calls to the Java class of the same name. Static methods write through a
 * FlatBufferBuilder: CreateDataInt in one call, or StartDataInt, then AddValue, then EndDataInt.
 * The last one, like CreateDataInt, returns the int offset from Java. Instance methods read:
 * GetRootAsDataInt produces a table over a ByteBuffer, __init and __assign move one to a given
 * position, and Value returns the int. Every member finds its Java class and methods through the
 * static _members table.
 */
using System;
using Com.Google.Flatbuffers;
using Java.Lang;
using Java.Nio;

namespace Com.Google.AR.Schemas.Lull;

// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataInt']"
[global::Android.Runtime.Register("com/google/ar/schemas/lull/DataInt", DoNotGenerateAcw = true)]
public sealed class DataInt : global::Com.Google.Flatbuffers.Table {
	
	/// <summary>
	/// JNI handle of the DataInt Java class from _members. It hides the inherited class_ref of the
	/// base table type.
	/// </summary>
	internal static new nint class_ref {
		get => _members.JniPeerType.PeerReference.Handle;
	}

	/// <summary>
	/// Supplies this class's member table to the Java.Interop runtime so inherited code looks up
	/// methods on the DataInt Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Returns the managed type bound in _members, reported to the Java.Lang.Object base together
	/// with ThresholdClass above.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Builds a wrapper around an existing Java reference. The ownership value says whether the
	/// reference now belongs to this wrapper.
	/// </summary>
	internal DataInt (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataInt']/constructor[@name='DataInt' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe DataInt ()
		: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// The handle is still zero in the normal case because the base was passed IntPtr.Zero. If
		// it is already non-zero, a Java object is attached and nothing more is created.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Binds the newly allocated Java object to this wrapper and gives the wrapper
			// ownership of the local reference. It must precede FinishCreateInstance, which acts
			// on this.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataInt']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
	[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataInt;", "")]
	public unsafe DataInt __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
	{
		try {
			// Two stack-allocated JNI arguments, in the Java parameter order: the int position,
			// then the buffer handle.
			var __p = stackalloc global::Java.Interop.JniArgumentValue[2];
			__p [0] = new global::Java.Interop.JniArgumentValue (_i);
			__p [1] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			// Virtual call on this Java object, looked up by the exact name and signature string.
			// A mismatch in either would fail the method lookup.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataInt;", this, __p);
			// Wraps the Java return value as a DataInt and takes over its local reference. The
			// null-forgiving operator does not test it for null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataInt> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Only the buffer's handle went to Java, so its managed wrapper is kept reachable
			// until the call has returned.
			global::System.GC.KeepAlive (_bb);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataInt']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
	[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
	public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
	{
		try {
			var __p = stackalloc global::Java.Interop.JniArgumentValue[2];
			__p [0] = new global::Java.Interop.JniArgumentValue (_i);
			__p [1] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			// Returns void (V) and wraps nothing. By the FlatBuffers convention it moves this
			// table to offset _i in _bb.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __p);
		} finally {
			global::System.GC.KeepAlive (_bb);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataInt']/method[@name='addValue' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
	public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int value)
	{
		try {
			var __p = stackalloc global::Java.Interop.JniArgumentValue[2];
			__p [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
			__p [1] = new global::Java.Interop.JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod ("addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __p);
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataInt']/method[@name='createDataInt' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("createDataInt", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", "")]
	public static unsafe int CreateDataInt (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int value)
	{
		try {
			var __p = stackalloc global::Java.Interop.JniArgumentValue[2];
			__p [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
			__p [1] = new global::Java.Interop.JniArgumentValue (value);
			// Start, add and end done in one Java call. The returned int, a FlatBuffers table
			// offset in the builder, is passed straight back.
			var __rm = _members.StaticMethods.InvokeInt32Method ("createDataInt.(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", __p);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataInt']/method[@name='endDataInt' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
	[global::Android.Runtime.Register ("endDataInt", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
	public static unsafe int EndDataInt (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
	{
		try {
			var __p = stackalloc global::Java.Interop.JniArgumentValue[1];
			__p [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
			// Finishes the table opened by StartDataInt and hands back the Java int offset
			// unchanged.
			var __rm = _members.StaticMethods.InvokeInt32Method ("endDataInt.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __p);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataInt']/method[@name='getRootAsDataInt' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
	[global::Android.Runtime.Register ("getRootAsDataInt", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataInt;", "")]
	public static unsafe global::Com.Google.AR.Schemas.Lull.DataInt? GetRootAsDataInt (global::Java.Nio.ByteBuffer? _bb)
	{
		try {
			var __p = stackalloc global::Java.Interop.JniArgumentValue[1];
			__p [0] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataInt.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataInt;", __p);
			// Wraps the root table read from the buffer in a new reference owned by the returned
			// DataInt.
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataInt> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (_bb);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataInt']/method[@name='getRootAsDataInt' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.lull.DataInt']]"
	[global::Android.Runtime.Register ("getRootAsDataInt", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/DataInt;)Lcom/google/ar/schemas/lull/DataInt;", "")]
	public static unsafe global::Com.Google.AR.Schemas.Lull.DataInt? GetRootAsDataInt (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Lull.DataInt? obj)
	{
		try {
			var __p = stackalloc global::Java.Interop.JniArgumentValue[2];
			__p [0] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			// A null obj goes to Java as a zero handle. Otherwise Java receives the existing
			// instance to reuse.
			__p [1] = new global::Java.Interop.JniArgumentValue (obj == null ? IntPtr.Zero : obj.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataInt.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/DataInt;)Lcom/google/ar/schemas/lull/DataInt;", __p);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataInt> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (_bb);
			// Keeps both argument wrappers alive for the length of the call, since each crossed
			// only as a handle.
			global::System.GC.KeepAlive (obj);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataInt']/method[@name='startDataInt' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
	[global::Android.Runtime.Register ("startDataInt", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
	public static unsafe void StartDataInt (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
	{
		try {
			var __p = stackalloc global::Java.Interop.JniArgumentValue[1];
			__p [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
			// Opens a table on the given builder. AddValue and EndDataInt follow on the same
			// builder.
			_members.StaticMethods.InvokeVoidMethod ("startDataInt.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __p);
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataInt']/method[@name='value' and count(parameter)=0]"
	[global::Android.Runtime.Register ("value", "()I", "")]
	public unsafe int Value ()
	{
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("value.()I", this, null);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// Binds DataInt to its Java class by JNI name. Every handle and method lookup in the class
	/// goes through this one static instance.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/schemas/lull/DataInt", typeof (DataInt));
}
