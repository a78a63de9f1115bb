/*
 * Exposes a Java FlatBuffers table class with two int fields to managed code through JNI, so C#
 * can both read such a table from a ByteBuffer and write one with a FlatBufferBuilder. Every
 * member packs its arguments into a stack array of JniArgumentValue and invokes a Java method
 * through the shared _members lookup, keyed by a "name.(signature)" string. Writing follows the
 * FlatBuffers builder order: StartIntVec2Init, then AddX and AddY, then EndIntVec2Init for the
 * table's offset, or CreateIntVec2Init in one call. Reading starts from GetRootAsIntVec2Init or
 * __init/__assign at a buffer position, then X and Y.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform {
	/// <summary>
	/// Binds this type to an existing Java class by its JNI name; DoNotGenerateAcw means no Java
	/// callable wrapper is produced for it, so it is never subclassed from Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/IntVec2Init", DoNotGenerateAcw=true)]
	public sealed class IntVec2Init : global::Com.Google.Flatbuffers.Table
	{
		/// <summary>
		/// JNI class handle for the Java type; "new" hides the base Table's own class_ref so
		/// callers of this type get this class rather than the base one.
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
		/// The runtime compares these threshold values against the instance's actual type to choose
		/// how to dispatch calls through the peer members.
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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the JNI reference or leaves it with the caller.
		/// </summary>
		internal IntVec2Init (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IntVec2Init () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created this object and is activating its
			// managed peer, so no second Java instance may be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before FinishCreateInstance so the Java constructor runs
				// against this peer, and TransferLocalRef makes the wrapper own and release the
				// local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		/// <summary>
		/// Points this table at byte offset _i in _bb and returns the Java method's result as a
		/// managed wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/IntVec2Init;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.IntVec2Init __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			try {
				 var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null buffer is passed to Java as a null reference; the cast reaches the Handle
				// of the Java object behind the ByteBuffer.
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/IntVec2Init;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper; a null Java
				// result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.IntVec2Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed buffer wrapper from being collected while Java still uses its
				// handle during the call.
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Same positioning as __assign, but returns nothing.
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
		/// Must be called between StartIntVec2Init and EndIntVec2Init on the same builder, under
		/// FlatBuffers' builder rules.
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
		/// Start, AddX, AddY and End in one call; the returned int is the table's offset within the
		/// builder, for use as a field or as the root.
		/// </summary>
		[global::Android.Runtime.Register ("createIntVec2Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;II)I", "")]
		public static unsafe int CreateIntVec2Init (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int x, int y)
		{
			try {
				 var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				var __rm = _members.StaticMethods.InvokeInt32Method ("createIntVec2Init.(Lcom/google/flatbuffers/FlatBufferBuilder;II)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Closes the table opened by StartIntVec2Init and returns its offset.
		/// </summary>
		[global::Android.Runtime.Register ("endIntVec2Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndIntVec2Init (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				 var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("endIntVec2Init.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Reads the root table of a finished buffer and returns a new wrapper positioned on it.
		/// </summary>
		[global::Android.Runtime.Register ("getRootAsIntVec2Init", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/IntVec2Init;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.IntVec2Init GetRootAsIntVec2Init (global::Java.Nio.ByteBuffer _bb)
		{
			try {
				 var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsIntVec2Init.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/IntVec2Init;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.IntVec2Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Same, but passes obj so the Java side positions that instance, letting one wrapper be
		/// reused across reads.
		/// </summary>
		[global::Android.Runtime.Register ("getRootAsIntVec2Init", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/IntVec2Init;)Lcom/google/ar/schemas/sceneform/IntVec2Init;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.IntVec2Init GetRootAsIntVec2Init (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Schemas.Sceneform.IntVec2Init obj)
		{
			try {
				 var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsIntVec2Init.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/IntVec2Init;)Lcom/google/ar/schemas/sceneform/IntVec2Init;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.IntVec2Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
				GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Opens a table on the builder; both AddX and AddY, and EndIntVec2Init, rely on this call
		/// coming first.
		/// </summary>
		[global::Android.Runtime.Register ("startIntVec2Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartIntVec2Init (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				 var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				_members.StaticMethods.InvokeVoidMethod ("startIntVec2Init.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// No arguments, so null is passed for the argument array; the result is the int read on
		/// the Java side.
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
		/// Shared by every member: resolves and caches the Java class and method IDs by JNI name
		/// for this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/IntVec2Init", typeof (IntVec2Init));
	}
}
