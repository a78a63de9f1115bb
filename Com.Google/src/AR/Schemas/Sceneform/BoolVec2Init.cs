/*
 * Exposes a Java FlatBuffers table with two boolean fields to .NET, and each member forwards
 * through JNI to the Java method of the same name. Writing uses the static builder methods:
 * StartBoolVec2Init opens a table on a FlatBufferBuilder, AddX and AddY place the fields, and
 * EndBoolVec2Init returns the table's offset. CreateBoolVec2Init does all of that in one call.
 * Reading starts with GetRootAsBoolVec2Init or __assign, which bind an instance to a ByteBuffer
 * position, after which X and Y read the fields. Every call shares the cached JNI class and method
 * lookups held in _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec2Init']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/BoolVec2Init", DoNotGenerateAcw=true)]
	public sealed partial class BoolVec2Init : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Resolves the Java class and caches method IDs keyed by the "name.signature" strings used
		/// below, so later calls skip a fresh JNI lookup; every member of this class routes through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/BoolVec2Init", typeof (BoolVec2Init));

		/// <summary>
		/// The new modifier hides the base table class's class_ref, so callers get the JNI class
		/// handle of this Java type rather than the base one.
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
		/// Both threshold values come from _members, so they name the same Java class and managed
		/// type that the method lookups above resolve against.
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
		/// Wraps a Java object that already exists: transfer says whether this wrapper takes over
		/// the JNI reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer), and
		/// no Java constructor runs.
		/// </summary>
		internal BoolVec2Init (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec2Init']/constructor[@name='BoolVec2Init' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BoolVec2Init () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means base construction already attached a Java object, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split in two: StartCreateInstance makes the Java object for the
				// "()V" no-argument constructor, SetHandle adopts its local reference so this
				// wrapper owns it, and FinishCreateInstance completes construction using that
				// bound handle, which is why SetHandle has to sit between them.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec2Init']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/BoolVec2Init;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.BoolVec2Init __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/BoolVec2Init;";
			try {
				// The argument block lives on the stack only for this call; a null buffer is sent
				// as IntPtr.Zero, which Java receives as null.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Dispatches virtually on this Java object, which binds itself to offset _i in _bb
				// and returns a table object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper lookup, and
				// the ! declares the result non-null to callers.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.BoolVec2Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the buffer wrapper reachable until the JNI call returns, so it cannot be
				// finalized while Java still holds its handle.
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec2Init']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Same binding as __assign without a return value, so callers keep using their own
			// reference to this instance.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec2Init']/method[@name='addX' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addX", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddX (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool x)
		{
			// Z is the JNI code for a Java boolean; the managed bool is converted through
			// JniArgumentValue.
			const string __id = "addX.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (x);
				// Static call on the Java class that writes x into the table opened by
				// StartBoolVec2Init on the same builder, so it belongs between that call and
				// EndBoolVec2Init.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec2Init']/method[@name='addY' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addY", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddY (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool y)
		{
			// AddY follows the same placement rule as AddX: after StartBoolVec2Init and before
			// EndBoolVec2Init on the same builder.
			const string __id = "addY.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (y);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec2Init']/method[@name='createBoolVec2Init' and count(parameter)=3 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("createBoolVec2Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;ZZ)I", "")]
		public static unsafe int CreateBoolVec2Init (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool x, bool y)
		{
			const string __id = "createBoolVec2Init.(Lcom/google/flatbuffers/FlatBufferBuilder;ZZ)I";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				// For example, CreateBoolVec2Init(builder, true, false) replaces the four calls
				// StartBoolVec2Init, AddX(builder, true), AddY(builder, false) and
				// EndBoolVec2Init.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec2Init']/method[@name='endBoolVec2Init' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endBoolVec2Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndBoolVec2Init (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Closes the table opened by StartBoolVec2Init and returns its offset as an int.
			const string __id = "endBoolVec2Init.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec2Init']/method[@name='getRootAsBoolVec2Init' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsBoolVec2Init", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/BoolVec2Init;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.BoolVec2Init? GetRootAsBoolVec2Init (global::Java.Nio.ByteBuffer? _bb)
		{
			// Reads the root table offset from _bb at its current position and returns a wrapper
			// over a new Java table bound there.
			const string __id = "getRootAsBoolVec2Init.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/BoolVec2Init;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Unlike __assign, the result stays nullable, so a null Java return arrives as
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.BoolVec2Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec2Init']/method[@name='getRootAsBoolVec2Init' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.sceneform.BoolVec2Init']]"
		[global::Android.Runtime.Register ("getRootAsBoolVec2Init", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/BoolVec2Init;)Lcom/google/ar/schemas/sceneform/BoolVec2Init;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.BoolVec2Init? GetRootAsBoolVec2Init (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Sceneform.BoolVec2Init? obj)
		{
			// Passing obj lets the Java side bind and return that existing table instead of
			// allocating a new one.
			const string __id = "getRootAsBoolVec2Init.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/BoolVec2Init;)Lcom/google/ar/schemas/sceneform/BoolVec2Init;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : obj.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.BoolVec2Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec2Init']/method[@name='startBoolVec2Init' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startBoolVec2Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartBoolVec2Init (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Must run before AddX and AddY on this builder, since it opens the table whose fields
			// they fill.
			const string __id = "startBoolVec2Init.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec2Init']/method[@name='x' and count(parameter)=0]"
		[global::Android.Runtime.Register ("x", "()Z", "")]
		public unsafe bool X ()
		{
			// No arguments, so null is passed for the block; the value comes from the buffer this
			// instance was bound to by GetRootAsBoolVec2Init, __assign or __init.
			const string __id = "x.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec2Init']/method[@name='y' and count(parameter)=0]"
		[global::Android.Runtime.Register ("y", "()Z", "")]
		public unsafe bool Y ()
		{
			// Reads the second boolean field by the same route X uses for the first.
			const string __id = "y.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
}
