/*
 * Exposes a Java FlatBuffers table type to .NET by forwarding every call over JNI. Each method
 * packs its arguments into JniArgumentValue slots and calls the Java member named in its __id
 * constant through the shared static _members table. It then wraps any returned Java object as a
 * managed peer. The static methods write a spline table into a FlatBufferBuilder, either field by
 * field with StartCompactSplineFb, the Add methods and EndCompactSplineFb, or all at once with
 * CreateCompactSplineFb. The instance methods read fields back once a table is bound to a
 * ByteBuffer through GetRootAsCompactSplineFb, __init or __assign.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Motive;

[global::Android.Runtime.Register("com/google/ar/schemas/motive/CompactSplineFb", DoNotGenerateAcw=true)]
public sealed class CompactSplineFb : global::Com.Google.Flatbuffers.Table
{
	/// <summary>
	/// Returns the JNI class handle for the Java type held by _members, the same value
	/// ThresholdClass returns.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'instance' holds all the custom members, should never be trimmed.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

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
	/// Wraps an existing Java reference; transfer decides whether this peer takes ownership of that
	/// handle or only borrows it.
	/// </summary>
	internal CompactSplineFb (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe CompactSplineFb () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object is already bound to this peer, so creating a
		// second one is skipped.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		const string __id = "()V";
		try {
			// StartCreateInstance calls the Java no-argument constructor; SetHandle must run
			// before FinishCreateInstance so the pairing step sees the new handle.
			// TransferLocalRef makes this peer take over the local reference.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		} finally {
		}
	}

	/// <summary>
	/// Binds this table to position _i in _bb on the Java side and returns whatever object the Java
	/// method returns, wrapped as a managed peer that owns the returned local reference.
	/// </summary>
	[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/CompactSplineFb;", "")]
	public unsafe global::Com.Google.AR.Schemas.Motive.CompactSplineFb __assign (int _i, global::Java.Nio.ByteBuffer _bb)
	{
		const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/CompactSplineFb;";
		try {
			// The argument array lives on the stack only for this call, so the Java call must
			// complete before the method returns.
			var __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue (_i);
			// A null buffer is sent as a null JNI reference, and the Java method decides what
			// happens with it.
			__a [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.CompactSplineFb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps _bb's managed peer, and with it its JNI handle, reachable until the Java call
			// has returned.
			GC.KeepAlive (_bb);
		}
	}

	[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
	public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
	{
		const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
		try {
			var __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue (_i);
			__a [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __a);
		} finally {
			GC.KeepAlive (_bb);
		}
	}

	/// <summary>
	/// Stores nodesOffset, the int offset the builder produced for the nodes vector, into the table
	/// being built. It belongs between StartCompactSplineFb and EndCompactSplineFb on the same
	/// builder.
	/// </summary>
	[global::Android.Runtime.Register ("addNodes", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
	public unsafe static void AddNodes (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int nodesOffset)
	{
		const string __id = "addNodes.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
		try {
			var __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__a [1] = new JniArgumentValue (nodesOffset);
			_members.StaticMethods.InvokeVoidMethod (__id, __a);
		} finally {
			GC.KeepAlive (builder);
		}
	}

	/// <summary>
	/// Writes the float field into the table currently open on the builder; AddYRangeEnd and
	/// AddYRangeStart follow the same pattern.
	/// </summary>
	[global::Android.Runtime.Register ("addXGranularity", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
	public unsafe static void AddXGranularity (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float xGranularity)
	{
		const string __id = "addXGranularity.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V";
		try {
			var __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__a [1] = new JniArgumentValue (xGranularity);
			_members.StaticMethods.InvokeVoidMethod (__id, __a);
		} finally {
			GC.KeepAlive (builder);
		}
	}

	[global::Android.Runtime.Register ("addYRangeEnd", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
	public unsafe static void AddYRangeEnd (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float yRangeEnd)
	{
		const string __id = "addYRangeEnd.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V";
		try {
			var __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__a [1] = new JniArgumentValue (yRangeEnd);
			_members.StaticMethods.InvokeVoidMethod (__id, __a);
		} finally {
			GC.KeepAlive (builder);
		}
	}

	[global::Android.Runtime.Register ("addYRangeStart", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
	public unsafe static void AddYRangeStart (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float yRangeStart)
	{
		const string __id = "addYRangeStart.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V";
		try {
			var __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__a [1] = new JniArgumentValue (yRangeStart);
			_members.StaticMethods.InvokeVoidMethod (__id, __a);
		} finally {
			GC.KeepAlive (builder);
		}
	}

	/// <summary>
	/// Builds the whole table in one call and returns its int offset in the builder. For example,
	/// CreateCompactSplineFb(builder, 0f, 1f, 0.5f, vec) fills slot 0 with the builder handle and
	/// slots 1 to 4 with 0, 1, 0.5 and vec. That order matches the FFFI part of the JNI signature,
	/// so the parameter order must not change.
	/// </summary>
	[global::Android.Runtime.Register ("createCompactSplineFb", "(Lcom/google/flatbuffers/FlatBufferBuilder;FFFI)I", "")]
	public unsafe static int CreateCompactSplineFb (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float y_range_start, float y_range_end, float x_granularity, int nodesOffset)
	{
		const string __id = "createCompactSplineFb.(Lcom/google/flatbuffers/FlatBufferBuilder;FFFI)I";
		try {
			var __a = stackalloc JniArgumentValue [5];
			__a [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__a [1] = new JniArgumentValue (y_range_start);
			__a [2] = new JniArgumentValue (y_range_end);
			__a [3] = new JniArgumentValue (x_granularity);
			__a [4] = new JniArgumentValue (nodesOffset);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
			return __rm;
		} finally {
			GC.KeepAlive (builder);
		}
	}

	/// <summary>
	/// Closes the table opened by StartCompactSplineFb and returns the int offset the Java side
	/// reports for it. That offset can later be used to refer to the table from inside the builder.
	/// </summary>
	[global::Android.Runtime.Register ("endCompactSplineFb", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
	public unsafe static int EndCompactSplineFb (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
	{
		const string __id = "endCompactSplineFb.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
		try {
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
			return __rm;
		} finally {
			GC.KeepAlive (builder);
		}
	}

	/// <summary>
	/// Reads the root table at the buffer's current position into a new Java object and returns it
	/// as a managed peer; the return type is nullable because the Java result may be null.
	/// </summary>
	[global::Android.Runtime.Register ("getRootAsCompactSplineFb", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/CompactSplineFb;", "")]
	public unsafe static global::Com.Google.AR.Schemas.Motive.CompactSplineFb? GetRootAsCompactSplineFb (global::Java.Nio.ByteBuffer _bb)
	{
		const string __id = "getRootAsCompactSplineFb.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/CompactSplineFb;";
		try {
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.CompactSplineFb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (_bb);
		}
	}

	/// <summary>
	/// This overload passes obj to the Java side so an existing table object can be filled in; a
	/// null obj is sent as a null JNI reference.
	/// </summary>
	[global::Android.Runtime.Register ("getRootAsCompactSplineFb", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/motive/CompactSplineFb;)Lcom/google/ar/schemas/motive/CompactSplineFb;", "")]
	public unsafe static global::Com.Google.AR.Schemas.Motive.CompactSplineFb? GetRootAsCompactSplineFb (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Schemas.Motive.CompactSplineFb? obj)
	{
		const string __id = "getRootAsCompactSplineFb.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/motive/CompactSplineFb;)Lcom/google/ar/schemas/motive/CompactSplineFb;";
		try {
			var __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			__a [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.CompactSplineFb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (_bb);
			GC.KeepAlive (obj);
		}
	}

	/// <summary>
	/// Reads element j of the nodes vector into obj and returns the Java result. j is meant to lie
	/// in the range 0 to NodesLength() - 1; what happens outside that range is decided by the Java
	/// accessor.
	/// </summary>
	[global::Android.Runtime.Register ("nodes", "(Lcom/google/ar/schemas/motive/CompactSplineNodeFb;I)Lcom/google/ar/schemas/motive/CompactSplineNodeFb;", "")]
	public unsafe global::Com.Google.AR.Schemas.Motive.CompactSplineNodeFb? Nodes (global::Com.Google.AR.Schemas.Motive.CompactSplineNodeFb? obj, int j)
	{
		const string __id = "nodes.(Lcom/google/ar/schemas/motive/CompactSplineNodeFb;I)Lcom/google/ar/schemas/motive/CompactSplineNodeFb;";
		try {
			var __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__a [1] = new JniArgumentValue (j);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.CompactSplineNodeFb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (obj);
		}
	}

	/// <summary>
	/// Same lookup as the overload above, but without a reusable object, so the Java side supplies
	/// the returned node.
	/// </summary>
	[global::Android.Runtime.Register ("nodes", "(I)Lcom/google/ar/schemas/motive/CompactSplineNodeFb;", "")]
	public unsafe global::Com.Google.AR.Schemas.Motive.CompactSplineNodeFb? Nodes (int j)
	{
		const string __id = "nodes.(I)Lcom/google/ar/schemas/motive/CompactSplineNodeFb;";
		try {
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (j);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.CompactSplineNodeFb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	/// <summary>
	/// Returns the element count of the nodes vector as reported by the Java accessor; it gives the
	/// upper bound for j in Nodes.
	/// </summary>
	[global::Android.Runtime.Register ("nodesLength", "()I", "")]
	public unsafe int NodesLength ()
	{
		const string __id = "nodesLength.()I";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// Opens a new table on the builder; every Add call for this table must follow it and precede
	/// EndCompactSplineFb.
	/// </summary>
	[global::Android.Runtime.Register ("startCompactSplineFb", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
	public unsafe static void StartCompactSplineFb (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
	{
		const string __id = "startCompactSplineFb.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
		try {
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __a);
		} finally {
			GC.KeepAlive (builder);
		}
	}

	/// <summary>
	/// Opens a nodes vector sized for numElems elements, so three nodes means
	/// StartNodesVector(builder, 3). The elements are then written through the builder, and the
	/// finished vector's offset is what AddNodes or CreateCompactSplineFb take as nodesOffset.
	/// </summary>
	[global::Android.Runtime.Register ("startNodesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
	public unsafe static void StartNodesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
	{
		const string __id = "startNodesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
		try {
			var __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__a [1] = new JniArgumentValue (numElems);
			_members.StaticMethods.InvokeVoidMethod (__id, __a);
		} finally {
			GC.KeepAlive (builder);
		}
	}

	/// <summary>
	/// Reads the float field from the bound table; the value for an absent field comes from the
	/// Java accessor. YRangeEnd and YRangeStart work the same way.
	/// </summary>
	[global::Android.Runtime.Register ("xGranularity", "()F", "")]
	public unsafe float XGranularity ()
	{
		const string __id = "xGranularity.()F";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			return __rm;
		} finally {
		}
	}

	[global::Android.Runtime.Register ("yRangeEnd", "()F", "")]
	public unsafe float YRangeEnd ()
	{
		const string __id = "yRangeEnd.()F";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			return __rm;
		} finally {
		}
	}

	[global::Android.Runtime.Register ("yRangeStart", "()F", "")]
	public unsafe float YRangeStart ()
	{
		const string __id = "yRangeStart.()F";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// Built from the Java class name and the managed type, and shared by every instance and static
	/// call in this class. It resolves each method from its __id signature, so every __id must
	/// match the Java member exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/motive/CompactSplineFb", typeof (CompactSplineFb));
}
