/*
 * Gives .NET code access to a Java FlatBuffers table with four double fields, x, y, z and w, by
 * forwarding each call over JNI. Writers use the static methods on a FlatBufferBuilder. They
 * either call StartDoubleVec4Init, then the Add calls, then EndDoubleVec4Init, or they call
 * CreateDoubleVec4Init once. Both ways return the int offset of the finished table. Readers get an
 * instance bound to a ByteBuffer through GetRootAsDoubleVec4Init or __assign/__init, then call X,
 * Y, Z and W. Every method goes through one static JNI member cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform
{
	[global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/DoubleVec4Init", DoNotGenerateAcw=true)]
	public sealed class DoubleVec4Init : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Caches the Java class reference and the method IDs for this class, looked up by the
		/// "name.signature" strings in each method's __id. Every instance and static call below
		/// goes through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/DoubleVec4Init", typeof (DoubleVec4Init));
		/// <summary>
		/// Hides the base Table's class_ref, so asking this type gives the handle of the Java class
		/// named in the Register attribute rather than that of Table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a JNI call. transfer
		/// says whether this wrapper takes over the incoming reference or leaves it with the
		/// caller.
		/// </summary>
		internal DoubleVec4Init (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DoubleVec4Init () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already bound, as when the object is being created from the Java
			// side, no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for the "()V" constructor,
				// SetHandle adopts the local reference it returns, and FinishCreateInstance then
				// runs that constructor on the adopted peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/DoubleVec4Init;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.DoubleVec4Init __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// The JNI member key is the method name, a dot, then the Java signature: an int and a
			// ByteBuffer in, this class out.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/DoubleVec4Init;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null buffer reaches Java as a null reference (IntPtr.Zero), with no check on
				// the managed side.
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The wrapper takes ownership of the returned local reference. The trailing ! only
				// silences the nullable warning and does not test for a Java null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.DoubleVec4Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the managed buffer wrapper, and so its Java handle, from being collected
				// until the JNI call has returned.
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Marshals its arguments the same way as __assign but returns nothing. In the FlatBuffers
		/// Java API it binds the table to _bb at byte position _i.
		/// </summary>
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Each Add writes one field into the table opened by StartDoubleVec4Init and must come
		/// before EndDoubleVec4Init on the same builder. The double goes to Java unchanged in the
		/// second argument slot.
		/// </summary>
		[global::Android.Runtime.Register ("addW", "(Lcom/google/flatbuffers/FlatBufferBuilder;D)V", "")]
		public static unsafe void AddW (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, double w)
		{
			const string __id = "addW.(Lcom/google/flatbuffers/FlatBufferBuilder;D)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (w);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.Register ("addX", "(Lcom/google/flatbuffers/FlatBufferBuilder;D)V", "")]
		public static unsafe void AddX (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, double x)
		{
			const string __id = "addX.(Lcom/google/flatbuffers/FlatBufferBuilder;D)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (x);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.Register ("addY", "(Lcom/google/flatbuffers/FlatBufferBuilder;D)V", "")]
		public static unsafe void AddY (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, double y)
		{
			const string __id = "addY.(Lcom/google/flatbuffers/FlatBufferBuilder;D)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (y);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.Register ("addZ", "(Lcom/google/flatbuffers/FlatBufferBuilder;D)V", "")]
		public static unsafe void AddZ (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, double z)
		{
			const string __id = "addZ.(Lcom/google/flatbuffers/FlatBufferBuilder;D)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (z);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Does Start, the four Adds and End in one call. With x=1, y=2, z=3 and w=4, the five
		/// slots hold the builder handle, then 1.0, 2.0, 3.0 and 4.0, matching the signature's
		/// DDDD. The int that Java returns is the table's offset in the builder.
		/// </summary>
		[global::Android.Runtime.Register ("createDoubleVec4Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;DDDD)I", "")]
		public static unsafe int CreateDoubleVec4Init (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, double x, double y, double z, double w)
		{
			const string __id = "createDoubleVec4Init.(Lcom/google/flatbuffers/FlatBufferBuilder;DDDD)I";
			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (z);
				__args [4] = new JniArgumentValue (w);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Closes the table begun by StartDoubleVec4Init and returns its offset, which callers pass
		/// to enclosing tables or to the builder's finish step.
		/// </summary>
		[global::Android.Runtime.Register ("endDoubleVec4Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndDoubleVec4Init (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			const string __id = "endDoubleVec4Init.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Reads the root table of a finished buffer and wraps the Java instance that comes back.
		/// The result is nullable because a Java null passes straight through.
		/// </summary>
		[global::Android.Runtime.Register ("getRootAsDoubleVec4Init", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/DoubleVec4Init;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.DoubleVec4Init? GetRootAsDoubleVec4Init (global::Java.Nio.ByteBuffer? _bb)
		{
			const string __id = "getRootAsDoubleVec4Init.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/DoubleVec4Init;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.DoubleVec4Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// This overload lets the Java side fill in and return obj, so a reader can reuse one
		/// wrapper across buffers. Both arguments are kept alive through the call.
		/// </summary>
		[global::Android.Runtime.Register ("getRootAsDoubleVec4Init", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/DoubleVec4Init;)Lcom/google/ar/schemas/sceneform/DoubleVec4Init;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.DoubleVec4Init? GetRootAsDoubleVec4Init (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Sceneform.DoubleVec4Init? obj)
		{
			const string __id = "getRootAsDoubleVec4Init.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/DoubleVec4Init;)Lcom/google/ar/schemas/sceneform/DoubleVec4Init;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.DoubleVec4Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Opens a new table on the builder. The Add calls and EndDoubleVec4Init follow on that
		/// same builder.
		/// </summary>
		[global::Android.Runtime.Register ("startDoubleVec4Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartDoubleVec4Init (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			const string __id = "startDoubleVec4Init.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// W, X, Y and Z take no arguments, so they need no stack array or KeepAlive. Each returns
		/// the double read by the Java accessor at the bound buffer position.
		/// </summary>
		[global::Android.Runtime.Register ("w", "()D", "")]
		public unsafe double W ()
		{
			const string __id = "w.()D";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("x", "()D", "")]
		public unsafe double X ()
		{
			const string __id = "x.()D";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("y", "()D", "")]
		public unsafe double Y ()
		{
			const string __id = "y.()D";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("z", "()D", "")]
		public unsafe double Z ()
		{
			const string __id = "z.()D";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
