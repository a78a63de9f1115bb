/*
 * Exposes the Java FlatBuffers table class com/google/ar/schemas/lull/ModelPipelineCollidableDef
 * to C# by forwarding each member over JNI through the shared _members lookup. Reading starts from
 * a ByteBuffer through GetRootAsModelPipelineCollidableDef or __init and __assign, after which
 * Source, SourceAsByteBuffer and SourceInByteBuffer read the source field. Writing goes through
 * static methods that take a FlatBufferBuilder and int offsets: either
 * CreateModelPipelineCollidableDef in one call, or StartModelPipelineCollidableDef, AddSource and
 * EndModelPipelineCollidableDef. Each wrapper packs its arguments into a stack array, sends a null
 * object as a zero handle, and keeps its managed arguments alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Lull;

[global::Android.Runtime.Register ("com/google/ar/schemas/lull/ModelPipelineCollidableDef", DoNotGenerateAcw=true)]
public sealed class ModelPipelineCollidableDef : global::Com.Google.Flatbuffers.Table {
	/// <summary>
	/// Binds this managed type to the Java class name; each method below finds its Java method by a
	/// name-plus-signature string through this object, so those strings must match the Java
	/// signatures exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/lull/ModelPipelineCollidableDef", typeof (ModelPipelineCollidableDef));

	/// <summary>
	/// JNI handle of the Java class, hiding the base table's class_ref so code in this assembly
	/// gets the handle for this subtype.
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
	/// Wraps an existing Java object; transfer says whether this wrapper takes over the reference
	/// or leaves it with the caller.
	/// </summary>
	internal ModelPipelineCollidableDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{}

		/// <summary>
		/// Base gets a zero handle so no Java object is bound yet; the body then creates one
		/// through the no-argument Java constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ModelPipelineCollidableDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the Java object was created first and this managed
			// peer was made for it; creating a second Java object here would leave the first
			// unbound, so return.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance uses GetType(), so a managed subclass gets its own Java
				// class; SetHandle takes ownership of the new local reference before
				// FinishCreateInstance completes construction on the now bound object.
				global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


	[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelPipelineCollidableDef;", "")]
	public unsafe global::Com.Google.AR.Schemas.Lull.ModelPipelineCollidableDef? __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
	{
		// Name plus JNI signature selects the Java overload taking an int position and a
		// ByteBuffer and returning this type.
		const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelPipelineCollidableDef;";
		try {
			// A null buffer is sent as a zero handle, which Java receives as null.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_i);
			__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			// Abstract invoke dispatches on the Java object's runtime class; GetObject takes
			// ownership of the returned local reference and yields null for a null reference.
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelPipelineCollidableDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the managed buffer wrapper from being collected, and its handle released,
			// before the Java call has finished with it.
			global::System.GC.KeepAlive (_bb);
		}
	}

	[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
	public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
	{
		const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_i);
			__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			// Same two arguments as __assign, but the Java method returns nothing.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (_bb);
		}
	}

	[global::Android.Runtime.Register ("addSource", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
	public static unsafe void AddSource (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int sourceOffset)
	{
		const string __id = "addSource.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (sourceOffset);
			// Static call, so no instance is involved; sourceOffset reaches Java unchanged as an
			// int.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	[global::Android.Runtime.Register ("createModelPipelineCollidableDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", "")]
	public static unsafe int CreateModelPipelineCollidableDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int sourceOffset)
	{
		const string __id = "createModelPipelineCollidableDef.(Lcom/google/flatbuffers/FlatBufferBuilder;I)I";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new JniArgumentValue (sourceOffset);
			// Returns the Java method's int result unchanged; a null builder is still sent, as a
			// zero handle.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	[global::Android.Runtime.Register ("endModelPipelineCollidableDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
	public static unsafe int EndModelPipelineCollidableDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
	{
		const string __id = "endModelPipelineCollidableDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			// Only the builder is passed; the int result is handed back as is.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}

	[global::Android.Runtime.Register ("getRootAsModelPipelineCollidableDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelPipelineCollidableDef;", "")]
	public static unsafe global::Com.Google.AR.Schemas.Lull.ModelPipelineCollidableDef? GetRootAsModelPipelineCollidableDef (global::Java.Nio.ByteBuffer? _bb)
	{
		const string __id = "getRootAsModelPipelineCollidableDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelPipelineCollidableDef;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			// The returned reference goes to GetObject with ownership transferred, giving a
			// managed wrapper or null.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelPipelineCollidableDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (_bb);
		}
	}

	[global::Android.Runtime.Register ("getRootAsModelPipelineCollidableDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/ModelPipelineCollidableDef;)Lcom/google/ar/schemas/lull/ModelPipelineCollidableDef;", "")]
	public static unsafe global::Com.Google.AR.Schemas.Lull.ModelPipelineCollidableDef? GetRootAsModelPipelineCollidableDef (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Lull.ModelPipelineCollidableDef? obj)
	{
		const string __id = "getRootAsModelPipelineCollidableDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/ModelPipelineCollidableDef;)Lcom/google/ar/schemas/lull/ModelPipelineCollidableDef;";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Both buffer and obj are sent, and both wrappers are kept alive until the call
			// returns so their handles stay valid.
			return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelPipelineCollidableDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (_bb);
			global::System.GC.KeepAlive (obj);
		}
	}

	[global::Android.Runtime.Register ("source", "()Ljava/lang/String;", "")]
	public unsafe string? Source ()
	{
		const string __id = "source.()Ljava/lang/String;";
		try {
			// No arguments, so null stands in for the argument array; GetString converts the Java
			// string and releases the local reference through the transfer.
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	[global::Android.Runtime.Register ("sourceAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
	public unsafe global::Java.Nio.ByteBuffer? SourceAsByteBuffer ()
	{
		const string __id = "sourceAsByteBuffer.()Ljava/nio/ByteBuffer;";
		try {
			// The result wraps the Java ByteBuffer object itself rather than copying its bytes
			// into managed memory.
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	[global::Android.Runtime.Register ("sourceInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
	public unsafe global::Java.Nio.ByteBuffer? SourceInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
	{
		const string __id = "sourceInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			// The caller's buffer goes in as the only argument, and the method returns whatever
			// ByteBuffer the Java side gives back.
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (_bb);
		}
	}

	[global::Android.Runtime.Register ("startModelPipelineCollidableDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
	public static unsafe void StartModelPipelineCollidableDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
	{
		const string __id = "startModelPipelineCollidableDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			// Only the builder is passed; in the step-by-step path this call comes before
			// AddSource and EndModelPipelineCollidableDef.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::System.GC.KeepAlive (builder);
		}
	}
}
