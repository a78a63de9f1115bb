/*
 * Lets managed code use the Java FlatBuffers struct com/google/ar/schemas/lull/VertexAttribute,
 * which holds two int fields, usage and type, through JNI forwarding. An instance is created,
 * bound to a ByteBuffer position with __assign or __init, and read with Usage and Type.
 * CreateVertexAttribute is static; it writes usage and then type into a FlatBufferBuilder and
 * returns the Java int result. Every call goes through the shared _members table, keyed by the
 * Java method name and its JNI signature.
 */
using System;
using Android.Runtime;

namespace Com.Google.AR.Schemas.Lull
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VertexAttribute']"
	[global::Android.Runtime.Register("com/google/ar/schemas/lull/VertexAttribute", DoNotGenerateAcw=true)]
	public sealed class VertexAttribute : global::Com.Google.Flatbuffers.Struct
	{
		/// <summary>
		/// Shared JNI table for the Java class VertexAttribute; the class path string must equal
		/// the Java name or lookups fail.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/schemas/lull/VertexAttribute", typeof (VertexAttribute));

		/// <summary>
		/// JNI handle for the Java class, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the Java.Lang.Object base use this type's table for its own JNI lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base this wrapper's Java class; ThresholdType supplies the managed type
		/// alongside it.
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
		/// Wraps an existing Java reference, with transfer setting who must release it.
		/// </summary>
		internal VertexAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VertexAttribute () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already attached, so no duplicate is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Binding the handle before FinishCreateInstance ties the wrapper to the Java
				// object before its constructor runs. TransferLocalRef moves ownership of the
				// local reference to the wrapper.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Points this struct at index _i in _bb and returns the Java result as a VertexAttribute
		/// wrapper. A null buffer is sent as a Java null.
		/// </summary>
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/VertexAttribute;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.VertexAttribute __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (_i);
				__args [1] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/VertexAttribute;", this, __args);
				// The wrapper takes over the returned local reference, and a null result is
				// treated as impossible.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.VertexAttribute> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps _bb alive until Java has finished with the handle copied into the argument
				// array.
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Calls the void Java method with the same index and buffer as __assign.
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
		/// usage goes before type, matching the (II) signature. Both are ints, so swapping them
		/// would compile and pass silently. The returned int is what FlatBuffers uses as the
		/// struct's offset in the builder.
		/// </summary>
		[global::Android.Runtime.Register ("createVertexAttribute", "(Lcom/google/flatbuffers/FlatBufferBuilder;II)I", "")]
		public static unsafe int CreateVertexAttribute (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int usage, int type)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (usage);
				__args [2] = new global::Java.Interop.JniArgumentValue (type);
				var __rm = _members.StaticMethods.InvokeInt32Method ("createVertexAttribute.(Lcom/google/flatbuffers/FlatBufferBuilder;II)I", __args);
				return __rm;
			} finally {
				// Only builder's handle reaches Java, so it is kept alive until the call returns.
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// "type.()I" is a no-argument Java getter returning int, read from the bound Java object.
		/// </summary>
		[global::Android.Runtime.Register ("type", "()I", "")]
		public unsafe int Type ()
		{
			const string __id = "type.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Reads the usage field, which CreateVertexAttribute writes first.
		/// </summary>
		[global::Android.Runtime.Register ("usage", "()I", "")]
		public unsafe int Usage ()
		{
			const string __id = "usage.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
