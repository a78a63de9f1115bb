/*
 * Wraps a Java FlatBuffers table class so C# code can build and read an axis-aligned box made of a
 * minimum and a maximum Vec3. Every member forwards to its Java counterpart through the shared
 * _members object, which finds each Java method by a "name.signature" string. Writing follows the
 * FlatBuffers builder order: StartSubmeshAabb, then AddMinPosition and AddMaxPosition, then
 * EndSubmeshAabb, which returns the table's offset. Reading starts from GetRootAsSubmeshAabb or
 * __init/__assign on a ByteBuffer, then MinPosition and MaxPosition.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Lullmodel {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='SubmeshAabb']"
	[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/SubmeshAabb", DoNotGenerateAcw=true)]
	public sealed class SubmeshAabb : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Shared by every instance and static call in this class; it binds the Java class name to
		/// this managed type so method lookups resolve against the right Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/lullmodel/SubmeshAabb", typeof (SubmeshAabb));

		/// <summary>
		/// Hides the base Table's class_ref so code using this type gets the JNI class handle of
		/// SubmeshAabb rather than that of the base class.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base peer machinery the same _members object, so inherited members resolve
			// methods on this Java class.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Gives the base class this type's Java class handle, which it uses for calls that
			// depend on the exact runtime class.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Gives the base class the managed type that goes with the Java class handle above.
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the reference or leaves it with the caller. GetObject relies on this constructor when it
		/// turns JNI results into SubmeshAabb wrappers.
		/// </summary>
		internal SubmeshAabb (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='SubmeshAabb']/constructor[@name='SubmeshAabb' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SubmeshAabb () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero handle here means a Java peer is
			// already attached and creating a second one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Starts building the Java object through its no-argument constructor, which is
				// what the "()V" signature names; a null argument list goes with that empty
				// signature.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the new local reference so the wrapper holds its own handle
				// and the local reference is not left behind.
				SetHandle (__id.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that now belongs to this wrapper,
				// completing the two-step creation.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='SubmeshAabb']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/SubmeshAabb;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.SubmeshAabb __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// The key is the Java method name, then a dot, then the JNI signature: an int and a
			// ByteBuffer in, a SubmeshAabb out. If the string does not match the Java declaration
			// exactly, the lookup fails at run time.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/SubmeshAabb;";
			try {
				// One slot for each parameter, filled in the same order as in the signature.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null buffer reaches Java as a null reference instead of making this line
				// throw.
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Dispatches virtually on this Java object and returns a raw JNI reference to the
				// SubmeshAabb that the Java side hands back.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Turns the local reference into a managed wrapper and takes ownership of it; a
				// Java null comes back as a C# null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.SubmeshAabb> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed buffer wrapper reachable until the JNI call has returned, so
				// its handle cannot be released while Java is still using it.
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='SubmeshAabb']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// Same argument layout as __assign, but the trailing V means nothing is returned, so
			// callers keep using this instance.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Points this Java object at position _i in _bb; the reads that follow use that
				// position.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='SubmeshAabb']/method[@name='addMaxPosition' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addMaxPosition", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddMaxPosition (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int maxPositionOffset)
		{
			// Static member, so no instance is involved; the int is an offset inside the builder
			// and is passed through unchanged.
			const string __id = "addMaxPosition.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// The builder's handle carries all the state of the buffer being written; a null
				// builder reaches Java as null.
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (maxPositionOffset);
				// Must fall between StartSubmeshAabb and EndSubmeshAabb on the same builder, as
				// the FlatBuffers builder requires for table fields.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='SubmeshAabb']/method[@name='addMinPosition' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addMinPosition", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddMinPosition (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int minPositionOffset)
		{
			// Mirrors AddMaxPosition except that the Java method writes the minimum corner.
			const string __id = "addMinPosition.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (minPositionOffset);
				// Either add call can come first, but both belong inside one Start/End pair on the
				// same builder.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='SubmeshAabb']/method[@name='endSubmeshAabb' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endSubmeshAabb", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndSubmeshAabb (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			const string __id = "endSubmeshAabb.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				// The int comes back directly with no wrapper to build, so no reference ownership
				// has to be handled here.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='SubmeshAabb']/method[@name='getRootAsSubmeshAabb' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsSubmeshAabb", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/SubmeshAabb;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.SubmeshAabb GetRootAsSubmeshAabb (global::Java.Nio.ByteBuffer _bb)
		{
			// Takes only a buffer and returns a new wrapper for the root table that the Java side
			// reads from it.
			const string __id = "getRootAsSubmeshAabb.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/SubmeshAabb;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// A static call, so Java is invoked on the class itself and no instance handle is
				// passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The reference the Java method returns becomes a managed wrapper that owns it; a
				// Java null becomes null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.SubmeshAabb> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='SubmeshAabb']/method[@name='getRootAsSubmeshAabb' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.sceneform.lullmodel.SubmeshAabb']]"
		[global::Android.Runtime.Register ("getRootAsSubmeshAabb", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/SubmeshAabb;)Lcom/google/ar/sceneform/lullmodel/SubmeshAabb;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.SubmeshAabb GetRootAsSubmeshAabb (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Sceneform.Lullmodel.SubmeshAabb obj)
		{
			// This overload also passes a SubmeshAabb in obj, which the Java side can fill in and
			// return instead of allocating a new one.
			const string __id = "getRootAsSubmeshAabb.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/SubmeshAabb;)Lcom/google/ar/sceneform/lullmodel/SubmeshAabb;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// A null obj is passed to Java as a null reference.
				__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.SubmeshAabb> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both managed arguments stay alive until Java has finished with their handles.
				GC.KeepAlive (_bb);
				GC.KeepAlive (obj);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='SubmeshAabb']/method[@name='maxPosition' and count(parameter)=0]"
		[global::Android.Runtime.Register ("maxPosition", "()Lcom/google/ar/sceneform/lullmodel/Vec3;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Vec3 MaxPosition ()
		{
			// The empty parameter list "()" is why no argument array is built and null is passed
			// below.
			const string __id = "maxPosition.()Lcom/google/ar/sceneform/lullmodel/Vec3;";
			try {
				// Reads the maximum corner from the table that this object was set up on by
				// __init, __assign or GetRootAsSubmeshAabb.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned Vec3 is wrapped as a managed object that owns its reference; a Java
				// null stays null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Vec3> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='SubmeshAabb']/method[@name='maxPosition' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.lullmodel.Vec3']]"
		[global::Android.Runtime.Register ("maxPosition", "(Lcom/google/ar/sceneform/lullmodel/Vec3;)Lcom/google/ar/sceneform/lullmodel/Vec3;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Vec3 MaxPosition (global::Com.Google.AR.Sceneform.Lullmodel.Vec3 obj)
		{
			// The obj overload lets the Java side write the result into a Vec3 the caller
			// supplies.
			const string __id = "maxPosition.(Lcom/google/ar/sceneform/lullmodel/Vec3;)Lcom/google/ar/sceneform/lullmodel/Vec3;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null obj reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Vec3> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='SubmeshAabb']/method[@name='minPosition' and count(parameter)=0]"
		[global::Android.Runtime.Register ("minPosition", "()Lcom/google/ar/sceneform/lullmodel/Vec3;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Vec3 MinPosition ()
		{
			// Reads the minimum corner; it needs the same prior set-up as MaxPosition.
			const string __id = "minPosition.()Lcom/google/ar/sceneform/lullmodel/Vec3;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Vec3> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='SubmeshAabb']/method[@name='minPosition' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.lullmodel.Vec3']]"
		[global::Android.Runtime.Register ("minPosition", "(Lcom/google/ar/sceneform/lullmodel/Vec3;)Lcom/google/ar/sceneform/lullmodel/Vec3;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Vec3 MinPosition (global::Com.Google.AR.Sceneform.Lullmodel.Vec3 obj)
		{
			// The obj overload of MinPosition, which passes a caller-supplied Vec3 to the Java
			// method.
			const string __id = "minPosition.(Lcom/google/ar/sceneform/lullmodel/Vec3;)Lcom/google/ar/sceneform/lullmodel/Vec3;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Vec3> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='SubmeshAabb']/method[@name='startSubmeshAabb' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startSubmeshAabb", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartSubmeshAabb (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Opens a new table on the builder; call it before either Add method and close it with
			// EndSubmeshAabb.
			const string __id = "startSubmeshAabb.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				// Only the builder's state changes; nothing is returned until EndSubmeshAabb gives
				// back the offset.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}
	}
}
