/*
 * Exposes a Java FlatBuffers table class with three int fields to managed code over JNI, in the
 * same shape as the two-field table beside it. Each call builds a JniArgumentValue array sized to
 * the Java signature, invokes through the static _members, then keeps managed arguments alive
 * until the call returns. Readers position an instance on a ByteBuffer with GetRootAsIntVec3Init,
 * __init or __assign, then call X, Y and Z. Writers call StartIntVec3Init, AddX, AddY, AddZ and
 * EndIntVec3Init on one builder in that order, or CreateIntVec3Init, and keep the returned offset.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform {
	/// <summary>
	/// The JNI name here must match the Java class exactly, since _members resolves methods against
	/// it.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/IntVec3Init", DoNotGenerateAcw=true)]
	public sealed class IntVec3Init : global::Com.Google.Flatbuffers.Table
	{
		/// <summary>
		/// Handle of the Java class itself, not of any instance; "new" hides the inherited Table
		/// member.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Used by the runtime when deciding how calls made through this peer are dispatched.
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
		/// Used when wrapping a Java reference that already exists, such as one returned from a
		/// method below.
		/// </summary>
		internal IntVec3Init (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IntVec3Init () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Set already when Java constructed the object and this peer is being activated for
			// it; returning avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java instance with the no-argument signature "()V"; SetHandle
				// follows before FinishCreateInstance so the constructor completes on this peer.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		/// <summary>
		/// Positions this table at offset _i of _bb and returns the Java result wrapped;
		/// InvokeAbstract dispatches through the Java object's own class.
		/// </summary>
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/IntVec3Init;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.IntVec3Init __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			try {
				 var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null ByteBuffer becomes IntPtr.Zero, which Java receives as null.
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/IntVec3Init;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.IntVec3Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this the buffer wrapper could be finalized mid-call, releasing the
				// reference Java is reading.
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Void form of __assign: sets the position and buffer without returning the table.
		/// </summary>
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			try {
				 var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Static, so it needs no table instance, only the builder, which must have an open table
		/// from StartIntVec3Init.
		/// </summary>
		[global::Android.Runtime.Register ("addX", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddX (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int x)
		{
			try {
				 var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (x);
				_members.StaticMethods.InvokeVoidMethod ("addX.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.Register ("addY", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddY (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int y)
		{
			try {
				 var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (y);
				_members.StaticMethods.InvokeVoidMethod ("addY.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Third field; like AddX and AddY it is valid only while the table opened by
		/// StartIntVec3Init is still open.
		/// </summary>
		[global::Android.Runtime.Register ("addZ", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddZ (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int z)
		{
			try {
				 var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (z);
				_members.StaticMethods.InvokeVoidMethod ("addZ.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Four argument slots match the signature (builder, int, int, int): the builder handle at
		/// index 0, then x, y and z at 1, 2 and 3. The int returned is the finished table's offset
		/// in the builder.
		/// </summary>
		[global::Android.Runtime.Register ("createIntVec3Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;III)I", "")]
		public static unsafe int CreateIntVec3Init (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int x, int y, int z)
		{
			try {
				 var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (z);
				var __rm = _members.StaticMethods.InvokeInt32Method ("createIntVec3Init.(Lcom/google/flatbuffers/FlatBufferBuilder;III)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Returns the offset of the table begun by StartIntVec3Init; calling it with no open table
		/// breaks the builder's start/end pairing.
		/// </summary>
		[global::Android.Runtime.Register ("endIntVec3Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndIntVec3Init (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				 var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("endIntVec3Init.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// One-slot form: reads the root table from the buffer and wraps the Java object returned.
		/// </summary>
		[global::Android.Runtime.Register ("getRootAsIntVec3Init", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/IntVec3Init;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.IntVec3Init GetRootAsIntVec3Init (global::Java.Nio.ByteBuffer _bb)
		{
			try {
				 var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsIntVec3Init.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/IntVec3Init;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.IntVec3Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Passing obj lets the Java side position that existing instance rather than a new one;
		/// both arguments are kept alive until the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("getRootAsIntVec3Init", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/IntVec3Init;)Lcom/google/ar/schemas/sceneform/IntVec3Init;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.IntVec3Init GetRootAsIntVec3Init (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Schemas.Sceneform.IntVec3Init obj)
		{
			try {
				 var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsIntVec3Init.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/IntVec3Init;)Lcom/google/ar/schemas/sceneform/IntVec3Init;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.IntVec3Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
				GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Must come before any AddX, AddY or AddZ and be paired with EndIntVec3Init on the same
		/// builder.
		/// </summary>
		[global::Android.Runtime.Register ("startIntVec3Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartIntVec3Init (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				 var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				_members.StaticMethods.InvokeVoidMethod ("startIntVec3Init.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Reads the x field through the Java object; the empty finally holds nothing to release,
		/// since no argument is passed.
		/// </summary>
		[global::Android.Runtime.Register ("x", "()I", "")]
		public unsafe int X ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("x.()I", this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("y", "()I", "")]
		public unsafe int Y ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("y.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Same pattern as X and Y, reading the third field.
		/// </summary>
		[global::Android.Runtime.Register ("z", "()I", "")]
		public unsafe int Z ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("z.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Single JNI lookup table for this type; the signature strings in each call must match the
		/// Java class or the method lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/IntVec3Init", typeof (IntVec3Init));
	}
}
