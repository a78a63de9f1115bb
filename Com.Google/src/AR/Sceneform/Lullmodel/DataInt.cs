/*
 * Exposes to .NET, through JNI, a Java FlatBuffers table class that carries one 32-bit int. Each
 * member sends its call through the shared _members cache, keyed by a Java method name and JNI
 * signature, and wraps any Java reference it gets back as a managed peer. To write a table, call
 * StartDataInt, then AddValue, then EndDataInt on the same builder to get an int offset;
 * CreateDataInt takes the builder and the value at once. To read, call GetRootAsDataInt on a
 * ByteBuffer, or bind an instance with __init or __assign, and then call Value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Lullmodel;

/// <summary>
/// Maps this type onto the Java class com/google/ar/sceneform/lullmodel/DataInt. No Android
/// callable wrapper is made for it.
/// </summary>
[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/DataInt", DoNotGenerateAcw=true)]
public sealed class DataInt : global::Com.Google.Flatbuffers.Table {

	/// <summary>
	/// Handle of the Java class, shared by all instances because it comes from the static _members.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Supplies the member cache that the runtime uses to find DataInt's Java methods, including
	/// for calls declared on Table.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType identify this binding's Java class and managed type, which
	/// the runtime uses to pick virtual or non-virtual dispatch.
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
	/// Wraps an existing Java reference; transfer says whether the peer owns that reference from
	/// now on.
	/// </summary>
	internal DataInt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataInt']/constructor[@name='DataInt' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe DataInt ()
		: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// Returns early when a Java object is already attached, so that no second object is
		// created for this peer.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;
		const string __id = "()V";
		try {
			// Gets a Java object for the runtime type through the "()V" signature;
			// FinishCreateInstance completes construction once the handle is stored.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The peer takes over the local reference, so it is not left behind in the JNI frame.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataInt']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
	[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataInt;", "")]
	public unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataInt __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
	{
		// Method key made of the name and JNI signature: an int and a ByteBuffer in, a DataInt
		// out.
		const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataInt;";
		try {
			// Stack-allocated arguments that last only for the call, in signature order with
			// position first and buffer second.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_i);
			__args [1] = new JniArgumentValue (_bb);
			// The call is dispatched virtually on the Java instance.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Wraps the returned reference, or reuses a peer that is already registered for it.
			// The ! suppresses the nullable warning only.
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataInt> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Keeps the buffer wrapper reachable until Java returns, so its reference cannot be
			// released in the middle of the call.
			global::System.GC.KeepAlive (_bb);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataInt']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
	[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
	public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
	{
		// Like __assign but with a void Java return, so the caller keeps this instance.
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

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataInt']/method[@name='addValue' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
	public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int value)
	{
		// Both arguments cross JNI unchanged, the int as a Java "I", so the full 32-bit range is
		// kept.
		const string __id = "addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataInt']/method[@name='createDataInt' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("createDataInt", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", "")]
	public static unsafe int CreateDataInt (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int value)
	{
		// Both the value argument and the result are ints but have different meanings:
		// CreateDataInt(builder, 42) stores 42, while the returned int is, by FlatBuffers
		// convention, the table's offset in the builder.
		const string __id = "createDataInt.(Lcom/google/flatbuffers/FlatBufferBuilder;I)I";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder);
			__args [1] = new JniArgumentValue (value);
			// Whatever int the Java method returns is passed back unchanged.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataInt']/method[@name='endDataInt' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
	[global::Android.Runtime.Register ("endDataInt", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
	public static unsafe int EndDataInt (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
	{
		// Ends the table opened with StartDataInt on the same builder and returns its offset. The
		// managed side does not check the call order.
		const string __id = "endDataInt.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (builder);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataInt']/method[@name='getRootAsDataInt' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
	[global::Android.Runtime.Register ("getRootAsDataInt", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataInt;", "")]
	public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataInt GetRootAsDataInt (global::Java.Nio.ByteBuffer? _bb)
	{
		// Reads the root DataInt of the buffer, with no instance supplied for reuse.
		const string __id = "getRootAsDataInt.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataInt;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_bb);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataInt> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (_bb);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataInt']/method[@name='getRootAsDataInt' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.sceneform.lullmodel.DataInt']]"
	[global::Android.Runtime.Register ("getRootAsDataInt", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/DataInt;)Lcom/google/ar/sceneform/lullmodel/DataInt;", "")]
	public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataInt GetRootAsDataInt (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Sceneform.Lullmodel.DataInt? obj)
	{
		// Passes obj so the Java side may fill an existing DataInt, and keeps both managed
		// wrappers alive through the call.
		const string __id = "getRootAsDataInt.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/DataInt;)Lcom/google/ar/sceneform/lullmodel/DataInt;";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_bb);
			__args [1] = new JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataInt> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (_bb);
			global::System.GC.KeepAlive (obj);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataInt']/method[@name='startDataInt' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
	[global::Android.Runtime.Register ("startDataInt", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
	public static unsafe void StartDataInt (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
	{
		// Opens a DataInt table on the builder; AddValue and EndDataInt follow on the same
		// builder.
		const string __id = "startDataInt.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (builder);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataInt']/method[@name='value' and count(parameter)=0]"
	[global::Android.Runtime.Register ("value", "()I", "")]
	public unsafe int Value ()
	{
		// "()I" maps to InvokeAbstractInt32Method. The result comes from the buffer and position
		// this instance was bound to.
		const string __id = "value.()I";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// Shared cache of the Java class reference and the method IDs for the __id strings. It is
	/// created once when the type is initialized and used by every instance and static call.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/lullmodel/DataInt", typeof (DataInt));
}
