/*
 * Wraps a Java FlatBuffers struct that describes an arc by start angle, angle size, inner and
 * outer radius, and a sample count, and exposes it through JNI. Building goes through the static
 * CreateArcDef, which writes the five values into a FlatBufferBuilder and returns its int offset.
 * Reading goes through __init or __assign to fix a buffer position, then through the scalar
 * getters. All calls share the static _members table, which resolves each Java method from a
 * name.signature string, so a string that does not match the Java method fails at call time rather
 * than at compile time.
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

// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ArcDef']"
[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/ArcDef", DoNotGenerateAcw=true)]
public sealed partial class ArcDef : global::Com.Google.Flatbuffers.Struct {
	/// <summary>
	/// One table for the class, shared by instances and the static create call; it ties the Java
	/// class path to this managed type.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/lullmodel/ArcDef", typeof (ArcDef));

	/// <summary>
	/// JNI class handle, taken from the shared table on each read.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the base class this type's member table so inherited calls resolve on ArcDef, not on
	/// Struct.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// This and ThresholdType report ArcDef as the class the base uses when deciding how to
	/// dispatch calls on this peer.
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
	/// Wraps an existing Java ArcDef handle; no Java constructor runs.
	/// </summary>
	internal ArcDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ArcDef']/constructor[@name='ArcDef' and count(parameter)=0]"
	[Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe ArcDef ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object already backs this peer, so a second one is not
		// created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// The local reference from StartCreateInstance becomes this peer's handle before
			// FinishCreateInstance runs the ()V constructor on it.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ArcDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
	[Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ArcDef;", "")]
	public unsafe global::Com.Google.AR.Sceneform.Lullmodel.ArcDef __assign (int _i, global::Java.Nio.ByteBuffer _bb)
	{
		// Binds the struct to offset _i in _bb and returns the Java result as an ArcDef, which in
		// the FlatBuffers pattern is this object, ready for chained getter calls.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_i);
			// A null buffer becomes a null JNI reference.
			__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ArcDef;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.ArcDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Holds the buffer wrapper until the Java call has returned.
			GC.KeepAlive (_bb);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ArcDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
	[Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
	public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
	{
		// The void form of __assign; run it or __assign before any getter so the reads come from
		// the intended offset.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_i);
			__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
		} finally {
			GC.KeepAlive (_bb);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ArcDef']/method[@name='angleSize' and count(parameter)=0]"
	[Android.Runtime.Register ("angleSize", "()F", "")]
	public unsafe float AngleSize ()
	{
		// Read through the single-precision path, which matches F in the signature; the value
		// comes from the position set by the last __init or __assign.
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod ("angleSize.()F", this, null);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ArcDef']/method[@name='createArcDef' and count(parameter)=6 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='int']]"
	[Android.Runtime.Register ("createArcDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;FFFFI)I", "")]
	public static unsafe int CreateArcDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float startAngle, float angleSize, float innerRadius, float outerRadius, int numSamples)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			// The order fixes the layout: startAngle, angleSize, innerRadius, outerRadius,
			// numSamples. The four floats share a type, so a swapped pair still compiles. For
			// example, passing radii as (0.5f, 0.2f) instead of (0.2f, 0.5f) stores an inner
			// radius larger than the outer one.
			__args [1] = new JniArgumentValue (startAngle);
			__args [2] = new JniArgumentValue (angleSize);
			__args [3] = new JniArgumentValue (innerRadius);
			__args [4] = new JniArgumentValue (outerRadius);
			__args [5] = new JniArgumentValue (numSamples);
			var __rm = _members.StaticMethods.InvokeInt32Method ("createArcDef.(Lcom/google/flatbuffers/FlatBufferBuilder;FFFFI)I", __args);
			return __rm;
		} finally {
			// Keeps the builder wrapper alive across the static call.
			GC.KeepAlive (builder);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ArcDef']/method[@name='innerRadius' and count(parameter)=0]"
	[Android.Runtime.Register ("innerRadius", "()F", "")]
	public unsafe float InnerRadius ()
	{
		// Float getter for the inner radius at the current buffer position.
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod ("innerRadius.()F", this, null);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ArcDef']/method[@name='numSamples' and count(parameter)=0]"
	[Android.Runtime.Register ("numSamples", "()I", "")]
	public unsafe int NumSamples ()
	{
		// The only int getter; it goes through the Int32 path to match ()I.
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("numSamples.()I", this, null);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ArcDef']/method[@name='outerRadius' and count(parameter)=0]"
	[Android.Runtime.Register ("outerRadius", "()F", "")]
	public unsafe float OuterRadius ()
	{
		// Float getter for the outer radius; it uses the same single-precision path as
		// innerRadius.
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod ("outerRadius.()F", this, null);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ArcDef']/method[@name='startAngle' and count(parameter)=0]"
	[Android.Runtime.Register ("startAngle", "()F", "")]
	public unsafe float StartAngle ()
	{
		// Float getter for the start angle at the current buffer position.
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod ("startAngle.()F", this, null);
			return __rm;
		} finally {
		}
	}

}
}
