/*
 * Gives .NET code JNI access to a Java FlatBuffers table class whose single field is a 64-bit
 * long. Every member sends its call through the shared _members cache, using a Java method name
 * plus JNI signature as the key, and wraps any Java reference it gets back as a managed peer. To
 * build a table, call StartDataHashValue, then AddValue, then EndDataHashValue on one builder to
 * get an int offset; CreateDataHashValue does the same from a builder and a value in one call. To
 * read one, start with GetRootAsDataHashValue on a ByteBuffer, or bind an instance through __init
 * or __assign, and then read Value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Lullmodel;

/// <summary>
/// Ties this managed type to the Java class com/google/ar/sceneform/lullmodel/DataHashValue. No
/// Android callable wrapper is made, so calls reach the existing Java class directly.
/// </summary>
[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/DataHashValue", DoNotGenerateAcw=true)]
public sealed class DataHashValue : global::Com.Google.Flatbuffers.Table {

	/// <summary>
	/// JNI handle of the Java class, taken from the peer type that _members holds, so every
	/// instance shares one class reference.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returns the per-class member cache, so that calls declared on Table resolve against the
	/// DataHashValue Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Along with ThresholdType, tells the runtime which Java class and managed type this binding
	/// stands for when it decides between virtual and non-virtual dispatch.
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
	/// Used when a Java object already exists; transfer decides whether the new peer takes over the
	/// JNI reference or leaves it with the caller.
	/// </summary>
	internal DataHashValue (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataHashValue']/constructor[@name='DataHashValue' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe DataHashValue ()
		: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object is already attached, so no new one is made.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;
		const string __id = "()V";
		try {
			// Obtains a new Java object for this peer's runtime type through the "()V" constructor
			// signature; FinishCreateInstance completes its construction once the handle is set.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// With TransferLocalRef, the peer takes ownership of the local reference returned by
			// StartCreateInstance.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataHashValue']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
	[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataHashValue;", "")]
	public unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataHashValue __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
	{
		// The JNI signature shows an int position and a ByteBuffer as input and a DataHashValue as
		// output; this string is also the lookup key in _members.
		const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataHashValue;";
		try {
			// Two stack slots filled in signature order, position then buffer; a different order
			// would pass the wrong types to Java.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_i);
			__args [1] = new JniArgumentValue (_bb);
			// Invokes the Java method virtually on this peer's Java object.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Wraps the returned local reference, reusing an existing peer if one is registered.
			// The ! only silences the nullable warning and adds no runtime check.
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataHashValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Holds the managed buffer wrapper until the native call has returned, so its Java
			// reference stays valid during the call.
			global::System.GC.KeepAlive (_bb);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataHashValue']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
	[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
	public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
	{
		// Same inputs as __assign, but the Java method returns void, so this instance stays the
		// one the caller holds.
		const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_i);
			__args [1] = new JniArgumentValue (_bb);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (_bb);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataHashValue']/method[@name='addValue' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='long']]"
	[global::Android.Runtime.Register ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;J)V", "")]
	public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, long value)
	{
		// The long crosses JNI as "J", a 64-bit Java long, so all 64 bits reach the builder
		// unchanged; for example, -1L arrives as -1, not truncated to 32 bits.
		const string __id = "addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;J)V";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataHashValue']/method[@name='createDataHashValue' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='long']]"
	[global::Android.Runtime.Register ("createDataHashValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;J)I", "")]
	public static unsafe int CreateDataHashValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, long value)
	{
		// Takes a 64-bit value but returns a 32-bit int. By FlatBuffers convention that int is the
		// table's offset in the builder, not the value.
		const string __id = "createDataHashValue.(Lcom/google/flatbuffers/FlatBufferBuilder;J)I";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder);
			__args [1] = new JniArgumentValue (value);
			// The Java int result is returned unchanged.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataHashValue']/method[@name='endDataHashValue' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
	[global::Android.Runtime.Register ("endDataHashValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
	public static unsafe int EndDataHashValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
	{
		// Ends the table opened by StartDataHashValue on the same builder and returns its offset.
		// The call order is not checked in managed code.
		const string __id = "endDataHashValue.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (builder);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataHashValue']/method[@name='getRootAsDataHashValue' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
	[global::Android.Runtime.Register ("getRootAsDataHashValue", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataHashValue;", "")]
	public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataHashValue GetRootAsDataHashValue (global::Java.Nio.ByteBuffer? _bb)
	{
		// Reads the root table from the buffer. This overload supplies no instance for reuse.
		const string __id = "getRootAsDataHashValue.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataHashValue;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_bb);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataHashValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (_bb);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataHashValue']/method[@name='getRootAsDataHashValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.sceneform.lullmodel.DataHashValue']]"
	[global::Android.Runtime.Register ("getRootAsDataHashValue", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/DataHashValue;)Lcom/google/ar/sceneform/lullmodel/DataHashValue;", "")]
	public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataHashValue GetRootAsDataHashValue (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Sceneform.Lullmodel.DataHashValue? obj)
	{
		// The obj overload lets the Java side fill an existing DataHashValue. Both managed
		// arguments are kept alive until the call returns.
		const string __id = "getRootAsDataHashValue.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/DataHashValue;)Lcom/google/ar/sceneform/lullmodel/DataHashValue;";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_bb);
			__args [1] = new JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataHashValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (_bb);
			global::System.GC.KeepAlive (obj);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataHashValue']/method[@name='startDataHashValue' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
	[global::Android.Runtime.Register ("startDataHashValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
	public static unsafe void StartDataHashValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
	{
		// Starts a DataHashValue table on the builder. AddValue and EndDataHashValue are expected
		// next on the same builder.
		const string __id = "startDataHashValue.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (builder);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataHashValue']/method[@name='value' and count(parameter)=0]"
	[global::Android.Runtime.Register ("value", "()J", "")]
	public unsafe long Value ()
	{
		// "()J" returns a Java long, so InvokeAbstractInt64Method is used and the value arrives as
		// a .NET long with no narrowing.
		const string __id = "value.()J";
		try {
			// The result depends on the buffer and position this instance was bound to through
			// __init, __assign or GetRootAsDataHashValue.
			var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// Per-class cache of the Java class reference and the method IDs looked up by the __id
	/// strings. It is built once when the type is initialized and shared by all instances and
	/// static calls.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/lullmodel/DataHashValue", typeof (DataHashValue));
}
