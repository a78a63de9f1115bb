/*
 * Wraps a Java FlatBuffers struct of four floats named x, y, z and w, for writing into a
 * FlatBufferBuilder and reading back from a ByteBuffer. Writing is a single CreateQuat call.
 * Reading needs __init or __assign to place the object at the struct's offset before W, X, Y or Z
 * are called. As a struct it has no field table, so all four values are always stored and read at
 * fixed positions; each member forwards to Java through the cached _members lookups.
 */
using System;
using Java.Interop;

namespace Com.Google.AR.Schemas.Lull {
	[global::Android.Runtime.Register ("com/google/ar/schemas/lull/Quat", DoNotGenerateAcw=true)]
	public sealed class Quat : global::Com.Google.Flatbuffers.Struct {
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
		/// Wraps a Java reference returned by a call such as __assign; transfer decides whether
		/// this wrapper takes over that reference.
		/// </summary>
		internal Quat (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the Java class and the method IDs used below, found by their "name.signature"
		/// strings.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/google/ar/schemas/lull/Quat", typeof (Quat));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Quat () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Positions this object at absolute offset _i of _bb and returns a wrapper for the Java
		/// result, so setup and a read can be chained.
		/// </summary>
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/Quat;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.Quat __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			JniArgumentValue* __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue (_i);
			__a [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/Quat;", this, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Quat> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Positioning without a return value; the four accessors read relative to the offset set
		/// here.
		/// </summary>
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			JniArgumentValue* __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue (_i);
			__a [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __a);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Writes the four floats inline at the builder's current position and returns that offset;
		/// under FlatBuffers rules a struct is written right before the table field that holds it,
		/// not ahead of time like a string.
		/// </summary>
		[global::Android.Runtime.Register ("createQuat", "(Lcom/google/flatbuffers/FlatBufferBuilder;FFFF)I", "")]
		public static unsafe int CreateQuat (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float x, float y, float z, float w)
		{
			JniArgumentValue* __a = stackalloc JniArgumentValue [5];
			__a [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__a [1] = new JniArgumentValue (x);
			__a [2] = new JniArgumentValue (y);
			__a [3] = new JniArgumentValue (z);
			__a [4] = new JniArgumentValue (w);
			try {
				int __rm = _members.StaticMethods.InvokeInt32Method ("createQuat.(Lcom/google/flatbuffers/FlatBufferBuilder;FFFF)I", __a);
				return __rm;
			} finally {
				// Keeps the builder wrapper, and with it its JNI reference, alive until the Java
				// call returns.
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Each accessor is a separate JNI call that reads one float at a fixed offset from the
		/// position set by __init or __assign, so in tight loops read the values once and keep
		/// them.
		/// </summary>
		[global::Android.Runtime.Register ("w", "()F", "")]
		public unsafe float W ()
		{
			try {
				float __rm = _members.InstanceMethods.InvokeAbstractSingleMethod ("w.()F", this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("x", "()F", "")]
		public unsafe float X ()
		{
			try {
				float __rm = _members.InstanceMethods.InvokeAbstractSingleMethod ("x.()F", this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("y", "()F", "")]
		public unsafe float Y ()
		{
			try {
				float __rm = _members.InstanceMethods.InvokeAbstractSingleMethod ("y.()F", this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("z", "()F", "")]
		public unsafe float Z ()
		{
			try {
				float __rm = _members.InstanceMethods.InvokeAbstractSingleMethod ("z.()F", this, null);
				return __rm;
			} finally {
			}
		}

	}
}
