/*
 * Wraps the Java FlatBuffers table class
 * com/google/ar/sceneform/lullmodel/ModelPipelineMaterialDef, whose two fields are a MaterialDef
 * subtable and a name override string, and sends every call across JNI. Reading starts with
 * GetRootAsModelPipelineMaterialDef, or with __assign/__init on an existing wrapper, which places
 * the table over a ByteBuffer; Material, NameOverride and the two NameOverride buffer accessors
 * then read fields from that position. Writing takes the static path:
 * StartModelPipelineMaterialDef, then AddMaterial and AddNameOverride, then
 * EndModelPipelineMaterialDef. CreateModelPipelineMaterialDef does all of that in one call. Every
 * method resolves its Java target through the shared static _members, keyed by a
 * name-plus-signature string.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Nio;

namespace Com.Google.AR.Sceneform.Lullmodel
{

	[global::Android.Runtime.RegisterAttribute("com/google/ar/sceneform/lullmodel/ModelPipelineMaterialDef", DoNotGenerateAcw=true)]
	public sealed class ModelPipelineMaterialDef : global::Com.Google.Flatbuffers.Table
	{
		/// <summary>
		/// Returns the JNI class handle that _members resolved for the Java class. ThresholdClass
		/// returns this same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding belongs to. The base uses them when it decides how to resolve
		/// members for instances of this type.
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
		/// Wraps a Java reference that already exists instead of creating one. transfer says
		/// whether this wrapper takes over the handle or only borrows it.
		/// </summary>
		internal ModelPipelineMaterialDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineMaterialDef']/constructor[@name='ModelPipelineMaterialDef' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ModelPipelineMaterialDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java peer is already bound to this wrapper, so the
			// constructor stops here and does not create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object through the no-argument constructor signature "()V".
				// Passing GetType() lets a managed subclass be created as its own registered Java
				// type.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the returned local reference so the wrapper holds the Java
				// object from now on. This must happen before FinishCreateInstance, which works on
				// this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineMaterialDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ModelPipelineMaterialDef;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.ModelPipelineMaterialDef? __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// The id string is the Java method name, a dot, then its JNI signature. _members uses
			// it to look up and cache the method. If it does not match the Java declaration
			// exactly, the lookup fails at runtime.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ModelPipelineMaterialDef;";
			// A null buffer is passed as a null JNI reference, and the Java method receives null.
			IntPtr native__bb = _bb == null ? IntPtr.Zero : _bb.Handle;
			try {
				// The arguments live on the stack for this one call, in the Java parameter order:
				// first the int position, then the buffer.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (native__bb);
				// Calls the method virtually on the Java object. In FlatBuffers, __assign points
				// the table at position _i inside _bb and returns the same table object.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Converts the returned local reference into a managed wrapper and takes ownership
				// of that reference. A null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.ModelPipelineMaterialDef> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the raw handle went to Java, so this keeps _bb alive, together with its
				// Java reference, until the call has returned.
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineMaterialDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Same call as __assign but with no return value. It re-points this wrapper at a new
			// position and buffer in place.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			IntPtr native__bb = _bb == null ? IntPtr.Zero : _bb.Handle;
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (native__bb);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineMaterialDef']/method[@name='addMaterial' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("addMaterial", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddMaterial (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int materialOffset)
		{
			// Records the offset of a MaterialDef that was already built in the same builder as
			// the material field of the table being built. Call it between
			// StartModelPipelineMaterialDef and EndModelPipelineMaterialDef.
			const string __id = "addMaterial.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			IntPtr native_builder = builder == null ? IntPtr.Zero : builder.Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_builder);
				__args [1] = new JniArgumentValue (materialOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineMaterialDef']/method[@name='addNameOverride' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("addNameOverride", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddNameOverride (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int nameOverrideOffset)
		{
			// Records the offset of a string already written to the same builder, for example by
			// the builder's CreateString, as the name override field. Like AddMaterial, it must
			// fall between Start and End.
			const string __id = "addNameOverride.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			IntPtr native_builder = builder == null ? IntPtr.Zero : builder.Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_builder);
				__args [1] = new JniArgumentValue (nameOverrideOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineMaterialDef']/method[@name='createModelPipelineMaterialDef' and count(parameter)=3 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("createModelPipelineMaterialDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;II)I", "")]
		public static unsafe int CreateModelPipelineMaterialDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int materialOffset, int name_overrideOffset)
		{
			// Builds the whole table in one call: start, both adds, end. Both offsets must come
			// from this builder and must be created before this call, because FlatBuffers cannot
			// nest the building of one object inside another.
			const string __id = "createModelPipelineMaterialDef.(Lcom/google/flatbuffers/FlatBufferBuilder;II)I";
			IntPtr native_builder = builder == null ? IntPtr.Zero : builder.Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_builder);
				__args [1] = new JniArgumentValue (materialOffset);
				__args [2] = new JniArgumentValue (name_overrideOffset);
				// The returned int is the builder offset of the finished table. A parent table
				// stores it, or it is passed to the builder's finish step.
				int __result = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __result;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineMaterialDef']/method[@name='endModelPipelineMaterialDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("endModelPipelineMaterialDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndModelPipelineMaterialDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Closes the table that StartModelPipelineMaterialDef opened and returns its offset,
			// which is used the same way as the result of CreateModelPipelineMaterialDef.
			const string __id = "endModelPipelineMaterialDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			IntPtr native_builder = builder == null ? IntPtr.Zero : builder.Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_builder);
				int __result = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __result;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineMaterialDef']/method[@name='getRootAsModelPipelineMaterialDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("getRootAsModelPipelineMaterialDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ModelPipelineMaterialDef;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.ModelPipelineMaterialDef? GetRootAsModelPipelineMaterialDef (global::Java.Nio.ByteBuffer? _bb)
		{
			// Reads the root table offset stored at the buffer's current position and returns a
			// new wrapper placed at that table. A buffer that was not written with this table as
			// its root gives meaningless field reads.
			const string __id = "getRootAsModelPipelineMaterialDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ModelPipelineMaterialDef;";
			IntPtr native__bb = _bb == null ? IntPtr.Zero : _bb.Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__bb);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.ModelPipelineMaterialDef> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineMaterialDef']/method[@name='getRootAsModelPipelineMaterialDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.sceneform.lullmodel.ModelPipelineMaterialDef']]"
		[Register ("getRootAsModelPipelineMaterialDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/ModelPipelineMaterialDef;)Lcom/google/ar/sceneform/lullmodel/ModelPipelineMaterialDef;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.ModelPipelineMaterialDef? GetRootAsModelPipelineMaterialDef (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Sceneform.Lullmodel.ModelPipelineMaterialDef? obj)
		{
			// This overload positions the caller-supplied obj instead of allocating a new Java
			// table object, and returns it. That lets a reader reuse one wrapper across many
			// buffers.
			const string __id = "getRootAsModelPipelineMaterialDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/ModelPipelineMaterialDef;)Lcom/google/ar/sceneform/lullmodel/ModelPipelineMaterialDef;";
			IntPtr native__bb = _bb == null ? IntPtr.Zero : _bb.Handle;
			IntPtr native_obj = obj == null ? IntPtr.Zero : obj.Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__bb);
				__args [1] = new JniArgumentValue (native_obj);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.ModelPipelineMaterialDef> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments went to Java only as raw handles, so both are kept alive until
				// the call ends.
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineMaterialDef']/method[@name='material' and count(parameter)=0]"
		[Register ("material", "()Lcom/google/ar/sceneform/lullmodel/MaterialDef;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.MaterialDef? Material ()
		{
			// Returns a new MaterialDef wrapper for the nested table. Following FlatBuffers
			// accessor behaviour, it is null when the field was never written.
			const string __id = "material.()Lcom/google/ar/sceneform/lullmodel/MaterialDef;";
			try {
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.MaterialDef> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineMaterialDef']/method[@name='material' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.lullmodel.MaterialDef']]"
		[Register ("material", "(Lcom/google/ar/sceneform/lullmodel/MaterialDef;)Lcom/google/ar/sceneform/lullmodel/MaterialDef;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.MaterialDef? Material (global::Com.Google.AR.Sceneform.Lullmodel.MaterialDef? obj)
		{
			// This overload points the supplied obj at the nested table instead of creating one,
			// so repeated reads do not allocate. If the field is absent, the result is null.
			const string __id = "material.(Lcom/google/ar/sceneform/lullmodel/MaterialDef;)Lcom/google/ar/sceneform/lullmodel/MaterialDef;";
			IntPtr native_obj = obj == null ? IntPtr.Zero : obj.Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_obj);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.MaterialDef> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineMaterialDef']/method[@name='nameOverride' and count(parameter)=0]"
		[Register ("nameOverride", "()Ljava/lang/String;", "")]
		public unsafe string? NameOverride ()
		{
			// Decodes the name override bytes into a Java string, then converts that into a .NET
			// string. If the field is absent, the result is null.
			const string __id = "nameOverride.()Ljava/lang/String;";
			try {
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineMaterialDef']/method[@name='nameOverrideAsByteBuffer' and count(parameter)=0]"
		[Register ("nameOverrideAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? NameOverrideAsByteBuffer ()
		{
			// Returns a ByteBuffer view of the string's bytes without decoding them, or null if
			// the field is absent.
			const string __id = "nameOverrideAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineMaterialDef']/method[@name='nameOverrideInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("nameOverrideInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? NameOverrideInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
		{
			// Same as NameOverrideAsByteBuffer, but the view is built over the caller-supplied
			// buffer _bb, which is kept alive until the call returns.
			const string __id = "nameOverrideInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			IntPtr native__bb = _bb == null ? IntPtr.Zero : _bb.Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__bb);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineMaterialDef']/method[@name='startModelPipelineMaterialDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("startModelPipelineMaterialDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartModelPipelineMaterialDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Opens a new table in the builder. Any MaterialDef or string whose offset will be
			// added must already be finished before this call, and EndModelPipelineMaterialDef
			// must close the table before another one is started.
			const string __id = "startModelPipelineMaterialDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			IntPtr native_builder = builder == null ? IntPtr.Zero : builder.Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_builder);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}
		/// <summary>
		/// Shared by every constructor, method and property in this class. The JNI class path must
		/// match the Java class exactly. Method lookups are cached here under the id strings used
		/// above.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/lullmodel/ModelPipelineMaterialDef", typeof (ModelPipelineMaterialDef));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands _members to the runtime so that calls made through the Java.Lang.Object base
			// resolve against this Java class.
			get { return _members; }
		}
	}
}
