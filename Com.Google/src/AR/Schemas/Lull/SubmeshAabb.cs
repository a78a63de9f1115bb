/*
 * Lets managed code build and read SubmeshAabb FlatBuffers tables by forwarding each call over JNI
 * to the Java class com/google/ar/schemas/lull/SubmeshAabb; the table holds a minimum and a
 * maximum Vec3 position. Every method follows one pattern: pack the arguments into a
 * stack-allocated JniArgumentValue array, invoke the Java member by name and JNI signature through
 * the shared _members cache, wrap any returned reference as a managed peer, then keep the managed
 * arguments alive until the call returns. Writing follows the FlatBufferBuilder order:
 * StartSubmeshAabb, AddMinPosition and AddMaxPosition with offsets already written to the same
 * builder, then EndSubmeshAabb, whose int result is the table's offset. Reading starts from
 * GetRootAsSubmeshAabb on a ByteBuffer, or from __init/__assign on an existing instance, and then
 * calls MinPosition or MaxPosition.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Lull {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='SubmeshAabb']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/lull/SubmeshAabb", DoNotGenerateAcw=true)]
	public sealed class SubmeshAabb : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// JNI class handle taken from the shared _members cache, so it is valid only after that
		/// static field has been initialized.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the member cache for this Java type, so base-class
		/// lookups resolve against com/google/ar/schemas/lull/SubmeshAabb rather than a parent
		/// type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares against this class handle to decide whether an instance is exactly
		/// this Java type or a subclass when choosing how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; both come from the same _members entry, so the
		/// two stay paired.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// that reference or only borrows it.
		/// </summary>
		internal SubmeshAabb (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Single per-type cache of JNI class and method IDs; every method below resolves its
		/// target through this object using the __id string as key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/lull/SubmeshAabb", typeof (SubmeshAabb));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='SubmeshAabb']/constructor[@name='SubmeshAabb' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SubmeshAabb () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with IntPtr.Zero, so a non-zero handle here means a Java
			// peer was already attached during construction, and creating a second one would
			// orphan it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Allocates the Java object for the actual runtime type, which may be a derived
				// managed type, using the no-argument constructor signature "()V" (empty parameter
				// list, void result).
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Takes ownership of the new local reference so the wrapper holds the Java object
				// before its constructor body runs.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that SetHandle just bound; calling it
				// before SetHandle would leave this wrapper with no handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='SubmeshAabb']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/SubmeshAabb;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.SubmeshAabb __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/SubmeshAabb;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null buffer is sent to Java as a null reference (IntPtr.Zero); no managed-side
				// check rejects it.
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Dispatches on this instance's Java object; the result is a raw local reference
				// that must be wrapped or released.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned reference and takes over its local ref; in the FlatBuffers
				// Java convention the result is this same table repositioned at offset _i.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.SubmeshAabb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the buffer wrapper reachable until the JNI call ends, so collection cannot
				// release the Java reference while its raw handle is still in __args.
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='SubmeshAabb']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// Signature "(ILjava/nio/ByteBuffer;)V" matches __assign's parameters but returns
			// void, so callers keep using the current instance.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Repoints this instance at position _i of _bb; later MinPosition and MaxPosition
				// calls read from that buffer position.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='SubmeshAabb']/method[@name='addMaxPosition' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addMaxPosition", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddMaxPosition (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int maxPositionOffset)
		{
			// Static method, so it goes through StaticMethods with no instance; maxPositionOffset
			// must be an offset returned by the same builder.
			const string __id = "addMaxPosition.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (maxPositionOffset);
				// Records the field in the table that StartSubmeshAabb opened; calling it outside
				// a Start/End pair breaks the builder's table state.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='SubmeshAabb']/method[@name='addMinPosition' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addMinPosition", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddMinPosition (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int minPositionOffset)
		{
			// Same contract as AddMaxPosition but for the minimum corner; the order of the two Add
			// calls between Start and End is free.
			const string __id = "addMinPosition.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (minPositionOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='SubmeshAabb']/method[@name='endSubmeshAabb' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endSubmeshAabb", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndSubmeshAabb (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			const string __id = "endSubmeshAabb.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// A primitive result needs no wrapping, so nothing remains to release after the
				// call.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='SubmeshAabb']/method[@name='getRootAsSubmeshAabb' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsSubmeshAabb", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/SubmeshAabb;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.SubmeshAabb GetRootAsSubmeshAabb (global::Java.Nio.ByteBuffer _bb)
		{
			// Reads the root table from the buffer; in FlatBuffers the root offset is found at the
			// buffer's current position.
			const string __id = "getRootAsSubmeshAabb.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/SubmeshAabb;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Returns a fresh managed wrapper around the Java object that the single-argument
				// overload creates.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.SubmeshAabb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='SubmeshAabb']/method[@name='getRootAsSubmeshAabb' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.lull.SubmeshAabb']]"
		[global::Android.Runtime.Register ("getRootAsSubmeshAabb", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/SubmeshAabb;)Lcom/google/ar/schemas/lull/SubmeshAabb;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.SubmeshAabb GetRootAsSubmeshAabb (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Schemas.Lull.SubmeshAabb obj)
		{
			// Overload that passes an existing SubmeshAabb so the Java side can fill it in place
			// instead of allocating a new table object.
			const string __id = "getRootAsSubmeshAabb.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/SubmeshAabb;)Lcom/google/ar/schemas/lull/SubmeshAabb;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// A null obj is forwarded as a Java null; what the Java method does with it is
				// decided there, not here.
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.SubmeshAabb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments stay alive until the call finishes because both raw handles sit
				// in __args.
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='SubmeshAabb']/method[@name='maxPosition' and count(parameter)=0]"
		[global::Android.Runtime.Register ("maxPosition", "()Lcom/google/ar/schemas/lull/Vec3;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.Vec3 MaxPosition ()
		{
			// No-argument accessor; the null args pointer at the call below matches the empty
			// parameter list in "()Lcom/google/ar/schemas/lull/Vec3;".
			const string __id = "maxPosition.()Lcom/google/ar/schemas/lull/Vec3;";
			try {
				// Reads the max-position field from the buffer position set by __init, __assign or
				// GetRootAsSubmeshAabb.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Vec3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='SubmeshAabb']/method[@name='maxPosition' and count(parameter)=1 and parameter[1][@type='com.google.ar.schemas.lull.Vec3']]"
		[global::Android.Runtime.Register ("maxPosition", "(Lcom/google/ar/schemas/lull/Vec3;)Lcom/google/ar/schemas/lull/Vec3;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.Vec3 MaxPosition (global::Com.Google.AR.Schemas.Lull.Vec3 obj)
		{
			// Variant that takes a Vec3 to be filled, letting callers reuse one Vec3 across many
			// tables.
			const string __id = "maxPosition.(Lcom/google/ar/schemas/lull/Vec3;)Lcom/google/ar/schemas/lull/Vec3;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Vec3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the caller's Vec3 wrapper alive until the Java call has finished using its
				// handle.
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='SubmeshAabb']/method[@name='minPosition' and count(parameter)=0]"
		[global::Android.Runtime.Register ("minPosition", "()Lcom/google/ar/schemas/lull/Vec3;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.Vec3 MinPosition ()
		{
			const string __id = "minPosition.()Lcom/google/ar/schemas/lull/Vec3;";
			try {
				// Wraps the result with TransferLocalRef, so this wrapper owns and later releases
				// the JNI local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Vec3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='SubmeshAabb']/method[@name='minPosition' and count(parameter)=1 and parameter[1][@type='com.google.ar.schemas.lull.Vec3']]"
		[global::Android.Runtime.Register ("minPosition", "(Lcom/google/ar/schemas/lull/Vec3;)Lcom/google/ar/schemas/lull/Vec3;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.Vec3 MinPosition (global::Com.Google.AR.Schemas.Lull.Vec3 obj)
		{
			// Mirrors the one-argument MaxPosition, but reads the min-position field.
			const string __id = "minPosition.(Lcom/google/ar/schemas/lull/Vec3;)Lcom/google/ar/schemas/lull/Vec3;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.Vec3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same lifetime guard as in MaxPosition (Vec3 obj): the handle in __args must stay
				// valid for the whole call.
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='SubmeshAabb']/method[@name='startSubmeshAabb' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startSubmeshAabb", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartSubmeshAabb (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Opens a new table on the builder; field offsets passed to the Add methods must
			// already exist in the builder before this call.
			const string __id = "startSubmeshAabb.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Void static call; the builder now holds an open table until EndSubmeshAabb
				// closes it.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

	}
}
