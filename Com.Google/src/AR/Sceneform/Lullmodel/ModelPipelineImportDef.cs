/*
 * Lets .NET code write and read a FlatBuffers table of model import settings by forwarding every
 * call through JNI to a Java class. The static Start, Add, Create and End methods write the table
 * into a FlatBufferBuilder. The instance readers return fields from a table that __init, __assign
 * or GetRootAsModelPipelineImportDef has pointed at a ByteBuffer. Each wrapper puts its arguments
 * in a stack-allocated JniArgumentValue array and calls the Java method through the shared
 * _members, keyed by a name-plus-signature id. Returned local references are then turned into
 * managed values. When writing, create the strings and the target-mesh vector first, then either
 * call CreateModelPipelineImportDef with their offsets or open the table, add fields and close it.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

using Com.Google.Flatbuffers;
using Java.Nio;
using System.Diagnostics.CodeAnalysis;

namespace Com.Google.AR.Sceneform.Lullmodel {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']"
	[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/ModelPipelineImportDef", DoNotGenerateAcw=true)]
	public sealed partial class ModelPipelineImportDef : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Holds the JNI class reference and a cache of method ids for the Java class named in the
		/// string. Every wrapper below looks up its Java method here by its name-and-signature id,
		/// so this class name must match the Java class exactly or no method can be reached.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/lullmodel/ModelPipelineImportDef", typeof (ModelPipelineImportDef));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared peer type in _members. The handle
		/// belongs to that shared object, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's members rather than the base table's, so base-class calls on
			// this peer resolve against this Java class and its cached method ids.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Both threshold members name this class: the Java handle here and the managed type
			// below. Base-class code that checks them therefore sees ModelPipelineImportDef as the
			// type this peer was declared for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. transfer says whether the wrapper
		/// takes over the reference, as TransferLocalRef does, or leaves it with the caller. This
		/// is the constructor shape used when a returned reference needs a managed wrapper.
		/// </summary>
		internal ModelPipelineImportDef (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/constructor[@name='ModelPipelineImportDef' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ModelPipelineImportDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero here. A non-zero
			// handle means a Java object already backs this peer, and a second one must not be
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object through its no-argument constructor signature. Passing
				// GetType() lets a managed subclass be created against its own type rather than
				// this one.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the new local reference, so the wrapper keeps the object
				// alive across later calls. This has to happen before FinishCreateInstance, which
				// works on this peer's handle.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction of the Java object for this peer using the same
				// no-argument signature.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ModelPipelineImportDef;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.ModelPipelineImportDef __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// Lookup key made of the Java method name plus its JNI signature: an int and a
			// ByteBuffer in, a ModelPipelineImportDef out. Any mismatch with the Java method makes
			// the lookup fail when the method is called.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ModelPipelineImportDef;";
			try {
				// Argument slots live on the stack for this call only. Their order must follow the
				// signature, so the int goes in slot 0 and the buffer in slot 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null buffer is sent as a null Java reference. The cast reaches the Handle of
				// the Java object behind the ByteBuffer wrapper.
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Dispatched as a virtual Java call on this object, so it acts on this peer's
				// table rather than on a new one.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the Java object that comes back and releases the local reference that JNI
				// returned.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.ModelPipelineImportDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed buffer wrapper reachable until the Java call returns, so a
				// finalizer cannot release its Java reference while Java is still using it.
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// Points this accessor at the table found at position _i in _bb. After this call,
			// every reader below takes its fields from that buffer at that position.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// No value comes back; the Java object's state is changed in place, so later reads
				// on this peer see the new position.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='addAxisSystem' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("addAxisSystem", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddAxisSystem (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int axisSystem)
		{
			// Each Add method writes one field of the table under construction. It belongs only
			// between StartModelPipelineImportDef and EndModelPipelineImportDef on the same
			// builder.
			const string __id = "addAxisSystem.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Static call, so there is no this. A null builder is not rejected here; it is
				// sent as a null Java reference.
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (axisSystem);
				// Runs the static Java method on the class held by _members, with the builder in
				// slot 0 and the field value in slot 1.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The builder wrapper must outlive the JNI call, for the same reason the buffer is
				// kept alive in __assign.
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='addCmPerUnit' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float']]"
		[Register ("addCmPerUnit", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
		public static unsafe void AddCmPerUnit (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float cmPerUnit)
		{
			// Float fields travel as JNI floats without conversion. AddScale and AddSmoothingAngle
			// take the same path.
			const string __id = "addCmPerUnit.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (cmPerUnit);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='addEnsureVertexOrientationWNotZero' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[Register ("addEnsureVertexOrientationWNotZero", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddEnsureVertexOrientationWNotZero (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, bool ensureVertexOrientationWNotZero)
		{
			// A .NET bool becomes a JNI boolean here, and the same holds for the other Add methods
			// that take a bool.
			const string __id = "addEnsureVertexOrientationWNotZero.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (ensureVertexOrientationWNotZero);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='addFile' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("addFile", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddFile (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int fileOffset)
		{
			// fileOffset is not the text itself but the offset the builder returned when the
			// string was written. That string has to be in the builder before
			// StartModelPipelineImportDef, because FlatBuffers does not allow other objects to be
			// created while a table is open.
			const string __id = "addFile.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (fileOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='addFixInfacingNormals' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[Register ("addFixInfacingNormals", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddFixInfacingNormals (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, bool fixInfacingNormals)
		{
			const string __id = "addFixInfacingNormals.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (fixInfacingNormals);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='addFlattenHierarchyAndTransformVerticesToRootSpace' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[Register ("addFlattenHierarchyAndTransformVerticesToRootSpace", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddFlattenHierarchyAndTransformVerticesToRootSpace (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, bool flattenHierarchyAndTransformVerticesToRootSpace)
		{
			// The long name is passed through unchanged as a single boolean field; only the JNI id
			// string has to match the Java method name character for character.
			const string __id = "addFlattenHierarchyAndTransformVerticesToRootSpace.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (flattenHierarchyAndTransformVerticesToRootSpace);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='addFlipTextureCoordinates' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[Register ("addFlipTextureCoordinates", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddFlipTextureCoordinates (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, bool flipTextureCoordinates)
		{
			const string __id = "addFlipTextureCoordinates.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (flipTextureCoordinates);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='addMaxBoneWeights' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("addMaxBoneWeights", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddMaxBoneWeights (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int maxBoneWeights)
		{
			// A plain int value written straight into the open table. By contrast, the ints taken
			// by AddFile, AddName and AddTargetMeshes are offsets to objects already in the
			// builder.
			const string __id = "addMaxBoneWeights.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (maxBoneWeights);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='addMergeMaterials' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[Register ("addMergeMaterials", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddMergeMaterials (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, bool mergeMaterials)
		{
			const string __id = "addMergeMaterials.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (mergeMaterials);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='addName' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("addName", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddName (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int nameOffset)
		{
			// nameOffset, like fileOffset, must come from a string already written to this same
			// builder. On the reading side the value is returned by Name, NameAsByteBuffer and
			// NameInByteBuffer.
			const string __id = "addName.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (nameOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='addRecenter' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[Register ("addRecenter", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddRecenter (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, bool recenter)
		{
			const string __id = "addRecenter.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (recenter);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='addReportErrorsToStdout' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[Register ("addReportErrorsToStdout", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddReportErrorsToStdout (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, bool reportErrorsToStdout)
		{
			const string __id = "addReportErrorsToStdout.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (reportErrorsToStdout);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='addScale' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float']]"
		[Register ("addScale", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
		public static unsafe void AddScale (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float scale)
		{
			// Float value written as is. The matching reader, Scale, returns the stored float.
			const string __id = "addScale.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (scale);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='addSmoothingAngle' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float']]"
		[Register ("addSmoothingAngle", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
		public static unsafe void AddSmoothingAngle (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float smoothingAngle)
		{
			const string __id = "addSmoothingAngle.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (smoothingAngle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='addTargetMeshes' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("addTargetMeshes", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddTargetMeshes (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int targetMeshesOffset)
		{
			// targetMeshesOffset is the value returned by CreateTargetMeshesVector, or by closing
			// a vector opened with StartTargetMeshesVector. That vector must be finished before
			// this table is opened.
			const string __id = "addTargetMeshes.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (targetMeshesOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='addUseSpecularGlossinessTexturesIfPresent' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[Register ("addUseSpecularGlossinessTexturesIfPresent", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddUseSpecularGlossinessTexturesIfPresent (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, bool useSpecularGlossinessTexturesIfPresent)
		{
			const string __id = "addUseSpecularGlossinessTexturesIfPresent.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (useSpecularGlossinessTexturesIfPresent);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='axisSystem' and count(parameter)=0]"
		[Register ("axisSystem", "()I", "")]
		public unsafe int AxisSystem ()
		{
			// Instance readers take no arguments and read from the buffer and position set by
			// __init, __assign or GetRootAsModelPipelineImportDef. The no-argument constructor
			// sets no buffer.
			const string __id = "axisSystem.()I";
			try {
				// The Java int comes back directly as a .NET int; no local reference is involved,
				// so nothing needs releasing.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='cmPerUnit' and count(parameter)=0]"
		[Register ("cmPerUnit", "()F", "")]
		public unsafe float CmPerUnit ()
		{
			const string __id = "cmPerUnit.()F";
			try {
				// Read through a virtual Java call on this object and returned as a .NET float.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='createModelPipelineImportDef' and count(parameter)=17 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='float'] and parameter[6][@type='int'] and parameter[7][@type='float'] and parameter[8][@type='int'] and parameter[9][@type='boolean'] and parameter[10][@type='boolean'] and parameter[11][@type='boolean'] and parameter[12][@type='boolean'] and parameter[13][@type='boolean'] and parameter[14][@type='boolean'] and parameter[15][@type='float'] and parameter[16][@type='int'] and parameter[17][@type='boolean']]"
		[Register ("createModelPipelineImportDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;IIZFIFIZZZZZZFIZ)I", "")]
		public static unsafe int CreateModelPipelineImportDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int nameOffset, int fileOffset, bool recenter, float scale, int axis_system, float smoothing_angle, int max_bone_weights, bool report_errors_to_stdout, bool flip_texture_coordinates, bool flatten_hierarchy_and_transform_vertices_to_root_space, bool use_specular_glossiness_textures_if_present, bool fix_infacing_normals, bool ensure_vertex_orientation_w_not_zero, float cm_per_unit, int target_meshesOffset, bool merge_materials)
		{
			// Writes the whole table in one call. The slots below follow the signature
			// (Lbuilder;IIZFIFIZZZZZZFIZ)I: slots 1 and 2 hold string offsets, 3 a bool, 4 a
			// float, 5 an int, 6 a float, 7 an int, 8 to 13 six bools, 14 a float, 15 an offset
			// and 16 a bool. Swapping two arguments of the same type would still run but would
			// write the wrong fields.
			const string __id = "createModelPipelineImportDef.(Lcom/google/flatbuffers/FlatBufferBuilder;IIZFIFIZZZZZZFIZ)I";
			try {
				// Seventeen slots: the builder plus sixteen field values, matching the seventeen
				// parameters of the Java method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [17];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (nameOffset);
				__args [2] = new JniArgumentValue (fileOffset);
				__args [3] = new JniArgumentValue (recenter);
				__args [4] = new JniArgumentValue (scale);
				__args [5] = new JniArgumentValue (axis_system);
				__args [6] = new JniArgumentValue (smoothing_angle);
				__args [7] = new JniArgumentValue (max_bone_weights);
				__args [8] = new JniArgumentValue (report_errors_to_stdout);
				__args [9] = new JniArgumentValue (flip_texture_coordinates);
				__args [10] = new JniArgumentValue (flatten_hierarchy_and_transform_vertices_to_root_space);
				__args [11] = new JniArgumentValue (use_specular_glossiness_textures_if_present);
				__args [12] = new JniArgumentValue (fix_infacing_normals);
				__args [13] = new JniArgumentValue (ensure_vertex_orientation_w_not_zero);
				__args [14] = new JniArgumentValue (cm_per_unit);
				// This is the offset of a vector built earlier, not a count of meshes.
				__args [15] = new JniArgumentValue (target_meshesOffset);
				__args [16] = new JniArgumentValue (merge_materials);
				// The int result is the offset of the finished table inside the builder. It can be
				// stored in a parent table or passed to the builder when the buffer is finished.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='createTargetMeshesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int[]']]"
		[Register ("createTargetMeshesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateTargetMeshesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			// Writes the target-mesh vector in one call from string offsets the caller already
			// holds, and returns the vector's offset for AddTargetMeshes or
			// CreateModelPipelineImportDef.
			const string __id = "createTargetMeshesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
			// Copies the managed array into a new Java int array held by a local reference. This
			// happens before the try block, so an exception here leaves nothing for the finally
			// block to release.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				// The call receives the Java copy of the array, not the managed one.
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// When data is null, nothing is copied back and no reference is deleted.
				if (data != null) {
					// Copies the Java array back into data, so any change made on the Java side is
					// seen by the caller; if Java did not change it, data keeps the same values.
					JNIEnv.CopyArray (native_data, data);
					// Local references are limited within a JNI frame, so this one is released at
					// once instead of being left until the frame ends.
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (builder);
				// Keeps data reachable until the copy-back above has run.
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='endModelPipelineImportDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("endModelPipelineImportDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndModelPipelineImportDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Closes the table opened by StartModelPipelineImportDef and returns its offset. This
			// is the same kind of value that CreateModelPipelineImportDef returns.
			const string __id = "endModelPipelineImportDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='ensureVertexOrientationWNotZero' and count(parameter)=0]"
		[Register ("ensureVertexOrientationWNotZero", "()Z", "")]
		public unsafe bool EnsureVertexOrientationWNotZero ()
		{
			const string __id = "ensureVertexOrientationWNotZero.()Z";
			try {
				// Booleans come back as .NET bools through the same virtual-call pattern used by
				// the other readers.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='file' and count(parameter)=0]"
		[Register ("file", "()Ljava/lang/String;", "")]
		public unsafe string? File ()
		{
			const string __id = "file.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString turns the Java string into a .NET string and releases the local
				// reference. A null Java reference becomes null, which is why the return type is
				// nullable.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='fileAsByteBuffer' and count(parameter)=0]"
		[Register ("fileAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? FileAsByteBuffer ()
		{
			const string __id = "fileAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps whatever ByteBuffer Java returns, or gives null for a null reference. No
				// conversion to a .NET string takes place.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='fileInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("fileInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer FileInByteBuffer (global::Java.Nio.ByteBuffer _bb)
		{
			// Takes a buffer supplied by the caller and passes it to the Java method along with
			// this table.
			const string __id = "fileInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The trailing ! only silences the compiler's null warning and performs no check.
				// A null from Java therefore still reaches the caller as null.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='fixInfacingNormals' and count(parameter)=0]"
		[Register ("fixInfacingNormals", "()Z", "")]
		public unsafe bool FixInfacingNormals ()
		{
			const string __id = "fixInfacingNormals.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='flattenHierarchyAndTransformVerticesToRootSpace' and count(parameter)=0]"
		[Register ("flattenHierarchyAndTransformVerticesToRootSpace", "()Z", "")]
		public unsafe bool FlattenHierarchyAndTransformVerticesToRootSpace ()
		{
			const string __id = "flattenHierarchyAndTransformVerticesToRootSpace.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='flipTextureCoordinates' and count(parameter)=0]"
		[Register ("flipTextureCoordinates", "()Z", "")]
		public unsafe bool FlipTextureCoordinates ()
		{
			const string __id = "flipTextureCoordinates.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='getRootAsModelPipelineImportDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("getRootAsModelPipelineImportDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ModelPipelineImportDef;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.ModelPipelineImportDef GetRootAsModelPipelineImportDef (global::Java.Nio.ByteBuffer _bb)
		{
			// Entry point for reading: returns a table peer for the root object of the buffer,
			// starting at the buffer's current position as FlatBuffers root access does.
			const string __id = "getRootAsModelPipelineImportDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ModelPipelineImportDef;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Static Java call with the buffer as its only argument; the object it returns is
				// wrapped below.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.ModelPipelineImportDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='getRootAsModelPipelineImportDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.sceneform.lullmodel.ModelPipelineImportDef']]"
		[Register ("getRootAsModelPipelineImportDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/ModelPipelineImportDef;)Lcom/google/ar/sceneform/lullmodel/ModelPipelineImportDef;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.ModelPipelineImportDef GetRootAsModelPipelineImportDef (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Sceneform.Lullmodel.ModelPipelineImportDef? obj)
		{
			// Overload that also passes an existing peer for the Java side to use. A null obj is
			// sent as a null Java reference; read from the returned object rather than assuming
			// obj was filled in.
			const string __id = "getRootAsModelPipelineImportDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/ModelPipelineImportDef;)Lcom/google/ar/sceneform/lullmodel/ModelPipelineImportDef;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : obj.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.ModelPipelineImportDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (_bb);
				// obj is kept alive as well, because its Java reference is one of the call's
				// arguments.
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='maxBoneWeights' and count(parameter)=0]"
		[Register ("maxBoneWeights", "()I", "")]
		public unsafe int MaxBoneWeights ()
		{
			const string __id = "maxBoneWeights.()I";
			try {
				// Returns the int written by AddMaxBoneWeights or by the max_bone_weights argument
				// of CreateModelPipelineImportDef.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='mergeMaterials' and count(parameter)=0]"
		[Register ("mergeMaterials", "()Z", "")]
		public unsafe bool MergeMaterials ()
		{
			const string __id = "mergeMaterials.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				// Reads the flag stored by AddMergeMaterials or by the last argument of
				// CreateModelPipelineImportDef.
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='name' and count(parameter)=0]"
		[Register ("name", "()Ljava/lang/String;", "")]
		public unsafe string? Name ()
		{
			const string __id = "name.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converted like File: the local reference is released, and a null Java reference
				// gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='nameAsByteBuffer' and count(parameter)=0]"
		[Register ("nameAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? NameAsByteBuffer ()
		{
			const string __id = "nameAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same as FileAsByteBuffer, but for the name field; a null result means Java
				// returned no buffer.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='nameInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("nameInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer NameInByteBuffer (global::Java.Nio.ByteBuffer _bb)
		{
			const string __id = "nameInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// As in FileInByteBuffer, the ! adds no null check.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='recenter' and count(parameter)=0]"
		[Register ("recenter", "()Z", "")]
		public unsafe bool Recenter ()
		{
			const string __id = "recenter.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				// Returns the flag set by AddRecenter or by slot 3 of
				// CreateModelPipelineImportDef.
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='reportErrorsToStdout' and count(parameter)=0]"
		[Register ("reportErrorsToStdout", "()Z", "")]
		public unsafe bool ReportErrorsToStdout ()
		{
			const string __id = "reportErrorsToStdout.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='scale' and count(parameter)=0]"
		[Register ("scale", "()F", "")]
		public unsafe float Scale ()
		{
			const string __id = "scale.()F";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				// Float returned unchanged from the Java call.
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='smoothingAngle' and count(parameter)=0]"
		[Register ("smoothingAngle", "()F", "")]
		public unsafe float SmoothingAngle ()
		{
			const string __id = "smoothingAngle.()F";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				// Returns the float stored by AddSmoothingAngle or by slot 6 of
				// CreateModelPipelineImportDef.
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='startModelPipelineImportDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("startModelPipelineImportDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartModelPipelineImportDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Opens a table on the builder. The strings and the target-mesh vector must already be
			// written; the Add calls can then follow in any order, and EndModelPipelineImportDef
			// closes the table.
			const string __id = "startModelPipelineImportDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='startTargetMeshesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("startTargetMeshesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartTargetMeshesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			// Opens a vector for numElems elements. FlatBuffers builds back to front, so the
			// elements are pushed last first and the vector is then closed with the builder's
			// end-vector call. For meshes with offsets a, b and c: start with 3, push c, b, a,
			// then end the vector and pass its offset to AddTargetMeshes.
			const string __id = "startTargetMeshesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='targetMeshes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("targetMeshes", "(I)Ljava/lang/String;", "")]
		public unsafe string? TargetMeshes (int j)
		{
			// j is a zero-based index into the target-mesh vector, valid from 0 to
			// TargetMeshesLength() - 1. For a vector of 3, j = 2 reads the last name.
			const string __id = "targetMeshes.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Converted like Name and File, so a null Java string becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='targetMeshesLength' and count(parameter)=0]"
		[Register ("targetMeshesLength", "()I", "")]
		public unsafe int TargetMeshesLength ()
		{
			// Number of strings in the target-mesh vector, which is the upper bound for the index
			// passed to TargetMeshes.
			const string __id = "targetMeshesLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelPipelineImportDef']/method[@name='useSpecularGlossinessTexturesIfPresent' and count(parameter)=0]"
		[Register ("useSpecularGlossinessTexturesIfPresent", "()Z", "")]
		public unsafe bool UseSpecularGlossinessTexturesIfPresent ()
		{
			const string __id = "useSpecularGlossinessTexturesIfPresent.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				// Returns the flag set by AddUseSpecularGlossinessTexturesIfPresent or by slot 11
				// of CreateModelPipelineImportDef.
				return __rm;
			} finally {
			}
		}

	}
}
