/*
 * Lets .NET code build and read a Java FlatBuffers table class that stores one float, by calling
 * into Java through JNI. Each member looks up a Java method by its JNI signature string in the
 * shared _members cache, calls it, and wraps any Java reference it returns as a managed peer. To
 * write a table, call StartDataFloat, then AddValue, then EndDataFloat on the same builder, which
 * returns an int offset; CreateDataFloat takes the builder and the value in a single call. To read
 * one, start from GetRootAsDataFloat on a ByteBuffer, or bind an instance with __init or __assign,
 * and then Value returns the stored float.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Lullmodel;

/// <summary>
/// Binds this managed type to the Java class com/google/ar/sceneform/lullmodel/DataFloat.
/// DoNotGenerateAcw means no Android callable wrapper is made, so the existing Java class is used
/// as it is.
/// </summary>
[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/DataFloat", DoNotGenerateAcw=true)]
public sealed class DataFloat : global::Com.Google.Flatbuffers.Table {

	/// <summary>
	/// Raw JNI handle of the Java class, read from the same peer type that _members resolves, so
	/// every instance shares one class reference.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the Java.Interop runtime this class's member cache, so that inherited Table calls look
	/// up methods on the DataFloat Java class rather than on Table.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType mark this binding's level in the class chain for the
	/// runtime, which uses them to choose between virtual and non-virtual dispatch.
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
	/// Wraps a Java object that already exists; transfer says whether this peer takes ownership of
	/// the JNI reference or only borrows it.
	/// </summary>
	internal DataFloat (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataFloat']/constructor[@name='DataFloat' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe DataFloat ()
		: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// If a handle is already set, the Java object already exists, so the method returns here
		// instead of creating a second one.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;
		const string __id = "()V";
		try {
			// StartCreateInstance returns a reference to a new Java object for this runtime type,
			// using the no-argument "()V" constructor; FinishCreateInstance then finishes
			// construction against this peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands the local reference to this peer, so the peer owns it and it
			// is not left in the current JNI frame.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataFloat']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
	[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataFloat;", "")]
	public unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataFloat __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
	{
		// Key into _members made of the Java method name and its JNI signature: an int position
		// and a ByteBuffer go in, and a DataFloat comes out.
		const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataFloat;";
		try {
			// The arguments live on the stack only for the length of the call, and their order
			// must match the signature: the position first, then the buffer.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_i);
			__args [1] = new JniArgumentValue (_bb);
			// The call goes virtually to the Java instance behind this peer.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Wraps the returned local reference, reusing a registered peer if one already exists.
			// The ! only silences the nullable warning and adds no runtime check.
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataFloat> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Keeps the managed buffer wrapper reachable until the JNI call returns, so its Java
			// reference is not released partway through the call.
			global::System.GC.KeepAlive (_bb);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataFloat']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
	[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
	public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
	{
		// Takes the same arguments as __assign, but the Java method returns void, so nothing is
		// wrapped and the caller keeps using this instance.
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

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataFloat']/method[@name='addValue' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float']]"
	[global::Android.Runtime.Register ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
	public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, float value)
	{
		// A static call that needs only the builder, not an instance. The float is passed as a JNI
		// float ("F"), so it is neither widened nor rounded on the way.
		const string __id = "addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataFloat']/method[@name='createDataFloat' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float']]"
	[global::Android.Runtime.Register ("createDataFloat", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)I", "")]
	public static unsafe int CreateDataFloat (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, float value)
	{
		// Returns the Java int result unchanged. By FlatBuffers convention this is the builder
		// offset of the finished table, which the caller hands to whatever refers to it.
		const string __id = "createDataFloat.(Lcom/google/flatbuffers/FlatBufferBuilder;F)I";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (builder);
			__args [1] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataFloat']/method[@name='endDataFloat' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
	[global::Android.Runtime.Register ("endDataFloat", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
	public static unsafe int EndDataFloat (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
	{
		// Closes the table begun with StartDataFloat on the same builder and returns its int
		// offset. Nothing on the managed side checks the start/add/end order.
		const string __id = "endDataFloat.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (builder);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataFloat']/method[@name='getRootAsDataFloat' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
	[global::Android.Runtime.Register ("getRootAsDataFloat", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataFloat;", "")]
	public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataFloat GetRootAsDataFloat (global::Java.Nio.ByteBuffer? _bb)
	{
		// Reads the DataFloat at the root of the buffer. This overload passes no instance to
		// reuse.
		const string __id = "getRootAsDataFloat.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataFloat;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_bb);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataFloat> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (_bb);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataFloat']/method[@name='getRootAsDataFloat' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.sceneform.lullmodel.DataFloat']]"
	[global::Android.Runtime.Register ("getRootAsDataFloat", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/DataFloat;)Lcom/google/ar/sceneform/lullmodel/DataFloat;", "")]
	public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataFloat GetRootAsDataFloat (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Sceneform.Lullmodel.DataFloat? obj)
	{
		// Passes obj through so the Java side can fill an existing instance, and keeps both
		// managed wrappers alive until the call returns.
		const string __id = "getRootAsDataFloat.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/DataFloat;)Lcom/google/ar/sceneform/lullmodel/DataFloat;";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_bb);
			__args [1] = new JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataFloat> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (_bb);
			global::System.GC.KeepAlive (obj);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataFloat']/method[@name='startDataFloat' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
	[global::Android.Runtime.Register ("startDataFloat", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
	public static unsafe void StartDataFloat (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
	{
		// Opens a DataFloat table on the builder. AddValue and EndDataFloat must follow on that
		// same builder.
		const string __id = "startDataFloat.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (builder);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataFloat']/method[@name='value' and count(parameter)=0]"
	[global::Android.Runtime.Register ("value", "()F", "")]
	public unsafe float Value ()
	{
		// JNI "()F" maps to InvokeAbstractSingleMethod because a Java float is a .NET Single. The
		// result comes from whatever buffer and position this instance was bound to.
		const string __id = "value.()F";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// One cache per class that holds the Java class reference and the method IDs found through the
	/// __id strings. It is created when the type is initialized and is shared by every instance and
	/// every static call.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/lullmodel/DataFloat", typeof (DataFloat));
}
