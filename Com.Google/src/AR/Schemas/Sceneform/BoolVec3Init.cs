/*
 * Binds a Java FlatBuffers table with three boolean fields, x, y and z, forwarding each member
 * through JNI to its Java counterpart. A table is written either by StartBoolVec3Init, then AddX,
 * AddY and AddZ, then EndBoolVec3Init, which returns its offset, or by CreateBoolVec3Init in one
 * call. Reading binds an instance to a ByteBuffer position through GetRootAsBoolVec3Init, __assign
 * or __init, and X, Y and Z then fetch the values. Every call goes through the static _members
 * cache, which holds the Java class and the method IDs keyed by name and signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec3Init']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/BoolVec3Init", DoNotGenerateAcw=true)]
	public sealed partial class BoolVec3Init : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// One cache per type; the string must match the Java class's internal name exactly, since
		/// every lookup below resolves methods on that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/BoolVec3Init", typeof (BoolVec3Init));

		/// <summary>
		/// Static JNI handle of the Java class; the new modifier keeps it separate from the base
		/// table class's own class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base peer code this class's cache, so its lookups use this Java class rather
		/// than the base table's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read _members, keeping them in agreement with the
		/// class and managed type the method IDs belong to.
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
		/// Activation path for wrapping a Java object that already exists; no Java constructor runs
		/// here.
		/// </summary>
		internal BoolVec3Init (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec3Init']/constructor[@name='BoolVec3Init' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BoolVec3Init () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If base construction already attached a Java object, this skips making another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance makes the Java object for the no-argument signature,
				// SetHandle takes ownership of its local reference, then FinishCreateInstance
				// completes the constructor against the now-bound handle; swapping the last two
				// would leave the finishing step with no handle.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec3Init']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/BoolVec3Init;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.BoolVec3Init __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Reading the key: __assign, then an int offset (I) and a buffer
			// (Ljava/nio/ByteBuffer;), returning this table class.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/BoolVec3Init;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// The cast selects the Java.Lang.Object Handle of the buffer; a null buffer
				// becomes IntPtr.Zero, which is Java null.
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned local reference is handed over with TransferLocalRef, and ! marks
				// the result as non-null for callers.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.BoolVec3Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Without this, the buffer wrapper could be finalized after its handle was read
				// but before Java finished using it.
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec3Init']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Rebinds this instance to offset _i in _bb with no return value; X, Y and Z read from
			// that position afterward.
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec3Init']/method[@name='addX' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addX", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddX (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool x)
		{
			// Static; writes x into the table opened by StartBoolVec3Init on the same builder and
			// must come before EndBoolVec3Init.
			const string __id = "addX.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (x);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The builder wrapper stays reachable through the JNI call for the same reason the
				// buffers do above.
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec3Init']/method[@name='addY' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addY", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddY (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool y)
		{
			// Same placement rule as AddX, between StartBoolVec3Init and EndBoolVec3Init.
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec3Init']/method[@name='addZ' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addZ", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddZ (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool z)
		{
			// Third field; together with AddX and AddY it fills the three slots of the open table,
			// one call each.
			const string __id = "addZ.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (z);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec3Init']/method[@name='createBoolVec3Init' and count(parameter)=4 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("createBoolVec3Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;ZZZ)I", "")]
		public static unsafe int CreateBoolVec3Init (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool x, bool y, bool z)
		{
			const string __id = "createBoolVec3Init.(Lcom/google/flatbuffers/FlatBufferBuilder;ZZZ)I";
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (z);
				// The int comes back directly, so this primitive result needs no reference
				// handling.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec3Init']/method[@name='endBoolVec3Init' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endBoolVec3Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndBoolVec3Init (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Closes the open table and returns its offset, which a parent table or the builder's
			// finish step uses to refer to it.
			const string __id = "endBoolVec3Init.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec3Init']/method[@name='getRootAsBoolVec3Init' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsBoolVec3Init", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/BoolVec3Init;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.BoolVec3Init? GetRootAsBoolVec3Init (global::Java.Nio.ByteBuffer? _bb)
		{
			// Reads the root offset at _bb's current position and wraps a newly created Java table
			// bound there.
			const string __id = "getRootAsBoolVec3Init.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/BoolVec3Init;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result stays nullable, so a null from Java shows up as null here.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.BoolVec3Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec3Init']/method[@name='getRootAsBoolVec3Init' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.sceneform.BoolVec3Init']]"
		[global::Android.Runtime.Register ("getRootAsBoolVec3Init", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/BoolVec3Init;)Lcom/google/ar/schemas/sceneform/BoolVec3Init;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.BoolVec3Init? GetRootAsBoolVec3Init (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Sceneform.BoolVec3Init? obj)
		{
			// Passing obj lets the Java side bind and return that existing table rather than a new
			// one.
			const string __id = "getRootAsBoolVec3Init.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/BoolVec3Init;)Lcom/google/ar/schemas/sceneform/BoolVec3Init;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : obj.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.BoolVec3Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
				// Both handles went to Java, so both wrappers stay reachable until the call ends.
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec3Init']/method[@name='startBoolVec3Init' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startBoolVec3Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartBoolVec3Init (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Opens the table on builder; AddX, AddY, AddZ and EndBoolVec3Init depend on this
			// having run first.
			const string __id = "startBoolVec3Init.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec3Init']/method[@name='x' and count(parameter)=0]"
		[global::Android.Runtime.Register ("x", "()Z", "")]
		public unsafe bool X ()
		{
			// A parameterless call passes null for the argument block; the value comes from the
			// buffer and offset this instance was bound to.
			const string __id = "x.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec3Init']/method[@name='y' and count(parameter)=0]"
		[global::Android.Runtime.Register ("y", "()Z", "")]
		public unsafe bool Y ()
		{
			// Same pattern as X, for the y field.
			const string __id = "y.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec3Init']/method[@name='z' and count(parameter)=0]"
		[global::Android.Runtime.Register ("z", "()Z", "")]
		public unsafe bool Z ()
		{
			// Reads z, the field BoolVec2Init does not have, by the same route as X and Y.
			const string __id = "z.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
}
