/*
 * Exposes a Java FlatBuffers table that holds model-import settings to .NET, so managed code can
 * both write such a table into a FlatBufferBuilder and read its fields back from a ByteBuffer. The
 * methods put their arguments into a stack-allocated JniArgumentValue array and call the matching
 * Java method through the shared _members cache, keyed by a "name.signature" string. Writing
 * follows the FlatBuffers order: first create the name and file strings and the target-meshes
 * vector, then call StartModelPipelineImportDef, the Add methods and EndModelPipelineImportDef,
 * and keep the int offset it returns. CreateModelPipelineImportDef does the same work in one call.
 * Reading starts with GetRootAsModelPipelineImportDef, __init or __assign on a buffer position,
 * after which the accessor methods return the stored values.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Google.AR.Schemas.Lull
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/lull/ModelPipelineImportDef", DoNotGenerateAcw=true)]
	public sealed class ModelPipelineImportDef : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Caches the JNI class reference for "com/google/ar/schemas/lull/ModelPipelineImportDef"
		/// and the method IDs looked up from it. Each method below finds its Java method by its
		/// __id string, which is the Java name, a dot and the JNI signature. If you edit an __id so
		/// it no longer matches a real Java method exactly, the lookup fails only when that call
		/// first runs, not when the code compiles.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/lull/ModelPipelineImportDef", typeof (ModelPipelineImportDef));

		/// <summary>
		/// Returns the JNI handle of this binding's own Java class. The "new" modifier hides the
		/// base table's member of the same name, so code that uses this type sees this class and
		/// not the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Reads the handle from _members, so it always agrees with the class used for the
				// method lookups.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands this type's member cache to the Java.Lang.Object base machinery. Without this
		/// override, runtime lookups for instances of this class would use the base table's members
		/// instead.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the same static instance every time. All wrappers of this type share one
			// cache.
			get { return _members; }
		}

		/// <summary>
		/// Tells the binding runtime which Java class this wrapper stands for. It is taken from
		/// _members, like class_ref, so the two cannot disagree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass. Together they pair this .NET type with its
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// takes over the JNI reference it is given. GetObject&lt;ModelPipelineImportDef&gt;, as
		/// used by __assign and GetRootAsModelPipelineImportDef, can use this constructor to wrap a
		/// returned Java object.
		/// </summary>
		internal ModelPipelineImportDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through its no-argument "()V" constructor and binds it to
		/// this wrapper. The base call starts out with no handle and with DoNotTransfer, so the
		/// base owns nothing yet.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ModelPipelineImportDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java peer is already attached. Returning early avoids
			// creating a second Java object for the same wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The finally block is empty because the constructor passes no managed arguments that
			// need to be kept alive.
			try {
				// StartCreateInstance creates the Java object for this.GetType() and returns its
				// local reference. The order of the next two calls matters: SetHandle must store
				// that reference (taking ownership through TransferLocalRef) before
				// FinishCreateInstance completes construction with the same "()V" signature on
				// this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelPipelineImportDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.ModelPipelineImportDef __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Calls Java __assign(int, ByteBuffer), which points this table at position _i inside
			// _bb and returns a ModelPipelineImportDef. The reference that comes back is turned
			// into a managed object by GetObject, which may wrap it in a new instance through the
			// activation constructor.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelPipelineImportDef;";
			try {
				// stackalloc keeps the two JNI arguments on the stack for this call only. This is
				// why the method is marked unsafe.
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (_i);
				// A null _bb is sent to Java as a null reference (IntPtr.Zero). Otherwise its JNI
				// handle is sent.
				__a [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// The "Abstract" invoke calls the method through the Java object's own class,
				// using the ID cached under __id.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				// TransferLocalRef lets GetObject take over and release the local reference Java
				// returned, so repeated calls don't pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelPipelineImportDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps _bb reachable until the Java call has returned. During the call only its
				// raw handle sits in __a, and a garbage collection at that moment could otherwise
				// finalize the wrapper and release the handle.
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Takes the same arguments as __assign but returns nothing. It repoints this wrapper
			// at position _i in _bb without creating or wrapping a second object.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (_i);
				__a [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// A void invoke: nothing comes back, so there is no local reference to release.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __a);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='addAxisSystem' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addAxisSystem", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddAxisSystem (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int axisSystem)
		{
			// Writes the int axis-system field into the table the builder currently has open. Like
			// the other Add methods, it belongs between StartModelPipelineImportDef and
			// EndModelPipelineImportDef on the same builder.
			const string __id = "addAxisSystem.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				// A null builder is passed to Java as a null reference. The wrapper itself does
				// not check it.
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new JniArgumentValue (axisSystem);
				// A static invoke: the method ID is resolved against the class in _members, and no
				// instance is involved.
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				// Keeps the builder wrapper alive while Java uses its handle, so the handle stays
				// valid until the call returns.
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='addCmPerUnit' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("addCmPerUnit", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
		public static unsafe void AddCmPerUnit (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, float cmPerUnit)
		{
			// Writes the float centimeters-per-unit field into the open table.
			const string __id = "addCmPerUnit.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// The float goes through the JNI float slot unchanged. Its signature letter is F.
				__a [1] = new JniArgumentValue (cmPerUnit);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='addEnsureVertexOrientationWNotZero' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addEnsureVertexOrientationWNotZero", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddEnsureVertexOrientationWNotZero (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool ensureVertexOrientationWNotZero)
		{
			// Writes one boolean option into the open table. The value is sent in the JNI boolean
			// slot (signature letter Z).
			const string __id = "addEnsureVertexOrientationWNotZero.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new JniArgumentValue (ensureVertexOrientationWNotZero);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='addFile' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addFile", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddFile (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int fileOffset)
		{
			// Stores the file field as an offset, not as text. fileOffset must come from a string
			// created earlier in the same builder, before StartModelPipelineImportDef, because
			// FlatBuffers does not allow building a string while a table is open.
			const string __id = "addFile.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new JniArgumentValue (fileOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='addFixInfacingNormals' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addFixInfacingNormals", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddFixInfacingNormals (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool fixInfacingNormals)
		{
			// Writes the boolean option for fixing in-facing normals into the open table.
			const string __id = "addFixInfacingNormals.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new JniArgumentValue (fixInfacingNormals);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='addFlattenHierarchyAndTransformVerticesToRootSpace' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addFlattenHierarchyAndTransformVerticesToRootSpace", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddFlattenHierarchyAndTransformVerticesToRootSpace (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool flattenHierarchyAndTransformVerticesToRootSpace)
		{
			// Writes the boolean option for flattening the hierarchy into the open table.
			const string __id = "addFlattenHierarchyAndTransformVerticesToRootSpace.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new JniArgumentValue (flattenHierarchyAndTransformVerticesToRootSpace);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='addFlipTextureCoordinates' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addFlipTextureCoordinates", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddFlipTextureCoordinates (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool flipTextureCoordinates)
		{
			// Writes the boolean option for flipping texture coordinates into the open table.
			const string __id = "addFlipTextureCoordinates.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new JniArgumentValue (flipTextureCoordinates);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='addMaxBoneWeights' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addMaxBoneWeights", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddMaxBoneWeights (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int maxBoneWeights)
		{
			// Writes the int maximum-bone-weights field. The wrapper passes the value through
			// without any range check.
			const string __id = "addMaxBoneWeights.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new JniArgumentValue (maxBoneWeights);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='addMergeMaterials' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addMergeMaterials", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddMergeMaterials (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool mergeMaterials)
		{
			// Writes the boolean option for merging materials into the open table.
			const string __id = "addMergeMaterials.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new JniArgumentValue (mergeMaterials);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='addName' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addName", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddName (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int nameOffset)
		{
			// Stores the name field as an offset, with the same rule as AddFile: create the string
			// in this builder before the table is opened.
			const string __id = "addName.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new JniArgumentValue (nameOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='addRecenter' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addRecenter", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddRecenter (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool recenter)
		{
			// Writes the boolean recenter option into the open table.
			const string __id = "addRecenter.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new JniArgumentValue (recenter);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='addReportErrorsToStdout' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addReportErrorsToStdout", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddReportErrorsToStdout (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool reportErrorsToStdout)
		{
			// Writes the boolean error-reporting option into the open table.
			const string __id = "addReportErrorsToStdout.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new JniArgumentValue (reportErrorsToStdout);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='addScale' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("addScale", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
		public static unsafe void AddScale (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, float scale)
		{
			// Writes the float scale field. The value is passed through unchanged.
			const string __id = "addScale.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new JniArgumentValue (scale);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='addSmoothingAngle' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("addSmoothingAngle", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
		public static unsafe void AddSmoothingAngle (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, float smoothingAngle)
		{
			// Writes the float smoothing-angle field. The value is passed through unchanged.
			const string __id = "addSmoothingAngle.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new JniArgumentValue (smoothingAngle);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='addTargetMeshes' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addTargetMeshes", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddTargetMeshes (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int targetMeshesOffset)
		{
			// Stores the target-meshes vector as an offset. That offset comes from
			// CreateTargetMeshesVector, or from StartTargetMeshesVector followed by ending the
			// vector on the builder, and either must be done before the table is opened.
			const string __id = "addTargetMeshes.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new JniArgumentValue (targetMeshesOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='addUseSpecularGlossinessTexturesIfPresent' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addUseSpecularGlossinessTexturesIfPresent", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddUseSpecularGlossinessTexturesIfPresent (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool useSpecularGlossinessTexturesIfPresent)
		{
			// Writes the boolean option for specular-glossiness textures into the open table.
			const string __id = "addUseSpecularGlossinessTexturesIfPresent.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new JniArgumentValue (useSpecularGlossinessTexturesIfPresent);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='axisSystem' and count(parameter)=0]"
		[global::Android.Runtime.Register ("axisSystem", "()I", "")]
		public unsafe int AxisSystem ()
		{
			// Reads the int axis-system field of the table that __init, __assign or
			// GetRootAsModelPipelineImportDef positioned. In FlatBuffers, a field the writer never
			// added reads back as its schema default instead of failing.
			const string __id = "axisSystem.()I";
			try {
				// No arguments are needed, so null goes in place of an argument array, and the
				// finally block has nothing to keep alive.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='cmPerUnit' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cmPerUnit", "()F", "")]
		public unsafe float CmPerUnit ()
		{
			// Reads the float centimeters-per-unit field, falling back to the schema default when
			// the field is absent.
			const string __id = "cmPerUnit.()F";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='createModelPipelineImportDef' and count(parameter)=17 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='float'] and parameter[6][@type='int'] and parameter[7][@type='float'] and parameter[8][@type='int'] and parameter[9][@type='boolean'] and parameter[10][@type='boolean'] and parameter[11][@type='boolean'] and parameter[12][@type='boolean'] and parameter[13][@type='boolean'] and parameter[14][@type='boolean'] and parameter[15][@type='float'] and parameter[16][@type='int'] and parameter[17][@type='boolean']]"
		[global::Android.Runtime.Register ("createModelPipelineImportDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;IIZFIFIZZZZZZFIZ)I", "")]
		public static unsafe int CreateModelPipelineImportDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int nameOffset, int fileOffset, bool recenter, float scale, int axis_system, float smoothing_angle, int max_bone_weights, bool report_errors_to_stdout, bool flip_texture_coordinates, bool flatten_hierarchy_and_transform_vertices_to_root_space, bool use_specular_glossiness_textures_if_present, bool fix_infacing_normals, bool ensure_vertex_orientation_w_not_zero, float cm_per_unit, int target_meshesOffset, bool merge_materials)
		{
			// Builds the whole table in one call and returns its offset. Before calling it, the
			// name and file strings and the target-meshes vector must already exist in this
			// builder, because their offsets are passed in as arguments.
			const string __id = "createModelPipelineImportDef.(Lcom/google/flatbuffers/FlatBufferBuilder;IIZFIFIZZZZZZFIZ)I";
			try {
				// Seventeen slots, and each index must match the parameter's position in the JNI
				// signature. Slot 0 is the builder (L), slots 1–2 are the name and file offsets
				// (I), slot 3 is recenter (Z) and slot 4 is scale (F). Swapping two slots of the
				// same type letter, such as two of the six booleans in slots 8–13, would still
				// call Java without error but store each value in the wrong field.
				var __a = stackalloc JniArgumentValue [17];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// These offsets only mean something inside the builder that produced them. Offsets
				// from another builder would point at unrelated data.
				__a [1] = new JniArgumentValue (nameOffset);
				__a [2] = new JniArgumentValue (fileOffset);
				__a [3] = new JniArgumentValue (recenter);
				__a [4] = new JniArgumentValue (scale);
				__a [5] = new JniArgumentValue (axis_system);
				__a [6] = new JniArgumentValue (smoothing_angle);
				__a [7] = new JniArgumentValue (max_bone_weights);
				__a [8] = new JniArgumentValue (report_errors_to_stdout);
				__a [9] = new JniArgumentValue (flip_texture_coordinates);
				__a [10] = new JniArgumentValue (flatten_hierarchy_and_transform_vertices_to_root_space);
				__a [11] = new JniArgumentValue (use_specular_glossiness_textures_if_present);
				__a [12] = new JniArgumentValue (fix_infacing_normals);
				__a [13] = new JniArgumentValue (ensure_vertex_orientation_w_not_zero);
				// Slot 14 is the second float parameter named in the signature after
				// smoothing_angle in slot 6. Slot 15 is the vector offset and slot 16 is the last
				// boolean, which closes "...FIZ" in the signature.
				__a [14] = new JniArgumentValue (cm_per_unit);
				__a [15] = new JniArgumentValue (target_meshesOffset);
				__a [16] = new JniArgumentValue (merge_materials);
				// The int returned is the finished table's offset. Callers pass it on, for example
				// to the builder's finish call or to the field of a parent table.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='createTargetMeshesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("createTargetMeshesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateTargetMeshesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int[]? data)
		{
			// Builds a vector from data, whose entries are offsets of strings already built in
			// this builder (TargetMeshes reads them back as strings). It returns the vector's
			// offset for use with AddTargetMeshes or as target_meshesOffset in
			// CreateModelPipelineImportDef.
			const string __id = "createTargetMeshesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
			// Copies data into a new Java int array before the try block, so the same local
			// reference is used for the call and in the cleanup.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				// Cleanup runs only when data is non-null. It copies the Java array back into
				// data, so any writes made on the Java side become visible, and then deletes the
				// local reference so repeated calls don't use up the JNI local-reference table.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (builder);
				// Keeps the managed array alive until the copy-back above has finished.
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='endModelPipelineImportDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endModelPipelineImportDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndModelPipelineImportDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Closes the table that StartModelPipelineImportDef opened on this builder and returns
			// its offset. It is the counterpart of the Start call, with the Add calls in between.
			const string __id = "endModelPipelineImportDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// The returned int is a builder offset, not a byte position in any ByteBuffer a
				// reader will use later.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='ensureVertexOrientationWNotZero' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ensureVertexOrientationWNotZero", "()Z", "")]
		public unsafe bool EnsureVertexOrientationWNotZero ()
		{
			// Reads the boolean flag for vertex orientation from the positioned table, falling
			// back to its schema default when the field is absent.
			const string __id = "ensureVertexOrientationWNotZero.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='file' and count(parameter)=0]"
		[global::Android.Runtime.Register ("file", "()Ljava/lang/String;", "")]
		public unsafe string? File ()
		{
			// Decodes the file string field into a .NET string. The result is nullable because the
			// Java method can return a null reference, for example when the field was never
			// written.
			const string __id = "file.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString with TransferLocalRef converts the Java string and releases its local
				// reference in the same step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='fileAsByteBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("fileAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? FileAsByteBuffer ()
		{
			// Returns the file string's bytes as a ByteBuffer instead of decoding them, so no .NET
			// string is allocated.
			const string __id = "fileAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='fileInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("fileInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? FileInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
		{
			// Like FileAsByteBuffer, except the caller supplies _bb, the ByteBuffer the Java
			// method is given to fill or reuse.
			const string __id = "fileInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				var __a = stackalloc JniArgumentValue [1];
				// A null _bb is passed through as a null reference. The outcome then depends on
				// the Java method.
				__a [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='fixInfacingNormals' and count(parameter)=0]"
		[global::Android.Runtime.Register ("fixInfacingNormals", "()Z", "")]
		public unsafe bool FixInfacingNormals ()
		{
			// Reads the boolean flag for fixing in-facing normals from the positioned table.
			const string __id = "fixInfacingNormals.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='flattenHierarchyAndTransformVerticesToRootSpace' and count(parameter)=0]"
		[global::Android.Runtime.Register ("flattenHierarchyAndTransformVerticesToRootSpace", "()Z", "")]
		public unsafe bool FlattenHierarchyAndTransformVerticesToRootSpace ()
		{
			// Reads the boolean flag for flattening the hierarchy from the positioned table.
			const string __id = "flattenHierarchyAndTransformVerticesToRootSpace.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='flipTextureCoordinates' and count(parameter)=0]"
		[global::Android.Runtime.Register ("flipTextureCoordinates", "()Z", "")]
		public unsafe bool FlipTextureCoordinates ()
		{
			// Reads the boolean flag for flipping texture coordinates from the positioned table.
			const string __id = "flipTextureCoordinates.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='getRootAsModelPipelineImportDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsModelPipelineImportDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelPipelineImportDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.ModelPipelineImportDef? GetRootAsModelPipelineImportDef (global::Java.Nio.ByteBuffer? _bb)
		{
			// Entry point for reading. _bb must hold a finished FlatBuffers buffer whose root is
			// this table, and the Java method finds the root from the buffer's current position.
			// The object returned is a new wrapper positioned on that root.
			const string __id = "getRootAsModelPipelineImportDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelPipelineImportDef;";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Static invoke: there is no instance yet, because this call is what produces one.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelPipelineImportDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='getRootAsModelPipelineImportDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.lull.ModelPipelineImportDef']]"
		[global::Android.Runtime.Register ("getRootAsModelPipelineImportDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/ModelPipelineImportDef;)Lcom/google/ar/schemas/lull/ModelPipelineImportDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.ModelPipelineImportDef? GetRootAsModelPipelineImportDef (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Lull.ModelPipelineImportDef? obj)
		{
			// Same as the one-argument overload, but also passes obj. The Java method can then
			// position obj instead of allocating a new object, and the result is still wrapped
			// through GetObject.
			const string __id = "getRootAsModelPipelineImportDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/ModelPipelineImportDef;)Lcom/google/ar/schemas/lull/ModelPipelineImportDef;";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// A null obj is sent as a null reference.
				__a [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelPipelineImportDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				// Both managed wrappers are kept alive because both of their raw handles sit in
				// __a during the call.
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='maxBoneWeights' and count(parameter)=0]"
		[global::Android.Runtime.Register ("maxBoneWeights", "()I", "")]
		public unsafe int MaxBoneWeights ()
		{
			// Reads the int maximum-bone-weights field, falling back to the schema default when it
			// is absent.
			const string __id = "maxBoneWeights.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='mergeMaterials' and count(parameter)=0]"
		[global::Android.Runtime.Register ("mergeMaterials", "()Z", "")]
		public unsafe bool MergeMaterials ()
		{
			// Reads the boolean flag for merging materials from the positioned table.
			const string __id = "mergeMaterials.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='name' and count(parameter)=0]"
		[global::Android.Runtime.Register ("name", "()Ljava/lang/String;", "")]
		public unsafe string? Name ()
		{
			// Decodes the name string field. It can return null, as File can.
			const string __id = "name.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The local reference is released as the string is converted, as in File.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='nameAsByteBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("nameAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? NameAsByteBuffer ()
		{
			// Returns the name's bytes as a ByteBuffer without decoding them.
			const string __id = "nameAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='nameInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("nameInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? NameInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
		{
			// Returns the name's bytes in the caller-supplied _bb, the counterpart of
			// FileInByteBuffer.
			const string __id = "nameInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='recenter' and count(parameter)=0]"
		[global::Android.Runtime.Register ("recenter", "()Z", "")]
		public unsafe bool Recenter ()
		{
			// Reads the boolean recenter flag from the positioned table.
			const string __id = "recenter.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='reportErrorsToStdout' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reportErrorsToStdout", "()Z", "")]
		public unsafe bool ReportErrorsToStdout ()
		{
			// Reads the boolean error-reporting flag from the positioned table.
			const string __id = "reportErrorsToStdout.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='scale' and count(parameter)=0]"
		[global::Android.Runtime.Register ("scale", "()F", "")]
		public unsafe float Scale ()
		{
			// Reads the float scale field, falling back to the schema default when it is absent.
			const string __id = "scale.()F";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='smoothingAngle' and count(parameter)=0]"
		[global::Android.Runtime.Register ("smoothingAngle", "()F", "")]
		public unsafe float SmoothingAngle ()
		{
			// Reads the float smoothing-angle field, falling back to the schema default when it is
			// absent.
			const string __id = "smoothingAngle.()F";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='startModelPipelineImportDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startModelPipelineImportDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartModelPipelineImportDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Opens a table in the builder. Every Add call until EndModelPipelineImportDef writes
			// into it. Strings and vectors that the table refers to must be built before this
			// call, not while the table is open.
			const string __id = "startModelPipelineImportDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='startTargetMeshesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("startTargetMeshesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartTargetMeshesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int numElems)
		{
			// The manual alternative to CreateTargetMeshesVector. It opens a vector of numElems
			// offsets. FlatBuffers expects the caller to add exactly that many string offsets in
			// reverse order (the last element first) and then end the vector on the builder to get
			// its offset.
			const string __id = "startTargetMeshesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// numElems is passed unchanged. For example, with 3, the caller then adds three
				// offsets before ending the vector.
				__a [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='targetMeshes' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("targetMeshes", "(I)Ljava/lang/String;", "")]
		public unsafe string? TargetMeshes (int j)
		{
			// Returns the j-th target-mesh string, where valid indices run from 0 to
			// TargetMeshesLength() − 1. For example, if the length is 3, then j can be 0, 1 or 2.
			// No bounds check happens on this side.
			const string __id = "targetMeshes.(I)Ljava/lang/String;";
			try {
				var __a = stackalloc JniArgumentValue [1];
				// j is sent in the JNI int slot as given, including negative values.
				__a [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				// Converts the string and releases its local reference. The result can be null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='targetMeshesLength' and count(parameter)=0]"
		[global::Android.Runtime.Register ("targetMeshesLength", "()I", "")]
		public unsafe int TargetMeshesLength ()
		{
			// Number of strings in the target-meshes vector. In FlatBuffers it is 0 when the
			// vector was never written, so a loop up to this count is a safe way to index
			// TargetMeshes.
			const string __id = "targetMeshesLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineImportDef']/method[@name='useSpecularGlossinessTexturesIfPresent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("useSpecularGlossinessTexturesIfPresent", "()Z", "")]
		public unsafe bool UseSpecularGlossinessTexturesIfPresent ()
		{
			// Reads the boolean flag for specular-glossiness textures from the positioned table.
			const string __id = "useSpecularGlossinessTexturesIfPresent.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
}
