/*
 * Gives .NET a JNI binding to the Java FlatBuffers table for a three-component double vector, and
 * sends every call through the static _members lookup table. A table is written either with
 * StartDoubleVec3Init, then AddX, AddY and AddZ, then EndDoubleVec3Init, or with
 * CreateDoubleVec3Init alone, and both routes return an int offset in the builder. A table is read
 * by first placing a Java instance on a ByteBuffer through GetRootAsDoubleVec3Init, __init or
 * __assign, after which X, Y and Z return the stored doubles. Arguments go into a stack-allocated
 * JNI argument array laid out exactly as the method signature string lists them, and each managed
 * argument is kept alive until the Java call returns.
 */
using System;
using Android.Runtime;

namespace Com.Google.AR.Schemas.Sceneform {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='DoubleVec3Init']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/DoubleVec3Init", DoNotGenerateAcw=true)]
	public sealed partial class DoubleVec3Init : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Shared by every member of this type. Method keys are resolved by name and JNI signature
		/// against com/google/ar/schemas/sceneform/DoubleVec3Init, so renaming or retyping a key
		/// breaks the lookup when it is first called.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/schemas/sceneform/DoubleVec3Init", typeof (global::Com.Google.AR.Schemas.Sceneform.DoubleVec3Init));

		/// <summary>
		/// Hides the inherited class_ref with this class's own Java class handle, taken from the
		/// shared member table.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overrides the base member table with this type's, so instance calls made through the
		/// base class resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:RemoveUnnecessarySuppression", Justification = "introduced by Java.Interop.JniPeerMembers")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimming not supported.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle that the binding runtime uses, together with ThresholdType, when
		/// it chooses how to dispatch instance calls.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:RemoveUnnecessarySuppression", Justification = "introduced by Java.Interop.JniPeerMembers")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimming not supported.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass. Both come from _members, so they always
		/// describe the same type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:RemoveUnnecessarySuppression", Justification = "introduced by Java.Interop.JniPeerMembers")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimming not supported.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor that wraps an existing Java reference. GetObject uses it when it
		/// needs a managed peer for a handle returned by Java.
		/// </summary>
		internal DoubleVec3Init (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds a fresh Java DoubleVec3Init with its no-argument constructor, in two phases
		/// around SetHandle.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:RemoveUnnecessarySuppression", Justification = "Conditional generated code")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimming not supported.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DoubleVec3Init () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns if a handle is already attached, which avoids creating a second Java object
			// for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes GetType() so the Java object that gets allocated matches the actual
				// managed type, including any subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Attaches the new local reference before the Java constructor runs.
				// FinishCreateInstance needs a valid handle on this instance to invoke the
				// constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor on the object allocated above, which
				// completes creation.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Points this reader at offset _i in _bb through the Java __assign and returns the
		/// resulting DoubleVec3Init as a managed wrapper.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:RemoveUnnecessarySuppression", Justification = "Conditional generated code")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimming not supported.")]
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/DoubleVec3Init;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.DoubleVec3Init __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				// Two JNI values laid out as (ILjava/nio/ByteBuffer;) lists them: the int offset
				// in slot 0 and the buffer handle in slot 1.
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue (_i);
				// A null buffer becomes a zero handle and reaches the Java method as null.
				__a [1] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// InvokeAbstractObjectMethod dispatches virtually on the Java instance and returns
				// a local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/DoubleVec3Init;", this, __a);
				// The wrapper takes ownership of that local reference. The null-forgiving operator
				// only silences the nullable warning and adds no check.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.DoubleVec3Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps _bb reachable through the native call so that its Java handle is not
				// released before Java is done with it.
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Void form of __assign: it repositions this instance on offset _i of _bb and returns
		/// nothing.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:RemoveUnnecessarySuppression", Justification = "Conditional generated code")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimming not supported.")]
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue (_i);
				__a [1] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Uses the same argument layout as __assign but calls the void method with the
				// signature (ILjava/nio/ByteBuffer;)V.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __a);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Adds x to the table currently open in the builder. It is called after
		/// StartDoubleVec3Init and before EndDoubleVec3Init.
		/// </summary>
		[global::Android.Runtime.Register ("addX", "(Lcom/google/flatbuffers/FlatBufferBuilder;D)V", "")]
		public static unsafe void AddX (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, double x)
		{
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null builder becomes a zero handle. What happens after that is left to the
				// Java method.
				__a [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new global::Java.Interop.JniArgumentValue (x);
				_members.StaticMethods.InvokeVoidMethod ("addX.(Lcom/google/flatbuffers/FlatBufferBuilder;D)V", __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Adds y to the open table, with the same argument layout as AddX.
		/// </summary>
		[global::Android.Runtime.Register ("addY", "(Lcom/google/flatbuffers/FlatBufferBuilder;D)V", "")]
		public static unsafe void AddY (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, double y)
		{
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new global::Java.Interop.JniArgumentValue (y);
				_members.StaticMethods.InvokeVoidMethod ("addY.(Lcom/google/flatbuffers/FlatBufferBuilder;D)V", __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Adds z to the open table. The signature (Lcom/google/flatbuffers/FlatBufferBuilder;D)V
		/// gives two slots: the builder handle, then the double.
		/// </summary>
		[global::Android.Runtime.Register ("addZ", "(Lcom/google/flatbuffers/FlatBufferBuilder;D)V", "")]
		public static unsafe void AddZ (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, double z)
		{
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new global::Java.Interop.JniArgumentValue (z);
				_members.StaticMethods.InvokeVoidMethod ("addZ.(Lcom/google/flatbuffers/FlatBufferBuilder;D)V", __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Builds the whole table in one call and returns its int offset in the builder, which
		/// replaces the start, three adds and end sequence.
		/// </summary>
		[global::Android.Runtime.Register ("createDoubleVec3Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;DDD)I", "")]
		public static unsafe int CreateDoubleVec3Init (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, double x, double y, double z)
		{
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [4];
				__a [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new global::Java.Interop.JniArgumentValue (x);
				__a [2] = new global::Java.Interop.JniArgumentValue (y);
				__a [3] = new global::Java.Interop.JniArgumentValue (z);
				var __rm = _members.StaticMethods.InvokeInt32Method ("createDoubleVec3Init.(Lcom/google/flatbuffers/FlatBufferBuilder;DDD)I", __a);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Finishes the open table and returns its int offset in the builder, for use by whatever
		/// refers to this table afterward.
		/// </summary>
		[global::Android.Runtime.Register ("endDoubleVec3Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndDoubleVec3Init (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				__a [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("endDoubleVec3Init.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __a);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Returns a new wrapper for the root DoubleVec3Init of the buffer, which the Java side
		/// reads from the buffer it is given.
		/// </summary>
		[global::Android.Runtime.Register ("getRootAsDoubleVec3Init", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/DoubleVec3Init;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.DoubleVec3Init GetRootAsDoubleVec3Init (global::Java.Nio.ByteBuffer? _bb)
		{
			try {
					global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				__a [0] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsDoubleVec3Init.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/DoubleVec3Init;", __a);
				// Wraps the returned reference and takes ownership of the local reference, as the
				// other object-returning calls do.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.DoubleVec3Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Same as the one-argument overload, except that the caller supplies obj as an instance
		/// for the Java side to fill, which avoids creating a new object on every read.
		/// </summary>
		[global::Android.Runtime.Register ("getRootAsDoubleVec3Init", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/DoubleVec3Init;)Lcom/google/ar/schemas/sceneform/DoubleVec3Init;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.DoubleVec3Init GetRootAsDoubleVec3Init (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Sceneform.DoubleVec3Init? obj)
		{
			try {
					global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Each reference argument becomes a zero handle when it is null, independently of
				// the other.
				__a [1] = new global::Java.Interop.JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsDoubleVec3Init.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/DoubleVec3Init;)Lcom/google/ar/schemas/sceneform/DoubleVec3Init;", __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.DoubleVec3Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both managed arguments are kept alive, because both handles are used by the
				// native call.
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Opens a new DoubleVec3Init table in the builder. The matching EndDoubleVec3Init call
		/// closes it.
		/// </summary>
		[global::Android.Runtime.Register ("startDoubleVec3Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartDoubleVec3Init (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				__a [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod ("startDoubleVec3Init.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Returns the x double at the position this instance was placed on. It has no parameters,
		/// so the argument pointer is null.
		/// </summary>
		[global::Android.Runtime.Register ("x", "()D", "")]
		public unsafe double X ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod ("x.()D", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Returns the y double from the current buffer position, dispatched virtually on the Java
		/// object.
		/// </summary>
		[global::Android.Runtime.Register ("y", "()D", "")]
		public unsafe double Y ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod ("y.()D", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Returns the z double in the same way, so X, Y and Z all depend on the instance having
		/// been placed on a buffer first.
		/// </summary>
		[global::Android.Runtime.Register ("z", "()D", "")]
		public unsafe double Z ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod ("z.()D", this, null);
				return __rm;
			} finally {
			}
		}

	}
}
