/*
 * Gives managed code access to the Java FlatBuffers struct com/google/ar/schemas/lull/Vec3, with
 * float fields x, y and z, by forwarding each member over JNI. Instances are created empty, then
 * bound to a position in a ByteBuffer through __assign or __init before X, Y and Z are read. The
 * static CreateVec3 instead appends three floats to a FlatBufferBuilder and returns the int the
 * Java side produces. All lookups share one _members table, keyed by the Java method name plus its
 * signature.
 */
using System;
using Android.Runtime;

namespace Com.Google.AR.Schemas.Lull
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='Vec3']"
	[global::Android.Runtime.Register("com/google/ar/schemas/lull/Vec3", DoNotGenerateAcw=true)]
	public sealed class Vec3 : global::Com.Google.Flatbuffers.Struct
	{
		/// <summary>
		/// Shared JNI member table for the Java class Vec3, created once for the type; the string
		/// has to equal the Java class path.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/schemas/lull/Vec3", typeof (Vec3));

		/// <summary>
		/// Handle of the Java class object held in _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this type's table to the base class so its lookups use Vec3 instead of Struct.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Declares to the base the Java class this wrapper belongs to; ThresholdType gives the
		/// managed side.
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
		/// Adopts an existing Java reference; transfer states whether the wrapper now owns it.
		/// </summary>
		internal Vec3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Vec3 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the handle is already non-zero, a Java object is attached and nothing more is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle is bound before FinishCreateInstance so the wrapper is tied to the
				// Java object when its constructor runs. TransferLocalRef makes the wrapper
				// responsible for the local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		/// <summary>
		/// Repositions this struct at index _i in _bb and returns the Java return value wrapped as
		/// a Vec3. A null buffer becomes a Java null.
		/// </summary>
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/Vec3;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.Vec3 __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (_i);
				__args [1] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/Vec3;", this, __args);
				// The local reference from the call is handed to the returned wrapper, and a null
				// from Java is treated as impossible.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Vec3> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Guards _bb against collection while Java still uses the raw handle taken from
				// it.
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Same binding call as __assign, but to the void Java method, so nothing comes back.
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
		/// Arguments are builder, x, y and z, in the order of the signature (FFF). The returned int
		/// is the value FlatBuffers uses as the new struct's offset in the builder.
		/// </summary>
		[global::Android.Runtime.Register ("createVec3", "(Lcom/google/flatbuffers/FlatBufferBuilder;FFF)I", "")]
		public static unsafe int CreateVec3 (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, float x, float y, float z)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (x);
				__args [2] = new global::Java.Interop.JniArgumentValue (y);
				__args [3] = new global::Java.Interop.JniArgumentValue (z);
				var __rm = _members.StaticMethods.InvokeInt32Method ("createVec3.(Lcom/google/flatbuffers/FlatBufferBuilder;FFF)I", __args);
				return __rm;
			} finally {
				// Holds builder alive until the static Java call finishes, because only its handle
				// was passed.
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.Register ("x", "()F", "")]
		public unsafe float X ()
		{
			const string __id = "x.()F";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("y", "()F", "")]
		public unsafe float Y ()
		{
			const string __id = "y.()F";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// "z.()F" is a float getter with no arguments; it is called by virtual dispatch on the
		/// bound Java object.
		/// </summary>
		[global::Android.Runtime.Register ("z", "()F", "")]
		public unsafe float Z ()
		{
			const string __id = "z.()F";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
