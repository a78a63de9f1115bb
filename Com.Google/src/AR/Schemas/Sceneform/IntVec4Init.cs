/*
 * Wraps a Java FlatBuffers table class with four int fields, x, y, z and w, so managed code can
 * build and read it through JNI. To write one, StartIntVec4Init opens a table on a
 * FlatBufferBuilder, AddX, AddY, AddZ and AddW store the fields, and EndIntVec4Init closes the
 * table and returns its offset. CreateIntVec4Init does that whole sequence in one call. To read
 * one, position an accessor with GetRootAsIntVec4Init on a ByteBuffer, or with __init or __assign
 * at a known offset, then call X, Y, Z and W. Each member packs its arguments into a stack array,
 * calls the Java method by name and signature through the shared _members cache, and keeps managed
 * arguments alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntVec4Init']"
	[global::Android.Runtime.Register("com/google/ar/schemas/sceneform/IntVec4Init", DoNotGenerateAcw=true)]
	public sealed class IntVec4Init : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Caches the JNI class and method lookups for the Java class named here. Every call below
		/// finds its method through this object, so each string passed to an Invoke call must match
		/// the Java method name and JNI signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/IntVec4Init", typeof (global::Com.Google.AR.Schemas.Sceneform.IntVec4Init));

		/// <summary>
		/// Hides the base Table class_ref, so a lookup through this type returns the IntVec4Init
		/// Java class and not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the inherited binding code this class's member cache, so inherited operations
		/// resolve against the IntVec4Init Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this binding's Java class and managed type. The
		/// runtime uses them to tell a direct instance of this binding from a managed subclass when
		/// it picks how to dispatch a call.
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
		/// Wraps an existing Java object handle. The runtime uses this constructor when a Java call
		/// returns an IntVec4Init. The transfer argument decides whether the wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		internal IntVec4Init (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntVec4Init']/constructor[@name='IntVec4Init' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IntVec4Init () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java instance for the runtime type, using the no-argument "()V"
				// signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be attached before FinishCreateInstance, because the Java
				// constructor runs against this wrapper's handle. TransferLocalRef gives the
				// wrapper ownership of the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object now bound to this wrapper.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntVec4Init']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/IntVec4Init;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.IntVec4Init __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			try {
				// Holds two JNI arguments, the table offset _i and then the buffer, in the order
				// the "(ILjava/nio/ByteBuffer;)" signature lists them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null buffer is passed to Java as a zero handle, which Java sees as null.
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) _bb) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Calls __assign virtually on the Java object. It repositions this accessor at
				// offset _i within _bb and returns it, so one wrapper can be reused to read many
				// tables.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/IntVec4Init;", this, __args);
				// Wraps the returned local reference and takes ownership of it. A zero handle
				// becomes null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.IntVec4Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed buffer wrapper reachable until the JNI call ends, so its
				// handle is not released while Java still uses it.
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntVec4Init']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) _bb) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Works like __assign but returns nothing and only moves the accessor. For
				// example, __init(24, bb) followed by X() reads x from the table positioned at
				// byte 24 of bb.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntVec4Init']/method[@name='addW' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addW", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddW (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int w)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Static members pass the builder as their first JNI argument. A null builder
				// reaches Java as null.
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (w);
				// Stores w in the table currently open on builder. This is valid only between
				// StartIntVec4Init and EndIntVec4Init on the same builder.
				_members.StaticMethods.InvokeVoidMethod ("addW.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntVec4Init']/method[@name='addX' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addX", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddX (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int x)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (x);
				// Follows the same open-table rule as AddW and stores x.
				_members.StaticMethods.InvokeVoidMethod ("addX.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntVec4Init']/method[@name='addY' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addY", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddY (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int y)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (y);
				// Stores y under the same rule.
				_members.StaticMethods.InvokeVoidMethod ("addY.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntVec4Init']/method[@name='addZ' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addZ", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddZ (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int z)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (z);
				// Stores z under the same rule.
				_members.StaticMethods.InvokeVoidMethod ("addZ.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntVec4Init']/method[@name='createIntVec4Init' and count(parameter)=5 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("createIntVec4Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;IIII)I", "")]
		public static unsafe int CreateIntVec4Init (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int x, int y, int z, int w)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Passes five arguments in signature order: builder, x, y, z, w. Callers must keep
				// that order even though the Add methods are declared in w, x, y, z order.
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (z);
				__args [4] = new JniArgumentValue (w);
				// Returns the offset of the finished table inside builder. For example, (builder,
				// 1, 2, 3, 4) yields an int that a parent table can store, or that the builder's
				// finish call can take to make this table the root.
				var __rm = _members.StaticMethods.InvokeInt32Method ("createIntVec4Init.(Lcom/google/flatbuffers/FlatBufferBuilder;IIII)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntVec4Init']/method[@name='endIntVec4Init' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endIntVec4Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndIntVec4Init (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				// Closes the table opened by StartIntVec4Init on the same builder and returns its
				// offset. A parent table or the builder's finish call uses that offset.
				var __rm = _members.StaticMethods.InvokeInt32Method ("endIntVec4Init.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntVec4Init']/method[@name='getRootAsIntVec4Init' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsIntVec4Init", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/IntVec4Init;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.IntVec4Init GetRootAsIntVec4Init (global::Java.Nio.ByteBuffer _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) _bb) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Reads the root offset at the buffer's current position and returns a new
				// accessor for that table.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsIntVec4Init.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/IntVec4Init;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.IntVec4Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntVec4Init']/method[@name='getRootAsIntVec4Init' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.sceneform.IntVec4Init']]"
		[global::Android.Runtime.Register ("getRootAsIntVec4Init", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/IntVec4Init;)Lcom/google/ar/schemas/sceneform/IntVec4Init;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.IntVec4Init GetRootAsIntVec4Init (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Schemas.Sceneform.IntVec4Init obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) _bb) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Passing an existing accessor as obj lets Java reuse it rather than create a new
				// one when many buffers are read.
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : obj.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsIntVec4Init.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/IntVec4Init;)Lcom/google/ar/schemas/sceneform/IntVec4Init;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.IntVec4Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
				// obj must also stay reachable, since its handle sits in the argument array during
				// the call.
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntVec4Init']/method[@name='startIntVec4Init' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startIntVec4Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartIntVec4Init (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				// Opens a new table on builder. The Add methods and then EndIntVec4Init must
				// follow on that same builder.
				_members.StaticMethods.InvokeVoidMethod ("startIntVec4Init.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntVec4Init']/method[@name='w' and count(parameter)=0]"
		[global::Android.Runtime.Register ("w", "()I", "")]
		public unsafe int W ()
		{
			try {
				// Each getter is a separate JNI call. It reads from whichever table __init,
				// __assign or GetRootAsIntVec4Init last positioned this accessor at. If the field
				// was never written, FlatBuffers returns the schema default.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("w.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntVec4Init']/method[@name='x' and count(parameter)=0]"
		[global::Android.Runtime.Register ("x", "()I", "")]
		public unsafe int X ()
		{
			try {
				// Reads x from the current table under the same positioning rule as W.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("x.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntVec4Init']/method[@name='y' and count(parameter)=0]"
		[global::Android.Runtime.Register ("y", "()I", "")]
		public unsafe int Y ()
		{
			try {
				// Reads y under the same rule.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("y.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='IntVec4Init']/method[@name='z' and count(parameter)=0]"
		[global::Android.Runtime.Register ("z", "()I", "")]
		public unsafe int Z ()
		{
			try {
				// Reads z under the same rule, so reading all four fields takes four JNI
				// crossings.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("z.()I", this, null);
				return __rm;
			} finally {
			}
		}

	}
}
