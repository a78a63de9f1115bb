/*
 * Lets .NET code read and build a FlatBuffers table that has one string field, source, by
 * forwarding each call over JNI to the Java class. Reading starts in one of two ways:
 * GetRootAsModelPipelineSkeletonDef on a ByteBuffer, or __init or __assign with an offset. After
 * that, Source, SourceAsByteBuffer and SourceInByteBuffer read the field from that same buffer.
 * Writing uses a FlatBufferBuilder, either through StartModelPipelineSkeletonDef, AddSource and
 * EndModelPipelineSkeletonDef in that order or through the single CreateModelPipelineSkeletonDef
 * call, and these pass around int offsets into the builder. Every call shares the static _members,
 * which holds the Java class and resolves each method by name and JNI signature.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Com.Google.AR.Sceneform.Lullmodel;
using Com.Google.Flatbuffers;
using Java.Interop;
using Java.Lang;

namespace Com.Google.AR.Sceneform.Lullmodel {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineSkeletonDef']"
	[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/ModelPipelineSkeletonDef", DoNotGenerateAcw=true)]
	public sealed class ModelPipelineSkeletonDef : global::Com.Google.Flatbuffers.Table {

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members, so it is available without an
		/// instance; it hides the base class's own class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Gives the inherited Java.Lang.Object machinery this class's _members, so lookups resolve
		/// against this Java class and not the base table class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		/// <summary>
		/// Reports the Java class this wrapper is bound to, taken from the same _members as every
		/// other call.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// The managed type paired with that Java class in _members.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the passed reference. GetObject relies on this form when it turns a returned handle into
		/// a ModelPipelineSkeletonDef.
		/// </summary>
		internal ModelPipelineSkeletonDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineSkeletonDef']/constructor[@name='ModelPipelineSkeletonDef' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ModelPipelineSkeletonDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this wrapper, so the
			// constructor stops instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance creates the Java object for the runtime type. SetHandle then
				// binds its local reference to this wrapper. Only after that does
				// FinishCreateInstance complete construction, because it needs the handle to be in
				// place.
				JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineSkeletonDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ModelPipelineSkeletonDef;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.ModelPipelineSkeletonDef __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Binds this accessor to the table at offset _i inside _bb and returns the Java result
			// as a wrapper, so calls can be chained. A null buffer reaches Java as a null
			// reference.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Resolved by name plus JNI signature and dispatched on this object's Java
				// instance; TransferLocalRef lets the returned wrapper release the local
				// reference.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ModelPipelineSkeletonDef;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.ModelPipelineSkeletonDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the managed ByteBuffer wrapper reachable until the Java call returns, so
				// its handle stays valid for the whole call.
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineSkeletonDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Does the same binding as __assign but returns nothing. The offset and buffer set
			// here are what every later Source read uses.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineSkeletonDef']/method[@name='addSource' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("addSource", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddSource (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int sourceOffset)
		{
			// Writes the source field into the table currently open in builder. sourceOffset must
			// be an offset produced earlier by the same builder, and the call belongs between
			// StartModelPipelineSkeletonDef and EndModelPipelineSkeletonDef.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null builder is passed on as a Java null.
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (sourceOffset);
				_members.StaticMethods.InvokeVoidMethod ("addSource.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineSkeletonDef']/method[@name='createModelPipelineSkeletonDef' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("createModelPipelineSkeletonDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", "")]
		public static unsafe int CreateModelPipelineSkeletonDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int sourceOffset)
		{
			// Does start, add source and end in one call. It returns the int offset of the
			// finished table inside builder, which can then be stored in a parent table or used to
			// finish the buffer.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (sourceOffset);
				var __rm = _members.StaticMethods.InvokeInt32Method ("createModelPipelineSkeletonDef.(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineSkeletonDef']/method[@name='endModelPipelineSkeletonDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("endModelPipelineSkeletonDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndModelPipelineSkeletonDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Closes the table opened by StartModelPipelineSkeletonDef and returns the int offset
			// the Java side reports for it.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("endModelPipelineSkeletonDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineSkeletonDef']/method[@name='getRootAsModelPipelineSkeletonDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("getRootAsModelPipelineSkeletonDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ModelPipelineSkeletonDef;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.ModelPipelineSkeletonDef GetRootAsModelPipelineSkeletonDef (global::Java.Nio.ByteBuffer? _bb)
		{
			// Reads the root table offset stored at the buffer's current position and returns a
			// new accessor bound to it.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsModelPipelineSkeletonDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ModelPipelineSkeletonDef;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.ModelPipelineSkeletonDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineSkeletonDef']/method[@name='getRootAsModelPipelineSkeletonDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.sceneform.lullmodel.ModelPipelineSkeletonDef']]"
		[Register ("getRootAsModelPipelineSkeletonDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/ModelPipelineSkeletonDef;)Lcom/google/ar/sceneform/lullmodel/ModelPipelineSkeletonDef;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.ModelPipelineSkeletonDef GetRootAsModelPipelineSkeletonDef (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Sceneform.Lullmodel.ModelPipelineSkeletonDef? obj)
		{
			// Like the one-argument form, but passes obj along so the Java side can rebind an
			// existing accessor instead of allocating a new one.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsModelPipelineSkeletonDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/ModelPipelineSkeletonDef;)Lcom/google/ar/sceneform/lullmodel/ModelPipelineSkeletonDef;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.ModelPipelineSkeletonDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (_bb);
				// Both the buffer and the reused accessor must stay reachable until Java returns.
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineSkeletonDef']/method[@name='source' and count(parameter)=0]"
		[Register ("source", "()Ljava/lang/String;", "")]
		public unsafe string? Source ()
		{
			// Converts the Java string for the source field with JNIEnv.GetString, which also
			// releases the local reference; a Java null comes back as null.
			try {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("source.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineSkeletonDef']/method[@name='sourceAsByteBuffer' and count(parameter)=0]"
		[Register ("sourceAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? SourceAsByteBuffer ()
		{
			// Returns the source field's raw bytes as a ByteBuffer so the caller can avoid string
			// decoding; null if Java returns null.
			try {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("sourceAsByteBuffer.()Ljava/nio/ByteBuffer;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineSkeletonDef']/method[@name='sourceInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("sourceInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? SourceInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
		{
			// Like SourceAsByteBuffer, but hands the caller's _bb to the Java side for the result,
			// so one buffer can be reused across reads.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("sourceInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineSkeletonDef']/method[@name='startModelPipelineSkeletonDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("startModelPipelineSkeletonDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartModelPipelineSkeletonDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Opens a new table in builder. It must come before AddSource and
			// EndModelPipelineSkeletonDef, and FlatBuffers does not allow another table to be
			// started on the same builder until this one is ended.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod ("startModelPipelineSkeletonDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type and caches method lookups for every
		/// member. Static initialization runs before first use, so declaring it last does not
		/// matter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/lullmodel/ModelPipelineSkeletonDef", typeof (ModelPipelineSkeletonDef));
	}
}
