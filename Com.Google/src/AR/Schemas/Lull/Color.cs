/*
 * Exposes a Java FlatBuffers struct type to .NET through JNI: it reads four float values from a
 * positioned buffer and writes new ones into a FlatBufferBuilder. Every member routes through the
 * one static _members table, which resolves the Java class and looks up each method by the
 * name-plus-signature key held in its __id. Reading needs an instance placed at a buffer offset
 * with __init or __assign before A, B, G or R is called. Writing needs no instance: the static
 * CreateColor appends the four floats and returns their offset.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Lull {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='Color']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/lull/Color", DoNotGenerateAcw=true)]
	public sealed class Color : global::Com.Google.Flatbuffers.Struct {
		/// <summary>
		/// JNI handle of the Java class held by _members; ThresholdClass returns the same handle.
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
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object plumbing which Java
		/// class and managed type this binding declares, so member lookups resolve against this
		/// class.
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
		/// Wraps a Java object that already exists, such as one returned from a JNI call; transfer
		/// decides whether the wrapper takes over the incoming reference or keeps its own copy.
		/// </summary>
		internal Color (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Color () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this wrapper is being made for an object the Java side
			// already created, so no second Java instance is made.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// StartCreateInstance returns a local reference to the new Java object. SetHandle
				// binds it to this wrapper, and TransferLocalRef makes the wrapper own and later
				// release that reference. FinishCreateInstance then completes the ()V
				// construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='Color']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/Color;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.Color __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// In FlatBuffers Java accessors, __assign points this object at offset _i of _bb and
			// returns it, so one instance can be reused across many structs in a buffer.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/Color;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Color> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the buffer wrapper reachable until the Java call returns; otherwise the
				// collector could finalize it and drop its JNI reference mid-call. Every
				// GC.KeepAlive below has the same purpose.
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='Color']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Positions the instance the same way as __assign but returns nothing; use it before
			// reading from an instance made with the public constructor.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='Color']/method[@name='a' and count(parameter)=0]"
		[Register ("a", "()F", "")]
		public unsafe float A ()
		{
			// A, B, G and R each call the like-named lowercase Java method with no arguments and
			// return its float, read at the offset last set by __init or __assign.
			const string __id = "a.()F";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='Color']/method[@name='b' and count(parameter)=0]"
		[Register ("b", "()F", "")]
		public unsafe float B ()
		{
			const string __id = "b.()F";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='Color']/method[@name='createColor' and count(parameter)=5 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[Register ("createColor", "(Lcom/google/flatbuffers/FlatBufferBuilder;FFFF)I", "")]
		public static unsafe int CreateColor (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, float r, float g, float b, float a)
		{
			// Writes the four floats into builder as one struct and returns its offset.
			// FlatBuffers expects a struct to be added to the table under construction right after
			// it is created, so call this between that table's start and end calls.
			const string __id = "createColor.(Lcom/google/flatbuffers/FlatBufferBuilder;FFFF)I";
			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (r);
				__args [2] = new JniArgumentValue (g);
				__args [3] = new JniArgumentValue (b);
				__args [4] = new JniArgumentValue (a);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='Color']/method[@name='g' and count(parameter)=0]"
		[Register ("g", "()F", "")]
		public unsafe float G ()
		{
			const string __id = "g.()F";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='Color']/method[@name='r' and count(parameter)=0]"
		[Register ("r", "()F", "")]
		public unsafe float R ()
		{
			const string __id = "r.()F";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Static and shared by all instances: binds the Java class name to this managed type and
		/// serves every method lookup above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/lull/Color", typeof (global::Com.Google.AR.Schemas.Lull.Color));
	}
}
