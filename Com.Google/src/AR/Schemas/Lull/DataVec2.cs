/*
 * Binds a Java FlatBuffers table class to .NET so managed code can write and read a table whose
 * single field holds a Vec2. Every member works the same way. It fills a stack-allocated JNI
 * argument array, calls the Java method through the shared _members cache using its
 * name-and-signature string, and wraps any object result as a managed peer. To write, call
 * StartDataVec2, then AddValue, then EndDataVec2, which returns the table's offset in the builder.
 * To read, call GetRootAsDataVec2 on a ByteBuffer and then Value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Lull
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataVec2']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/lull/DataVec2", DoNotGenerateAcw=true)]
	public sealed class DataVec2 : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Class-wide JNI cache, shared by all instances. It names the Java class and keeps method
		/// lookups keyed by the signature strings passed in each call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/lull/DataVec2", typeof (DataVec2));

		/// <summary>
		/// Replaces the base class_ref for this type with the cached JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the member cache to the binding runtime. The attributes keep it out of debuggers
		/// and editor completion.
		/// </summary>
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

		/// <summary>
		/// Along with ThresholdClass, this reports what this peer binds, both taken from _members
		/// so they stay consistent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object. transfer sets how the peer treats the reference
		/// it receives.
		/// </summary>
		internal DataVec2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataVec2']/constructor[@name='DataVec2' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DataVec2 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call left the handle zero. A nonzero value means a Java object is already
			// bound, so construction stops here.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// The Java object is started for the "()V" constructor and bound to this peer with
				// SetHandle, which takes over the local reference. Construction is then finished,
				// with the peer already owning the handle.
				var __jobj = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__jobj.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataVec2']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataVec2;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.DataVec2 __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				// The offset _i and buffer _bb go out as JNI arguments. A null buffer becomes a
				// null reference with no managed check.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Dispatched on this instance. The returned local reference is handed to the new
				// peer through TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataVec2;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataVec2> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps _bb's peer from being collected before the call returns, since only its
				// raw handle was passed.
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataVec2']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Sends the same offset and buffer as __assign, with no result to wrap.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataVec2']/method[@name='addValue' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public unsafe static void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int valueOffset)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (valueOffset);
				// valueOffset is an offset the same builder produced for the Vec2 value. The call
				// writes it into the table currently open in that builder.
				_members.StaticMethods.InvokeVoidMethod ("addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataVec2']/method[@name='endDataVec2' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("endDataVec2", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public unsafe static int EndDataVec2 (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// The Java int is returned as is. It is the offset of the finished table, used by
				// a parent table or by the builder's finish step.
				var __rm = _members.StaticMethods.InvokeInt32Method ("endDataVec2.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataVec2']/method[@name='getRootAsDataVec2' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("getRootAsDataVec2", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataVec2;", "")]
		public unsafe static global::Com.Google.AR.Schemas.Lull.DataVec2 GetRootAsDataVec2 (global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Wraps the root table of a finished buffer. The peer owns the returned local
				// reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataVec2.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataVec2;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataVec2> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataVec2']/method[@name='getRootAsDataVec2' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.lull.DataVec2']]"
		[Register ("getRootAsDataVec2", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/DataVec2;)Lcom/google/ar/schemas/lull/DataVec2;", "")]
		public unsafe static global::Com.Google.AR.Schemas.Lull.DataVec2 GetRootAsDataVec2 (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Lull.DataVec2 obj)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// obj is passed as the table object for the Java side to reuse for the result.
				// Both arguments are therefore kept alive until the call ends.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataVec2.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/DataVec2;)Lcom/google/ar/schemas/lull/DataVec2;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataVec2> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataVec2']/method[@name='startDataVec2' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("startDataVec2", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public unsafe static void StartDataVec2 (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Opens the table. AddValue and EndDataVec2 follow on the same builder, with no
				// other table opened in between.
				_members.StaticMethods.InvokeVoidMethod ("startDataVec2.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataVec2']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Lcom/google/ar/schemas/lull/Vec2;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.Vec2? Value ()
		{
			try {
				// An absent field comes back from FlatBuffers as a null reference, which is
				// wrapped here as null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("value.()Lcom/google/ar/schemas/lull/Vec2;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Vec2> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataVec2']/method[@name='value' and count(parameter)=1 and parameter[1][@type='com.google.ar.schemas.lull.Vec2']]"
		[Register ("value", "(Lcom/google/ar/schemas/lull/Vec2;)Lcom/google/ar/schemas/lull/Vec2;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.Vec2? Value (global::Com.Google.AR.Schemas.Lull.Vec2? obj)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// The given Vec2 is passed to the Java side to be filled instead of a new object
				// being allocated. The object returned is wrapped.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("value.(Lcom/google/ar/schemas/lull/Vec2;)Lcom/google/ar/schemas/lull/Vec2;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Vec2> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only obj was passed as a raw handle, so it alone is kept alive. The
				// argument-free overload has nothing to protect.
				global::System.GC.KeepAlive (obj);
			}
		}

	}
}
