/*
 * Exposes the Java class com/google/ar/schemas/lull/Recti, a FlatBuffers struct, to .NET. Each
 * member turns its arguments into JNI values and calls the Java method of the same name through
 * the shared _members lookup, so no rectangle values are stored on the managed side. X, Y, W and H
 * read from the Java object's current binding, which __init or __assign set. CreateRecti is
 * static: it hands a FlatBufferBuilder and four ints to Java and returns Java's int unchanged.
 */
using System;

namespace Com.Google.AR.Schemas.Lull;

[global::Android.Runtime.Register ("com/google/ar/schemas/lull/Recti", DoNotGenerateAcw=true)]
public sealed class Recti : global::Com.Google.Flatbuffers.Struct {
	/// <summary>
	/// Caches the Java class and its method IDs for this type. Each __id below is a Java method
	/// name joined to its JNI signature by a dot, and it must match the Java side exactly or the
	/// lookup fails when the method is called.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/schemas/lull/Recti", typeof (Recti));

	/// <summary>
	/// Raw JNI handle of the Java class, read through the peer-type cache in _members.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// This property and ThresholdType give the Java.Lang.Object base this class's own Java class
	/// and managed type, which the base uses when it dispatches calls for this peer.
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
	/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
	/// reference or leaves it with the caller.
	/// </summary>
	internal Recti (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe Recti () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// The base call leaves Handle at zero, so this returns early only if a handle was attached
		// while the base was being built.
		if (Handle != IntPtr.Zero)
			return;

		try {
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes ownership of the new local reference, and FinishCreateInstance
			// then runs the Java no-argument constructor on it.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/Recti;", "")]
	public unsafe global::Com.Google.AR.Schemas.Lull.Recti __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
	{
		const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/Recti;";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (_i);
			// A null buffer is sent as a JNI null (IntPtr.Zero) and does not throw here.
			__args [1] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// GetObject wraps the returned local reference and takes ownership of it, so the
			// caller never releases it.
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Recti> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the managed buffer wrapper reachable until the JNI call returns, so its handle
			// cannot be finalized during the call.
			global::System.GC.KeepAlive (_bb);
		}
	}

	[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
	public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
	{
		const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (_i);
			__args [1] = new global::Java.Interop.JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			// Same marshalling as __assign, but Java returns nothing, so there is no result to
			// wrap.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (_bb);
		}
	}

	[global::Android.Runtime.Register ("createRecti", "(Lcom/google/flatbuffers/FlatBufferBuilder;IIII)I", "")]
	public static unsafe int CreateRecti (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int x, int y, int w, int h)
	{
		const string __id = "createRecti.(Lcom/google/flatbuffers/FlatBufferBuilder;IIII)I";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
			__args [0] = new global::Java.Interop.JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (x);
			__args [2] = new global::Java.Interop.JniArgumentValue (y);
			__args [3] = new global::Java.Interop.JniArgumentValue (w);
			__args [4] = new global::Java.Interop.JniArgumentValue (h);
			// Called statically, so no Recti instance is needed. The arguments reach Java in the
			// order x, y, w, h, all as plain ints, so swapping two of them is not caught anywhere.
			int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	[global::Android.Runtime.Register ("h", "()I", "")]
	public unsafe int H ()
	{
		const string __id = "h.()I";
		try {
			// No arguments, so a null argument pointer is passed. The finally block is empty
			// because no managed object needs to be kept alive.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

	[global::Android.Runtime.Register ("w", "()I", "")]
	public unsafe int W ()
	{
		const string __id = "w.()I";
		try {
			// Same pattern as H, reading Java's w().
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

	[global::Android.Runtime.Register ("x", "()I", "")]
	public unsafe int X ()
	{
		const string __id = "x.()I";
		try {
			// Same pattern as H, reading Java's x().
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

	[global::Android.Runtime.Register ("y", "()I", "")]
	public unsafe int Y ()
	{
		const string __id = "y.()I";
		try {
			// Same pattern as H, reading Java's y().
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}
}
