/*
 * Exposes a Java FlatBuffers struct class to managed code by turning each call into a JNI call on
 * the Java method named in its "name.signature" string, resolved through the static _members
 * cache. An instance wraps a Java object handle. That handle comes either from the parameterless
 * constructor or from the internal handle constructor, which is used when a Java result is
 * wrapped. X, Y, W and H read from whatever buffer position __assign or __init last set.
 * CreateRecti writes four ints through a builder and returns the builder's int result.
 */
#pragma warning disable 1591

namespace Com.Google.AR.Sceneform.Lullmodel {
	/// <java-name>
	/// com/google/ar/sceneform/lullmodel/Recti
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/Recti", DoNotGenerateAcw=true)]
	public sealed class Recti : global::Com.Google.Flatbuffers.Struct {
		/// <summary>
		/// Raw JNI class handle for the Java class, taken from the shared _members cache instead of
		/// being looked up again; new hides the base class member of the same name.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base peer machinery this class's member cache, so lookups made through the
		/// base resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This property and ThresholdType below report the Java class and managed type this
		/// wrapper is bound to, which the base class compares with an instance's runtime type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference when a JNI result becomes a Recti; transfer says
		/// whether the wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		internal Recti (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Recti () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, as when the peer was created
			// from the Java side, so no second Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Creates the Java object for this runtime type with the no-argument "()V"
				// constructor; SetHandle takes ownership of the returned local reference
				// (TransferLocalRef), and FinishCreateInstance completes construction.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/Recti;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Recti __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// Two JNI argument slots on the stack, filled in the Java parameter order (int,
			// ByteBuffer); a null buffer is sent as a zero handle, which Java sees as null.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (_i);
			__args [1] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			try {
				// Virtual Java call; the returned local reference is wrapped as a Recti and
				// released by TransferLocalRef, so a Java null comes back as null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/Recti;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Recti> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps _bb reachable until the native call has finished, since only its raw
				// handle was stored in the argument slot.
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Same argument marshalling as __assign, but calls the void Java method, so nothing is
		/// wrapped on return.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (_i);
			__args [1] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Static call with the builder handle first and then x, y, w, h in that order; for example
		/// 1, 2, 3, 4 land in slots 1 to 4 unchanged, and the int from Java is returned as is.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("createRecti", "(Lcom/google/flatbuffers/FlatBufferBuilder;IIII)I", "")]
		public static unsafe int CreateRecti (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int x, int y, int w, int h)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
			__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (x);
			__args [2] = new global::Java.Interop.JniArgumentValue (y);
			__args [3] = new global::Java.Interop.JniArgumentValue (w);
			__args [4] = new global::Java.Interop.JniArgumentValue (h);
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method ("createRecti.(Lcom/google/flatbuffers/FlatBufferBuilder;IIII)I", __args);
				return __rm;
			} finally {
				// Only builder is a managed object here; the four ints are copied into the slots
				// by value, so they need no keep-alive.
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Forwards to the Java method h with no arguments and returns its int; W, X and Y below do
		/// the same for w, x and y, each with an empty finally.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("h", "()I", "")]
		public unsafe int H ()
		{
			const string __id = "h.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
		[global::Android.Runtime.Register ("w", "()I", "")]
		public unsafe int W ()
		{
			const string __id = "w.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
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

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TrimmableTypeMap guard.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "TrimmableTypeMap guard.")]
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

		/// <summary>
		/// One cache per class, keyed by the Java class name and managed type; each
		/// "name.signature" string above is resolved against it at call time, so a string that does
		/// not match the Java signature exactly fails only when that member is called.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
		    new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/lullmodel/Recti", typeof (Recti));
	}
}
#pragma warning restore 1591
