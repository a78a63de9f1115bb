/*
 * Exposes three Java FlatBuffers table classes, DataVec2, DataVec3 and DataVec4, to C# through JNI
 * bindings. Each public member builds an array of JNI arguments, calls the Java method of the same
 * name through a shared static JniPeerMembers lookup, and wraps any returned Java reference as a
 * managed object. Reading starts with GetRootAs… or __assign/__init on a ByteBuffer, then Value.
 * Writing uses the builder order Start…, AddValue, End…, which yields a table offset. The three
 * classes differ only in their Java class name and in the Vec type that Value returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Lullmodel {
	/// <summary>
	/// Binds the managed type to the Java class named in the attribute. DoNotGenerateAcw=true means
	/// no Java callable wrapper is emitted, so the existing Java class is used as it stands. Being
	/// sealed, the type's GetType() in the constructor always resolves to DataVec2 itself.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/ar/sceneform/lullmodel/DataVec2", DoNotGenerateAcw=true)]
	public sealed class DataVec2 : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// JNI class handle of the Java DataVec2 class, taken from the shared _members lookup. It
		/// is declared new so that it hides the class_ref of the Table base type.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this type's own method and field lookup table, so that every call
		/// below resolves against the DataVec2 Java class rather than the base Table class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
		/// type this wrapper corresponds to. The runtime uses them when deciding how to dispatch
		/// calls on instances of this class.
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
		/// Wraps an existing Java object reference. The runtime uses this when a Java DataVec2
		/// comes back from a call, for example in GetObject. The transfer argument decides whether
		/// this wrapper takes ownership of the reference and later releases it.
		/// </summary>
		internal DataVec2 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Single static lookup shared by all instances. It caches the Java class and the method
		/// IDs that the string keys below resolve to, so each JNI method is looked up once and then
		/// reused.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/lullmodel/DataVec2", typeof (DataVec2));

		/// <summary>
		/// Creates a new Java DataVec2 and attaches it. The base call passes IntPtr.Zero with
		/// DoNotTransfer, so no Java object exists yet when this body starts running.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe DataVec2 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached at this point, the instance is already backed by a
			// Java object, and creating another one would leave two Java objects for a single
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the runtime type with the no-argument signature
				// "()V". This returns a local reference that has not yet been constructed.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Hands the local reference to this wrapper. TransferLocalRef lets the wrapper
				// convert it to its own reference and release the local one. This must happen
				// before FinishCreateInstance, which needs `this` to carry a valid handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that is now attached, completing
				// creation. If it throws, the handle has already been set on this wrapper.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Points this accessor at a table position _i inside _bb and returns the accessor itself,
		/// following the FlatBuffers convention. This lets one wrapper be reused across many tables
		/// without allocating a new one each time.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataVec2;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataVec2 __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			try {
				// Argument slots live on the stack for the duration of the call only. The order
				// must match the JNI signature "(ILjava/nio/ByteBuffer;)": slot 0 holds the int,
				// slot 1 holds the buffer reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null buffer is sent as a JNI null reference (IntPtr.Zero). It does not throw
				// here, so any failure surfaces on the Java side.
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// The key is the Java method name, a dot, then the JNI signature. The abstract
				// variant dispatches virtually on the Java object, so an override on the Java side
				// would be the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataVec2;", this, __args);
				// Turns the returned local reference into a managed DataVec2. TransferLocalRef
				// hands that reference to the wrapper so it is released once, and a JNI null
				// return yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataVec2> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed buffer wrapper reachable until the JNI call has returned.
				// Otherwise it could be collected mid-call and its handle freed while Java still
				// reads it.
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Same positioning step as __assign but returns nothing. Use it when the caller already
		/// holds the accessor and does not need it returned for chaining.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Static builder step that stores valueOffset as the table's value field. In FlatBuffers
		/// it belongs between StartDataVec2 and EndDataVec2 on the same builder. A null builder is
		/// passed to Java as a null reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int valueOffset)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (valueOffset);
				_members.StaticMethods.InvokeVoidMethod ("addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Closes the table opened by StartDataVec2 and returns the int offset Java reports for it
		/// within the builder's buffer. That offset is what a parent table or a finish call uses to
		/// refer to this table.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("endDataVec2", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndDataVec2 (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __result = _members.StaticMethods.InvokeInt32Method ("endDataVec2.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __result;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Reads the root table of a finished buffer and returns a new DataVec2 accessor for it.
		/// The buffer must contain a DataVec2 at its root for Value to be meaningful.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getRootAsDataVec2", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataVec2;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataVec2 GetRootAsDataVec2 (global::Java.Nio.ByteBuffer _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __result = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataVec2.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataVec2;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataVec2> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Same as the one-argument overload, but hands obj to Java as the accessor to position. By
		/// the FlatBuffers convention the returned object is obj itself, which spares an allocation
		/// when many buffers are read in turn.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getRootAsDataVec2", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/DataVec2;)Lcom/google/ar/sceneform/lullmodel/DataVec2;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataVec2 GetRootAsDataVec2 (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Sceneform.Lullmodel.DataVec2 obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __result = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataVec2.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/DataVec2;)Lcom/google/ar/sceneform/lullmodel/DataVec2;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataVec2> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both managed wrappers must stay alive until the call completes, because their
				// raw handles were copied into the argument slots.
				GC.KeepAlive (_bb);
				GC.KeepAlive (obj);
			}
		}
		/// <summary>
		/// Opens a new DataVec2 table on the builder. It must come before AddValue and EndDataVec2.
		/// Starting another table before ending this one breaks the FlatBuffers nesting rule, and
		/// the Java builder rejects that.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("startDataVec2", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartDataVec2 (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod ("startDataVec2.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Returns the Vec2 stored in the value field, read from the buffer position set by
		/// __assign, __init or GetRootAsDataVec2. It passes no arguments, so the args pointer is
		/// null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("value", "()Lcom/google/ar/sceneform/lullmodel/Vec2;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Vec2 Value ()
		{
			const string __id = "value.()Lcom/google/ar/sceneform/lullmodel/Vec2;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Vec2> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Overload that passes obj for Java to fill with the value field, in place of a fresh
		/// Vec2. The result is a wrapper for whatever reference Java returns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("value", "(Lcom/google/ar/sceneform/lullmodel/Vec2;)Lcom/google/ar/sceneform/lullmodel/Vec2;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Vec2 Value (global::Com.Google.AR.Sceneform.Lullmodel.Vec2 obj)
		{
			const string __id = "value.(Lcom/google/ar/sceneform/lullmodel/Vec2;)Lcom/google/ar/sceneform/lullmodel/Vec2;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Vec2> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// obj's handle was copied into the argument slot, so obj is kept reachable until
				// Java has returned.
				GC.KeepAlive (obj);
			}
		}
	}

	/// <summary>
	/// Binding for the Java DataVec3 table. It has the same shape and call order as DataVec2, and
	/// its Value returns Vec3.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/ar/sceneform/lullmodel/DataVec3", DoNotGenerateAcw=true)]
	public sealed class DataVec3 : global::Com.Google.Flatbuffers.Table {
		internal new static IntPtr class_ref {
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

		internal DataVec3 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Lookup table bound to the DataVec3 Java class. Its method keys would not match
		/// DataVec2's class even where the names are the same.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/lullmodel/DataVec3", typeof (DataVec3));

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe DataVec3 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already attached, the constructor stops here and no second Java
			// DataVec3 is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Positions this DataVec3 accessor at table offset _i in _bb and returns it. The argument
		/// slot order, int then buffer, mirrors the JNI signature.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataVec3;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataVec3 __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataVec3;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataVec3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Writes valueOffset into the value field of the DataVec3 table currently open on builder.
		/// It must run after StartDataVec3 and before EndDataVec3.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int valueOffset)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (valueOffset);
				_members.StaticMethods.InvokeVoidMethod ("addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Ends the open DataVec3 table and returns its offset in the builder, for a parent table
		/// or a finish step to reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("endDataVec3", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndDataVec3 (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __result = _members.StaticMethods.InvokeInt32Method ("endDataVec3.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __result;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Reads the root of a finished buffer as a DataVec3, returning a new accessor, or null if
		/// Java returns null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getRootAsDataVec3", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataVec3;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataVec3 GetRootAsDataVec3 (global::Java.Nio.ByteBuffer _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __result = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataVec3.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataVec3;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataVec3> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Accessor-reusing variant: obj is passed for Java to position, and both wrappers are kept
		/// alive until the call returns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getRootAsDataVec3", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/DataVec3;)Lcom/google/ar/sceneform/lullmodel/DataVec3;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataVec3 GetRootAsDataVec3 (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Sceneform.Lullmodel.DataVec3 obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __result = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataVec3.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/DataVec3;)Lcom/google/ar/sceneform/lullmodel/DataVec3;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataVec3> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
				GC.KeepAlive (obj);
			}
		}
		/// <summary>
		/// Begins a DataVec3 table on builder. This is the first step of the Start, AddValue, End
		/// sequence.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("startDataVec3", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartDataVec3 (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod ("startDataVec3.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Reads the value field as a Vec3 from the position this accessor was set to.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("value", "()Lcom/google/ar/sceneform/lullmodel/Vec3;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Vec3 Value ()
		{
			const string __id = "value.()Lcom/google/ar/sceneform/lullmodel/Vec3;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Vec3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Passes obj for reuse as the returned Vec3, and keeps it reachable until Java has filled
		/// and returned it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("value", "(Lcom/google/ar/sceneform/lullmodel/Vec3;)Lcom/google/ar/sceneform/lullmodel/Vec3;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Vec3 Value (global::Com.Google.AR.Sceneform.Lullmodel.Vec3 obj)
		{
			const string __id = "value.(Lcom/google/ar/sceneform/lullmodel/Vec3;)Lcom/google/ar/sceneform/lullmodel/Vec3;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Vec3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}
	}

	/// <summary>
	/// Binding for the Java DataVec4 table. It works like DataVec2 and DataVec3, except that Value
	/// returns Vec4.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/ar/sceneform/lullmodel/DataVec4", DoNotGenerateAcw=true)]
	public sealed class DataVec4 : global::Com.Google.Flatbuffers.Table {
		internal new static IntPtr class_ref {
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

		internal DataVec4 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Per-class lookup for the DataVec4 Java class, shared by every DataVec4 instance and
		/// every static call below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/lullmodel/DataVec4", typeof (DataVec4));

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe DataVec4 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already attached handle means a Java object exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Points this DataVec4 at table offset _i inside _bb. A null buffer reaches Java as a null
		/// reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataVec4;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataVec4 __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataVec4;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataVec4> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Positions the accessor in place without returning it. It takes the same int then buffer
		/// slot order as __assign.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Sets the value field of the DataVec4 table currently open on builder to valueOffset.
		/// Call it between StartDataVec4 and EndDataVec4.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int valueOffset)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (valueOffset);
				_members.StaticMethods.InvokeVoidMethod ("addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Finishes the DataVec4 table and returns the offset that Java reports for it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("endDataVec4", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndDataVec4 (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __result = _members.StaticMethods.InvokeInt32Method ("endDataVec4.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __result;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens the root DataVec4 of a finished buffer as a new accessor.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getRootAsDataVec4", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataVec4;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataVec4 GetRootAsDataVec4 (global::Java.Nio.ByteBuffer _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __result = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataVec4.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataVec4;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataVec4> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Root reader that passes obj for Java to position and return, keeping both wrappers alive
		/// across the call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getRootAsDataVec4", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/DataVec4;)Lcom/google/ar/sceneform/lullmodel/DataVec4;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataVec4 GetRootAsDataVec4 (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Sceneform.Lullmodel.DataVec4 obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __result = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataVec4.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/DataVec4;)Lcom/google/ar/sceneform/lullmodel/DataVec4;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataVec4> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
				GC.KeepAlive (obj);
			}
		}
		/// <summary>
		/// Starts a DataVec4 table. EndDataVec4 must follow on the same builder before another
		/// table is started.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("startDataVec4", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartDataVec4 (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod ("startDataVec4.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Reads the value field as a Vec4 at this accessor's current position.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("value", "()Lcom/google/ar/sceneform/lullmodel/Vec4;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Vec4 Value ()
		{
			const string __id = "value.()Lcom/google/ar/sceneform/lullmodel/Vec4;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Vec4> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Vec4 read that passes obj for Java to fill, keeping obj reachable until the call
		/// returns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("value", "(Lcom/google/ar/sceneform/lullmodel/Vec4;)Lcom/google/ar/sceneform/lullmodel/Vec4;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Vec4 Value (global::Com.Google.AR.Sceneform.Lullmodel.Vec4 obj)
		{
			const string __id = "value.(Lcom/google/ar/sceneform/lullmodel/Vec4;)Lcom/google/ar/sceneform/lullmodel/Vec4;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Vec4> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}
	}
}
