/*
 * Wraps a Java FlatBuffers struct that holds two Vec3 corners, min and max, so managed code can
 * build and read it through JNI. A caller either writes the six coordinates into a
 * FlatBufferBuilder with CreateAabbDef, or points an instance at a ByteBuffer position with __init
 * or __assign and then reads the corners with Min and Max. Every member finds its Java method by a
 * name-plus-JNI-signature string in the shared static _members table. It packs the arguments into
 * a stack array and wraps any returned object reference in a managed peer that takes over the
 * local reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Google.AR.Sceneform.Lullmodel;
using Com.Google.Flatbuffers;
using Java.Interop;
using Java.Nio;
using Math = System.Math;

namespace Com.Google.AR.Sceneform.Lullmodel {

// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='AabbDef']"
[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/AabbDef", DoNotGenerateAcw=true)]
public sealed partial class AabbDef : global::Com.Google.Flatbuffers.Struct {
	/// <summary>
	/// Shared by every instance and static call; it binds the Java class path to this managed type,
	/// so each name.signature string below is resolved against that class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/lullmodel/AabbDef", typeof (AabbDef));

	/// <summary>
	/// Raw JNI handle of the Java class, read from the same peer table on each access; it is
	/// internal so other wrappers in the assembly can reach the class.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the base class this type's member table so the inherited JNI plumbing resolves methods
	/// on this class rather than on the base Struct.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType both report this class to the Java.Lang.Object base, which
	/// uses them to decide how calls on this peer are dispatched.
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
	/// Wraps an existing Java object handle without creating a new one; the transfer flag decides
	/// whether this peer takes over that reference.
	/// </summary>
	internal AabbDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='AabbDef']/constructor[@name='AabbDef' and count(parameter)=0]"
	[Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe AabbDef ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a handle is already set by the time the body runs, a Java object already backs this
		// peer, so a second one is not created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// Allocates the Java object for the no-argument signature ()V and stores its local
			// reference as this peer's handle, then runs the Java constructor. The handle must be
			// set before FinishCreateInstance so that call has a target.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='AabbDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
	[Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/AabbDef;", "")]
	public unsafe global::Com.Google.AR.Sceneform.Lullmodel.AabbDef __assign (int _i, global::Java.Nio.ByteBuffer _bb)
	{
		// Points this struct at offset _i in _bb and returns the Java result as a managed AabbDef.
		// In the FlatBuffers struct pattern that result is this object, which allows chaining such
		// as new AabbDef().__assign(pos, bb).Min().
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_i);
			// A null buffer is sent as a null JNI reference instead of throwing here; the cast to
			// Java.Lang.Object exposes the Handle to pass.
			__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/AabbDef;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.AabbDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the buffer wrapper reachable until the JNI call returns, so its Java reference
			// is not released mid-call.
			GC.KeepAlive (_bb);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='AabbDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
	[Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
	public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
	{
		// Positions the struct like __assign but returns nothing; call one of the two before Min
		// or Max so the reads use the intended buffer offset.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_i);
			__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
		} finally {
			GC.KeepAlive (_bb);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='AabbDef']/method[@name='createAabbDef' and count(parameter)=7 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float']]"
	[Android.Runtime.Register ("createAabbDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;FFFFFF)I", "")]
	public static unsafe int CreateAabbDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float min_x, float min_y, float min_z, float max_x, float max_y, float max_z)
	{
		// Argument order must match the JNI signature: builder, then min x, y, z, then max x, y,
		// z. All six are floats, so swapping min and max still compiles but writes the corners
		// reversed. For example, CreateAabbDef(b, -1, -1, -1, 1, 1, 1) writes a box of side 2
		// centred on the origin. The int result is what FlatBufferBuilder create methods return:
		// the offset of the written data.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (min_x);
			__args [2] = new JniArgumentValue (min_y);
			__args [3] = new JniArgumentValue (min_z);
			__args [4] = new JniArgumentValue (max_x);
			__args [5] = new JniArgumentValue (max_y);
			__args [6] = new JniArgumentValue (max_z);
			var __rm = _members.StaticMethods.InvokeInt32Method ("createAabbDef.(Lcom/google/flatbuffers/FlatBufferBuilder;FFFFFF)I", __args);
			return __rm;
		} finally {
			// Keeps the builder wrapper alive across the static call, for the same reason as the
			// buffer in __assign.
			GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='AabbDef']/method[@name='max' and count(parameter)=0]"
	[Android.Runtime.Register ("max", "()Lcom/google/ar/sceneform/lullmodel/Vec3;", "")]
	public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Vec3 Max ()
	{
		// Reads the max corner without a caller-supplied vector; the returned Vec3 wrapper takes
		// over the local reference that the call hands back.
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("max.()Lcom/google/ar/sceneform/lullmodel/Vec3;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Vec3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='AabbDef']/method[@name='max' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.lullmodel.Vec3']]"
	[Android.Runtime.Register ("max", "(Lcom/google/ar/sceneform/lullmodel/Vec3;)Lcom/google/ar/sceneform/lullmodel/Vec3;", "")]
	public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Vec3 Max (global::Com.Google.AR.Sceneform.Lullmodel.Vec3 obj)
	{
		// Passes obj to the Java overload, which in the FlatBuffers pattern fills it and returns
		// it, so one Vec3 can be reused across many reads. A null obj is sent as a null reference.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : obj.Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("max.(Lcom/google/ar/sceneform/lullmodel/Vec3;)Lcom/google/ar/sceneform/lullmodel/Vec3;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Vec3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps obj reachable until Java has finished with it.
			GC.KeepAlive (obj);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='AabbDef']/method[@name='min' and count(parameter)=0]"
	[Android.Runtime.Register ("min", "()Lcom/google/ar/sceneform/lullmodel/Vec3;", "")]
	public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Vec3 Min ()
	{
		// Min counterpart of Max(); it has the same ownership of the returned reference.
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("min.()Lcom/google/ar/sceneform/lullmodel/Vec3;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Vec3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='AabbDef']/method[@name='min' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.lullmodel.Vec3']]"
	[Android.Runtime.Register ("min", "(Lcom/google/ar/sceneform/lullmodel/Vec3;)Lcom/google/ar/sceneform/lullmodel/Vec3;", "")]
	public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Vec3 Min (global::Com.Google.AR.Sceneform.Lullmodel.Vec3 obj)
	{
		// Min counterpart of Max(obj), with the same reuse and null handling for obj.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : obj.Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("min.(Lcom/google/ar/sceneform/lullmodel/Vec3;)Lcom/google/ar/sceneform/lullmodel/Vec3;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Vec3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (obj);
		}
	}

}
}
