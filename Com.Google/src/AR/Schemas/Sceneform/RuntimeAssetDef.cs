/*
 * Wraps a Java FlatBuffers table class so C# can both read and build a table with two int fields.
 * To read one, GetRootAsRuntimeAssetDef, or __init or __assign on an existing instance, points the
 * table at a position in a ByteBuffer, and RenderFlags and RenderPriority then call the Java
 * accessors for that position. To build one, the static methods all run on one FlatBufferBuilder
 * in a fixed order: StartRuntimeAssetDef, then AddRenderFlags and AddRenderPriority, then
 * EndRuntimeAssetDef, whose int result is the table's offset. CreateRuntimeAssetDef passes both
 * values in a single call. Every member forwards through the static _members table, which binds to
 * the Java class by its JNI name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform
{


	[global::Android.Runtime.RegisterAttribute("com/google/ar/schemas/sceneform/RuntimeAssetDef", DoNotGenerateAcw=true)]
	public sealed class RuntimeAssetDef : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Returns the JNI class handle held by _members, the same handle ThresholdClass returns.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating a new one; transfer decides
		/// whether this wrapper takes over that reference.
		/// </summary>
		internal RuntimeAssetDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
		public unsafe RuntimeAssetDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached before this body runs, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance yields the Java object for the no-argument constructor,
			// SetHandle binds it to this wrapper and takes the local reference, and
			// FinishCreateInstance then completes construction against this. The handle must be
			// set before the finish step, because that step works on this.
			var __created = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (
					__created.Handle,
					JniHandleOwnership.TransferLocalRef);
			Com.Google.AR.Schemas.Sceneform.RuntimeAssetDef._members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Positions the table at offset _i inside _bb and returns the Java result as a
		/// RuntimeAssetDef, so one instance can be reused to read many tables.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/RuntimeAssetDef;", "")]
		public unsafe Com.Google.AR.Schemas.Sceneform.RuntimeAssetDef? __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null buffer is sent as IntPtr.Zero, which Java receives as null.
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/RuntimeAssetDef;", this, __args);
				Com.Google.AR.Schemas.Sceneform.RuntimeAssetDef? __rsval;
				__rsval = global::Java.Lang.Object.GetObject<Com.Google.AR.Schemas.Sceneform.RuntimeAssetDef> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
				return __rsval;
			} finally {
				// KeepAlive keeps the wrapper for _bb reachable until the Java call has returned,
				// so its handle is not released in the middle of the call.
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Does the same positioning as __assign but returns nothing. It or __assign must run
		/// before RenderFlags or RenderPriority, because those accessors read at the stored buffer
		/// position.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		[global::Android.Runtime.RegisterAttribute("renderFlags", "()I", "")]
		public unsafe int RenderFlags ()
		{
			// InvokeAbstractInt32Method dispatches virtually on this object's Java instance, and
			// the int comes back directly with no reference to release.
			int __result = _members.InstanceMethods.InvokeAbstractInt32Method ("renderFlags.()I", this, null);
			return __result;
		}

		[global::Android.Runtime.RegisterAttribute("renderPriority", "()I", "")]
		public unsafe int RenderPriority ()
		{
			int __result = _members.InstanceMethods.InvokeAbstractInt32Method ("renderPriority.()I", this, null);
			return __result;
		}

		/// <summary>
		/// Must be called between StartRuntimeAssetDef and EndRuntimeAssetDef on the same builder;
		/// a null builder reaches Java as null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("addRenderFlags", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddRenderFlags (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int renderFlags)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (renderFlags);
				_members.StaticMethods.InvokeVoidMethod ("addRenderFlags.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute("addRenderPriority", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddRenderPriority (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int renderPriority)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (renderPriority);
				_members.StaticMethods.InvokeVoidMethod ("addRenderPriority.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Runs the start, both adds and the end in one call and returns the finished table's
		/// offset. For example, CreateRuntimeAssetDef(b, 5, 0) does the same as
		/// StartRuntimeAssetDef(b), AddRenderFlags(b, 5), AddRenderPriority(b, 0) and
		/// EndRuntimeAssetDef(b).
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("createRuntimeAssetDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;II)I", "")]
		public static unsafe int CreateRuntimeAssetDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int render_flags, int render_priority)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (render_flags);
				__args [2] = new JniArgumentValue (render_priority);
				int __result = _members.StaticMethods.InvokeInt32Method ("createRuntimeAssetDef.(Lcom/google/flatbuffers/FlatBufferBuilder;II)I", __args);
				return __result;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Closes the table opened by StartRuntimeAssetDef and returns its offset in the builder,
		/// which is the value a parent table or the buffer's finish step refers to.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("endRuntimeAssetDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndRuntimeAssetDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				int __result = _members.StaticMethods.InvokeInt32Method ("endRuntimeAssetDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __result;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Reads the root table offset at the buffer's current position and returns a table
		/// positioned there.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getRootAsRuntimeAssetDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/RuntimeAssetDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.RuntimeAssetDef? GetRootAsRuntimeAssetDef (global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __result = _members.StaticMethods.InvokeObjectMethod ("getRootAsRuntimeAssetDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/RuntimeAssetDef;", __args);
				global::Com.Google.AR.Schemas.Sceneform.RuntimeAssetDef? __rsval;
				__rsval = global::Java.Lang.Object.GetObject<Com.Google.AR.Schemas.Sceneform.RuntimeAssetDef> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
				return __rsval;
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Passes obj to Java so that obj can be positioned and returned instead of a new object.
		/// Both arguments are kept alive for the whole call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getRootAsRuntimeAssetDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/RuntimeAssetDef;)Lcom/google/ar/schemas/sceneform/RuntimeAssetDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.RuntimeAssetDef? GetRootAsRuntimeAssetDef (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Sceneform.RuntimeAssetDef? obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
				var __result = _members.StaticMethods.InvokeObjectMethod ("getRootAsRuntimeAssetDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/RuntimeAssetDef;)Lcom/google/ar/schemas/sceneform/RuntimeAssetDef;", __args);
				global::Com.Google.AR.Schemas.Sceneform.RuntimeAssetDef? __rsval;
				__rsval = global::Java.Lang.Object.GetObject<Com.Google.AR.Schemas.Sceneform.RuntimeAssetDef> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
				return __rsval;
			} finally {
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Opens a table on the builder; no other table may be started on that builder until
		/// EndRuntimeAssetDef is called.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("startRuntimeAssetDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartRuntimeAssetDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				_members.StaticMethods.InvokeVoidMethod ("startRuntimeAssetDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Set up once when the class initializes. Every call above finds its Java member through
		/// this table by a "name.signature" string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/RuntimeAssetDef", typeof (RuntimeAssetDef));
	}
}
