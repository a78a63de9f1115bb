/*
 * Wraps the Java class com/google/ar/schemas/lull/Vec2, a FlatBuffers struct with two float
 * fields, so managed code can use it through JNI. Every member forwards to Java. The constructor
 * creates a Java instance, __assign and __init point it at a position in a ByteBuffer, X and Y
 * read the two floats, and the static CreateVec2 writes a new pair into a FlatBufferBuilder. Each
 * call finds its Java method in the shared _members table by a key that joins the method name and
 * its JNI signature.
 */
using System;
using Android.Runtime;

namespace Com.Google.AR.Schemas.Lull
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='Vec2']"
	[global::Android.Runtime.Register("com/google/ar/schemas/lull/Vec2", DoNotGenerateAcw=true)]
	public sealed class Vec2 : global::Com.Google.Flatbuffers.Struct
	{
		/// <summary>
		/// JNI lookup table for the Java class, built once and shared by every instance and static
		/// call in this type. The class name string must match the Java class exactly, or no method
		/// can be resolved.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/schemas/lull/Vec2", typeof (Vec2));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives _members to the Java.Lang.Object base, so lookups the base makes resolve against
		/// this Java class rather than against Struct.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base which Java class and managed type this
		/// wrapper was declared for.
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
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// ownership of the handle.
		/// </summary>
		internal Vec2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Vec2 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached, so return rather than
			// create a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle is bound between the two calls, so the wrapper is tied to the new
				// Java object before FinishCreateInstance runs the no-argument constructor.
				// TransferLocalRef hands the local reference to the wrapper.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		/// <summary>
		/// Points this struct at index _i of _bb and returns the Java result as a Vec2 wrapper. A
		/// null buffer reaches Java as a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/Vec2;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.Vec2 __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (_i);
				__args [1] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/Vec2;", this, __args);
				// The returned wrapper owns the call's local reference, and the null-forgiving
				// operator treats a Java null as impossible.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Vec2> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only _bb's raw handle went to Java, so KeepAlive stops its wrapper from being
				// collected, and its reference released, before the call returns.
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Same arguments as __assign, but calls the void Java method and returns nothing.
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
		/// Passes builder, then x, then y, in the order of the Java signature, and returns the int
		/// from the Java method, which FlatBuffers uses as the struct's offset in the builder.
		/// </summary>
		[global::Android.Runtime.Register ("createVec2", "(Lcom/google/flatbuffers/FlatBufferBuilder;FF)I", "")]
		public static unsafe int CreateVec2 (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, float x, float y)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (x);
				__args [2] = new global::Java.Interop.JniArgumentValue (y);
				var __rm = _members.StaticMethods.InvokeInt32Method ("createVec2.(Lcom/google/flatbuffers/FlatBufferBuilder;FF)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// The key "x.()F" names Java method x with no arguments and a float result; the call
		/// dispatches virtually on the Java object.
		/// </summary>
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

	}
}
