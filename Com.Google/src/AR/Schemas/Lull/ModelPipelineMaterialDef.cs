/*
 * Exposes a Java FlatBuffers table to .NET, holding a MaterialDef under "material" and a string
 * under "name override". Each member packs its arguments into JNI argument values and calls the
 * Java method with the same name and signature, found through the shared _members cache. To write
 * a table, create the material and the string on a FlatBufferBuilder first, then call
 * StartModelPipelineMaterialDef, the Add methods and EndModelPipelineMaterialDef, which returns
 * the table's offset; CreateModelPipelineMaterialDef does those steps in one call. To read, get a
 * table from GetRootAsModelPipelineMaterialDef, or place one with __assign or __init, and then
 * call Material and NameOverride, which read from that same buffer.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Lull
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineMaterialDef']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/lull/ModelPipelineMaterialDef", DoNotGenerateAcw=true)]
	public sealed class ModelPipelineMaterialDef : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Caches the JNI class reference and the method IDs looked up by name and signature string
		/// for the Java class named here. That name must match the Java type exactly, or resolution
		/// fails at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/lull/ModelPipelineMaterialDef", typeof (ModelPipelineMaterialDef));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same cache as ThresholdClass, so both
		/// give the same value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared cache to the base object so its lookups run against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base object which Java class and managed type
		/// this wrapper stands for; both come from _members so they stay in step.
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
		/// Wraps an existing Java object; transfer states whether the wrapper takes over the given
		/// reference. The runtime uses this path when it turns returned handles into wrappers.
		/// </summary>
		internal ModelPipelineMaterialDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineMaterialDef']/method[@name='&lt;init&gt;' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ModelPipelineMaterialDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor; it must match exactly for the
			// lookup to succeed.
			const string __id = "()V";

			// The base call leaves the handle at zero, so a non-zero handle means the runtime has
			// already bound this wrapper to a Java instance, and creating a second Java object
			// would leave it unbound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Creation has two stages: Start gets a reference to a new Java object for this
				// managed type, SetHandle binds the wrapper and takes over that local reference,
				// and Finish completes construction with the wrapper already bound. These three
				// lines must keep this order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineMaterialDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelPipelineMaterialDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.ModelPipelineMaterialDef __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				// The arguments live in a stack buffer that lasts only for this call; their count
				// and order must match the signature string, int first and ByteBuffer second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb);
				// Dispatched virtually on the Java object. In the FlatBuffers table pattern,
				// __assign calls __init and returns the same object, so the result normally maps
				// back to this wrapper.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelPipelineMaterialDef;", this, __args);
				// GetObject returns the wrapper already registered for that Java object when there
				// is one, and handles the local reference as TransferLocalRef requires.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelPipelineMaterialDef> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed buffer wrapper, and so its Java reference, alive until the
				// native call that used its handle has returned.
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineMaterialDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Points this table at byte position _i of _bb; every field accessor then reads
			// relative to that position. _i must therefore be the start of a table of this type,
			// not an arbitrary offset.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineMaterialDef']/method[@name='addMaterial' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addMaterial", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddMaterial (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int materialOffset)
		{
			// Adds the material field to the table the builder has open. materialOffset must come
			// from a MaterialDef finished on the same builder before StartModelPipelineMaterialDef
			// was called; an offset of 0 leaves the field out.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder);
				__args [1] = new JniArgumentValue (materialOffset);
				_members.StaticMethods.InvokeVoidMethod ("addMaterial.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineMaterialDef']/method[@name='addNameOverride' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addNameOverride", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddNameOverride (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int nameOverrideOffset)
		{
			// The same rule applies here: the offset must be that of a string created on this
			// builder before the table was started, and 0 leaves the field absent.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder);
				__args [1] = new JniArgumentValue (nameOverrideOffset);
				_members.StaticMethods.InvokeVoidMethod ("addNameOverride.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineMaterialDef']/method[@name='createModelPipelineMaterialDef' and count(parameter)=3 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("createModelPipelineMaterialDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;II)I", "")]
		public static unsafe int CreateModelPipelineMaterialDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int materialOffset, int name_overrideOffset)
		{
			// Does Start, both adds and End in one call and returns the new table's offset. A
			// caller can pass that offset to a parent table's add method or to the builder's
			// finish step.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (builder);
				__args [1] = new JniArgumentValue (materialOffset);
				__args [2] = new JniArgumentValue (name_overrideOffset);
				var __rm = _members.StaticMethods.InvokeInt32Method ("createModelPipelineMaterialDef.(Lcom/google/flatbuffers/FlatBufferBuilder;II)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineMaterialDef']/method[@name='endModelPipelineMaterialDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endModelPipelineMaterialDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndModelPipelineMaterialDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Closes the table opened by StartModelPipelineMaterialDef and returns its offset
			// within the builder; with no table open, the Java builder throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder);
				var __rm = _members.StaticMethods.InvokeInt32Method ("endModelPipelineMaterialDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineMaterialDef']/method[@name='getRootAsModelPipelineMaterialDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsModelPipelineMaterialDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelPipelineMaterialDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.ModelPipelineMaterialDef GetRootAsModelPipelineMaterialDef (global::Java.Nio.ByteBuffer? _bb)
		{
			// Reads the root table at the buffer's current position by adding the int stored there
			// to that position. For example, with position 0 and a stored value of 12, the table
			// starts at byte 12. As a side effect, the buffer's byte order is set to
			// little-endian.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsModelPipelineMaterialDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelPipelineMaterialDef;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelPipelineMaterialDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineMaterialDef']/method[@name='getRootAsModelPipelineMaterialDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.lull.ModelPipelineMaterialDef']]"
		[global::Android.Runtime.Register ("getRootAsModelPipelineMaterialDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/ModelPipelineMaterialDef;)Lcom/google/ar/schemas/lull/ModelPipelineMaterialDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.ModelPipelineMaterialDef GetRootAsModelPipelineMaterialDef (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Lull.ModelPipelineMaterialDef? obj)
		{
			// Works like the one-argument form but re-points obj instead of allocating a new Java
			// object, which saves allocations when reading many buffers. Both wrappers are kept
			// alive for the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb);
				__args [1] = new JniArgumentValue (obj);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsModelPipelineMaterialDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/ModelPipelineMaterialDef;)Lcom/google/ar/schemas/lull/ModelPipelineMaterialDef;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelPipelineMaterialDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineMaterialDef']/method[@name='material' and count(parameter)=0]"
		[global::Android.Runtime.Register ("material", "()Lcom/google/ar/schemas/lull/MaterialDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.MaterialDef? Material ()
		{
			// Returns null when the field is absent; otherwise returns a new MaterialDef placed at
			// the nested table inside the same buffer.
			const string __id = "material.()Lcom/google/ar/schemas/lull/MaterialDef;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.MaterialDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineMaterialDef']/method[@name='material' and count(parameter)=1 and parameter[1][@type='com.google.ar.schemas.lull.MaterialDef']]"
		[global::Android.Runtime.Register ("material", "(Lcom/google/ar/schemas/lull/MaterialDef;)Lcom/google/ar/schemas/lull/MaterialDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.MaterialDef? Material (global::Com.Google.AR.Schemas.Lull.MaterialDef? obj)
		{
			// Re-points obj at the nested table, so any earlier result held in obj now refers to
			// this material.
			const string __id = "material.(Lcom/google/ar/schemas/lull/MaterialDef;)Lcom/google/ar/schemas/lull/MaterialDef;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.MaterialDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineMaterialDef']/method[@name='nameOverride' and count(parameter)=0]"
		[global::Android.Runtime.Register ("nameOverride", "()Ljava/lang/String;", "")]
		public unsafe string? NameOverride ()
		{
			// The Java side decodes the string from the buffer's UTF-8 bytes, and this call
			// converts it to a .NET string; a missing field gives null.
			const string __id = "nameOverride.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineMaterialDef']/method[@name='nameOverrideAsByteBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("nameOverrideAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? NameOverrideAsByteBuffer ()
		{
			// Returns the name override's raw bytes as a buffer over the table's data, without
			// decoding, or null when the field is absent.
			const string __id = "nameOverrideAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineMaterialDef']/method[@name='nameOverrideInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("nameOverrideInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? NameOverrideInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
		{
			// Places the name override's bytes in the caller's buffer instead of creating a new
			// one; _bb is kept alive until the call returns.
			const string __id = "nameOverrideInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineMaterialDef']/method[@name='startModelPipelineMaterialDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startModelPipelineMaterialDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartModelPipelineMaterialDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Opens a new table on the builder. Nested objects and strings cannot be created while
			// it is open, so create them first, then add the fields, then call
			// EndModelPipelineMaterialDef.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder);
				_members.StaticMethods.InvokeVoidMethod ("startModelPipelineMaterialDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}
	}
}
