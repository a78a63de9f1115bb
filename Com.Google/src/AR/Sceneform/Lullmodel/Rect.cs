/*
 * Reads and writes a fixed struct of four floats, x, y, w and h, stored inline in a FlatBuffers
 * buffer, with each call forwarded over JNI to the Java class. To read, bind it with __init or
 * __assign and then call X, Y, W or H. To write, call CreateRect with a FlatBufferBuilder, which
 * returns the offset. Every call resolves through the static _members.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Com.Google.AR.Sceneform.Lullmodel;
using Com.Google.Flatbuffers;
using Java.Interop;
using Java.Lang;

namespace Com.Google.AR.Sceneform.Lullmodel {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='Rect']"
	[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/Rect", DoNotGenerateAcw=true)]
	public sealed class Rect : global::Com.Google.Flatbuffers.Struct {

		/// <summary>
		/// JNI class handle from _members, hiding the base struct class's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Gives inherited machinery this type's _members, so lookups target the Rect Java class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		/// <summary>
		/// Java class bound to this wrapper.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Managed type paired with it.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Wraps an existing Java reference; used when __assign's result is turned back into a
		/// Rect.
		/// </summary>
		internal Rect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='Rect']/constructor[@name='Rect' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Rect () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object, attaches its local reference through SetHandle, then
				// finishes construction, which needs that handle in place.
				JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='Rect']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/Rect;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Rect __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// _i is the absolute position of the four floats in _bb, since a struct has no offset
			// table; the Java result comes back wrapped for chaining.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/Rect;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The buffer wrapper must outlive the Java call so its handle stays valid.
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='Rect']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Binds without returning anything; H, W, X and Y read from here afterwards.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='Rect']/method[@name='createRect' and count(parameter)=5 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[Register ("createRect", "(Lcom/google/flatbuffers/FlatBufferBuilder;FFFF)I", "")]
		public static unsafe int CreateRect (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float x, float y, float w, float h)
		{
			// Writes the values through builder and returns their offset. The order is x, y, w, h,
			// not x, y, h, w, so swapping w and h changes the stored rectangle without any error.
			// Because structs are inline, FlatBuffers expects this call just before the owning
			// field is added to an open table.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (w);
				__args [4] = new JniArgumentValue (h);
				var __rm = _members.StaticMethods.InvokeInt32Method ("createRect.(Lcom/google/flatbuffers/FlatBufferBuilder;FFFF)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='Rect']/method[@name='h' and count(parameter)=0]"
		[Register ("h", "()F", "")]
		public unsafe float H ()
		{
			try {
				// One JNI call reading the h float at the bound position; __init or __assign must
				// have run first.
				float __rm = _members.InstanceMethods.InvokeAbstractSingleMethod ("h.()F", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='Rect']/method[@name='w' and count(parameter)=0]"
		[Register ("w", "()F", "")]
		public unsafe float W ()
		{
			try {
				// Reads w the same way as H.
				float __rm = _members.InstanceMethods.InvokeAbstractSingleMethod ("w.()F", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='Rect']/method[@name='x' and count(parameter)=0]"
		[Register ("x", "()F", "")]
		public unsafe float X ()
		{
			try {
				// Reads x from the bound struct.
				float __rm = _members.InstanceMethods.InvokeAbstractSingleMethod ("x.()F", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='Rect']/method[@name='y' and count(parameter)=0]"
		[Register ("y", "()F", "")]
		public unsafe float Y ()
		{
			try {
				// Reads y from the bound struct.
				float __rm = _members.InstanceMethods.InvokeAbstractSingleMethod ("y.()F", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Shared binding from the Java class name to Rect, used by every method above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/lullmodel/Rect", typeof (Rect));
	}
}
