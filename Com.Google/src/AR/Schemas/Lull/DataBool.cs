/*
 * Exposes a Java FlatBuffers table with a single boolean field to .NET through JNI, with static
 * members for writing and instance members for reading. Writing follows a fixed order on one
 * FlatBufferBuilder: StartDataBool, then AddValue, then EndDataBool. The int that EndDataBool
 * returns is the table's offset, and CreateDataBool runs the same three steps in one call. Reading
 * starts from a ByteBuffer: GetRootAsDataBool wraps the root table, or __init and __assign place
 * an existing instance at a known table offset, after which Value reads the field. Every JNI
 * lookup goes through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Lull {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBool']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/lull/DataBool", DoNotGenerateAcw=true)]
	public sealed class DataBool : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// JNI handle of the Java class held by _members; ThresholdClass returns the same handle.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Identifies this binding's Java class and managed type to the base Java.Lang.Object
		/// plumbing, so member lookups resolve against this class.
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
		/// Wraps an existing Java object, as GetObject does for the results of the methods below;
		/// transfer decides whether the incoming reference is taken over or kept as a copy.
		/// </summary>
		internal DataBool (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DataBool () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero when the wrapper is being made for an object the Java side already created;
			// in that case no second Java instance is made.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// The new Java object's local reference is bound to this wrapper, which owns and
				// releases it, before FinishCreateInstance completes the ()V construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBool']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataBool;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.DataBool __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// __assign places this instance at table offset _i in _bb and returns it, so one
			// wrapper can be reused for many tables instead of allocating a new one per read.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataBool;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// The returned local reference goes to GetObject with TransferLocalRef, which
				// makes the resulting wrapper responsible for releasing it.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataBool> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the buffer wrapper alive until the Java call has returned, so finalization
				// cannot release its JNI reference mid-call; the same holds for each KeepAlive
				// below.
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBool']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Positions the instance like __assign but returns nothing.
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBool']/method[@name='addValue' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[Register ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool value)
		{
			// Writes the boolean field into the table opened by StartDataBool and must come before
			// EndDataBool. In FlatBuffers, a value equal to the field's schema default is normally
			// skipped unless the builder forces defaults, and Value then returns that default.
			const string __id = "addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBool']/method[@name='createDataBool' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[Register ("createDataBool", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)I", "")]
		public static unsafe int CreateDataBool (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool value)
		{
			// Shortcut for StartDataBool, AddValue and EndDataBool. FlatBuffers allows only one
			// open table at a time, so call this when no other table is in progress on builder. A
			// parent table or builder.Finish takes the returned offset.
			const string __id = "createDataBool.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBool']/method[@name='endDataBool' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("endDataBool", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndDataBool (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Closes the table opened by StartDataBool and returns its offset. For example, int
			// off = EndDataBool(b) followed by b.Finish(off) makes the buffer readable.
			const string __id = "endDataBool.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBool']/method[@name='getRootAsDataBool' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("getRootAsDataBool", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataBool;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.DataBool? GetRootAsDataBool (global::Java.Nio.ByteBuffer? _bb)
		{
			// Reads the root table offset stored at the buffer's current position and returns a
			// new wrapper for that table, so the position must point at the start of finished
			// FlatBuffers data.
			const string __id = "getRootAsDataBool.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/DataBool;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataBool> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBool']/method[@name='getRootAsDataBool' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.lull.DataBool']]"
		[Register ("getRootAsDataBool", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/DataBool;)Lcom/google/ar/schemas/lull/DataBool;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.DataBool? GetRootAsDataBool (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Lull.DataBool? obj)
		{
			// Same as the one-argument overload, but it positions and returns obj instead of
			// allocating a new Java object.
			const string __id = "getRootAsDataBool.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/DataBool;)Lcom/google/ar/schemas/lull/DataBool;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.DataBool> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBool']/method[@name='startDataBool' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("startDataBool", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartDataBool (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Opens a table on builder; only AddValue may follow before EndDataBool.
			const string __id = "startDataBool.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='DataBool']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Z", "")]
		public unsafe bool Value ()
		{
			// Reads the field from the table that GetRootAsDataBool, __init or __assign placed
			// this instance on.
			const string __id = "value.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Static lookup table shared by every member above, binding the Java class name to this
		/// managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/lull/DataBool", typeof (global::Com.Google.AR.Schemas.Lull.DataBool));
	}
}
