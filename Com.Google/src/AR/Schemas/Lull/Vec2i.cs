/*
 * Exposes the Java FlatBuffers struct com/google/ar/schemas/lull/Vec2i, which holds two int
 * fields, to managed code through JNI calls. A caller creates the wrapper, binds it to a
 * ByteBuffer position with __assign or __init, and then reads X and Y. CreateVec2i is static and
 * serializes a new pair into a FlatBufferBuilder instead. Every method routes through the shared
 * _members table, and every reference-typed argument is kept alive until the Java call that uses
 * it has returned.
 */
using System;
using Android.Runtime;

namespace Com.Google.AR.Schemas.Lull
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='Vec2i']"
	[global::Android.Runtime.Register("com/google/ar/schemas/lull/Vec2i", DoNotGenerateAcw=true)]
	public sealed class Vec2i : global::Com.Google.Flatbuffers.Struct
	{
		/// <summary>
		/// Per-type JNI peer table for the Java class Vec2i. It is shared by all instances and must
		/// name the Java class exactly.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/schemas/lull/Vec2i", typeof (Vec2i));

		/// <summary>
		/// JNI handle of the Java class, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the Java.Lang.Object base resolve its own method lookups through this type's
		/// table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type's Java class handle to the base; ThresholdType reports the matching
		/// managed type.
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
		/// Wraps an existing Java Vec2i reference, with transfer deciding who releases it.
		/// </summary>
		internal Vec2i (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Vec2i () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java object is already attached, which avoids a second,
			// orphaned Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Setting the handle before FinishCreateInstance binds the wrapper first, so the
				// Java constructor then runs against an object that already has its managed peer.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		/// <summary>
		/// Binds this struct to index _i of _bb and wraps whatever Java returns as a Vec2i. A null
		/// _bb is sent as a Java null.
		/// </summary>
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/Vec2i;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.Vec2i __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (_i);
				__args [1] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/Vec2i;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Vec2i> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the buffer's wrapper reachable until Java is done with the handle passed
				// in the argument array.
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Void variant of __assign with the same two arguments, an index and a buffer.
		/// </summary>
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (_i);
				__args [1] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Sends builder, x and y to the static Java method in signature order (II) and returns its
		/// int result, which FlatBuffers treats as the struct's offset in the builder. Both values
		/// are ints, so passing them in swapped order would compile without error.
		/// </summary>
		[global::Android.Runtime.Register ("createVec2i", "(Lcom/google/flatbuffers/FlatBufferBuilder;II)I", "")]
		public static unsafe int CreateVec2i (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int x, int y)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (x);
				__args [2] = new global::Java.Interop.JniArgumentValue (y);
				var __rm = _members.StaticMethods.InvokeInt32Method ("createVec2i.(Lcom/google/flatbuffers/FlatBufferBuilder;II)I", __args);
				return __rm;
			} finally {
				// The builder is passed only as a raw handle, so it must stay alive until the
				// static call returns.
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// "x.()I" means a no-argument Java method returning int, so the Int32 invoke variant is
		/// used to match it.
		/// </summary>
		[global::Android.Runtime.Register ("x", "()I", "")]
		public unsafe int X ()
		{
			const string __id = "x.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("y", "()I", "")]
		public unsafe int Y ()
		{
			const string __id = "y.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
