/*
 * Gives .NET code access to a Java FlatBuffers table that stores one float by forwarding every
 * call over JNI to the Java class registered under the same name. Writers use the static builder
 * methods on a FlatBufferBuilder. They call either CreateDataFloat alone, or StartDataFloat,
 * AddValue and EndDataFloat in that order, and get back the int offset the Java side returns.
 * Readers obtain an instance with GetRootAsDataFloat over a ByteBuffer, or re-point one with
 * __init or __assign, then read the float through Value. All of these look up their Java methods
 * through the one static _members table.
 */
using System;
using Com.Google.Flatbuffers;
using Java.Lang;
using Java.Nio;

namespace Com.Google.AR.Schemas.Lull;

// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataFloat']"
[global::Android.Runtime.Register("com/google/ar/schemas/lull/DataFloat", DoNotGenerateAcw = true)]
public sealed class DataFloat : global::Com.Google.Flatbuffers.Table {
	
	/// <summary>
	/// JNI class handle of the Java type, taken from _members. The new modifier hides the base
	/// table's class_ref, so code naming DataFloat.class_ref gets this class rather than the base
	/// class.
	/// </summary>
	internal static new nint class_ref {
		get => _members.JniPeerType.PeerReference.Handle;
	}

	/// <summary>
	/// Hands the Java.Interop runtime this class's member table, so inherited Java.Lang.Object code
	/// resolves method IDs against this Java class and not against the base table class.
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

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists. The transfer value decides whether this wrapper
	/// takes over the given JNI reference or leaves it with the caller. The runtime uses this form
	/// when it turns a returned Java reference into a DataFloat.
	/// </summary>
	internal DataFloat (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataFloat']/constructor[@name='DataFloat' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe DataFloat ()
		: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// The base constructor was given IntPtr.Zero, so the handle is normally still zero here.
		// If it is already set, a Java peer exists and the constructor stops rather than creating
		// a second Java object for the same wrapper.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Stores the new reference as this wrapper's handle with TransferLocalRef, so the
			// wrapper owns it. This must happen before FinishCreateInstance, which is given this
			// and needs a live handle.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataFloat']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
	[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataFloat;", "")]
	public unsafe DataFloat __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
	{
		try {
			// JNI arguments are built on the stack in the order of the Java signature. The int
			// position _i (I) comes first, then the buffer object.
			var __p = stackalloc global::Java.Interop.JniArgumentValue[2];
			__p [0] = new global::Java.Interop.JniArgumentValue (_i);
			// A null buffer is sent as a zero handle, which Java sees as null. What happens then
			// depends on the Java method, not on this wrapper.
			__p [1] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataFloat;", this, __p);
			// Wraps the returned Java reference as a DataFloat and takes ownership of the local
			// reference. The null-forgiving operator only silences the compiler and does not check
			// that the result is non-null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataFloat> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// The buffer crossed to Java as a raw handle. Keeping its managed wrapper reachable
			// until here stops a collection during the call from releasing that reference.
			global::System.GC.KeepAlive (_bb);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataFloat']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
	[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
	public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
	{
		try {
			var __p = stackalloc global::Java.Interop.JniArgumentValue[2];
			__p [0] = new global::Java.Interop.JniArgumentValue (_i);
			__p [1] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			// Takes the same arguments as __assign, but the Java method returns void (V), so
			// nothing is wrapped. By the FlatBuffers convention it sets this table's position _i
			// inside _bb.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __p);
		} finally {
			global::System.GC.KeepAlive (_bb);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataFloat']/method[@name='addValue' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float']]"
	[global::Android.Runtime.Register ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
	public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, float value)
	{
		try {
			var __p = stackalloc global::Java.Interop.JniArgumentValue[2];
			__p [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
			__p [1] = new global::Java.Interop.JniArgumentValue (value);
			// The signature (Lcom/google/flatbuffers/FlatBufferBuilder;F)V takes a builder object
			// and a float and returns void. In FlatBuffers a field add like this belongs between
			// StartDataFloat and EndDataFloat on the same builder.
			_members.StaticMethods.InvokeVoidMethod ("addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", __p);
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataFloat']/method[@name='createDataFloat' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float']]"
	[global::Android.Runtime.Register ("createDataFloat", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)I", "")]
	public static unsafe int CreateDataFloat (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, float value)
	{
		try {
			var __p = stackalloc global::Java.Interop.JniArgumentValue[2];
			__p [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
			__p [1] = new global::Java.Interop.JniArgumentValue (value);
			// The Java int is returned unchanged. In FlatBuffers such an int is the offset of the
			// finished table in the builder, which callers store in other tables or use to finish
			// the buffer.
			var __rm = _members.StaticMethods.InvokeInt32Method ("createDataFloat.(Lcom/google/flatbuffers/FlatBufferBuilder;F)I", __p);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataFloat']/method[@name='endDataFloat' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
	[global::Android.Runtime.Register ("endDataFloat", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
	public static unsafe int EndDataFloat (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
	{
		try {
			var __p = stackalloc global::Java.Interop.JniArgumentValue[1];
			__p [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
			var __rm = _members.StaticMethods.InvokeInt32Method ("endDataFloat.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __p);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataFloat']/method[@name='getRootAsDataFloat' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
	[global::Android.Runtime.Register ("getRootAsDataFloat", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataFloat;", "")]
	public static unsafe global::Com.Google.AR.Schemas.Lull.DataFloat? GetRootAsDataFloat (global::Java.Nio.ByteBuffer? _bb)
	{
		try {
			var __p = stackalloc global::Java.Interop.JniArgumentValue[1];
			__p [0] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataFloat.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataFloat;", __p);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataFloat> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (_bb);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataFloat']/method[@name='getRootAsDataFloat' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.lull.DataFloat']]"
	[global::Android.Runtime.Register ("getRootAsDataFloat", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/DataFloat;)Lcom/google/ar/schemas/lull/DataFloat;", "")]
	public static unsafe global::Com.Google.AR.Schemas.Lull.DataFloat? GetRootAsDataFloat (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Lull.DataFloat? obj)
	{
		try {
			var __p = stackalloc global::Java.Interop.JniArgumentValue[2];
			__p [0] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			__p [1] = new global::Java.Interop.JniArgumentValue (obj == null ? IntPtr.Zero : obj.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataFloat.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/DataFloat;)Lcom/google/ar/schemas/lull/DataFloat;", __p);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataFloat> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (_bb);
			// Both the buffer and the reused obj were passed as raw handles, so both wrappers are
			// held alive until the call returns.
			global::System.GC.KeepAlive (obj);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataFloat']/method[@name='startDataFloat' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
	[global::Android.Runtime.Register ("startDataFloat", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
	public static unsafe void StartDataFloat (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
	{
		try {
			var __p = stackalloc global::Java.Interop.JniArgumentValue[1];
			__p [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
			// Opens a table on the builder. Calling AddValue or EndDataFloat on a builder where
			// this was never called does not follow the start, add, end order described above.
			_members.StaticMethods.InvokeVoidMethod ("startDataFloat.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __p);
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataFloat']/method[@name='value' and count(parameter)=0]"
	[global::Android.Runtime.Register ("value", "()F", "")]
	public unsafe float Value ()
	{
		try {
			// No arguments, so null replaces the argument buffer. The signature ()F returns a Java
			// float, which maps directly to a C# float.
			var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod ("value.()F", this, null);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// Binds this class to the Java class by its JNI name. Every handle, type and method lookup
	/// above goes through this single static instance.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/schemas/lull/DataFloat", typeof (DataFloat));
}
