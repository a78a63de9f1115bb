/*
 * Exposes the Java FlatBuffers table class for a material definition to .NET by forwarding each
 * call through JNI; the managed side only marshals arguments and results. Reading starts with
 * GetRootAsMaterialDef on a ByteBuffer, after which Name, CompiledIndex, ParametersLength and
 * Parameters read that table's fields. __init and __assign repoint an existing wrapper at another
 * table offset. Writing uses the static builder helpers: the name string and parameters vector
 * offsets are made first, then either CreateMaterialDef in one call or StartMaterialDef, the Add
 * calls and EndMaterialDef, which returns the table's offset. Every call is resolved by a JNI
 * name-and-signature string through the shared _members cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform
{
	/// <summary>
	/// <para>A RenderableDefinition is an SDK artifact that encapsulates all of the
	///  logical structure for a renderable entity, with parameters, etc.
	/// 
	///  While the Builder can be used to create any material definition, these
	///  definitions ar not generic, and must correspond to the exact material as
	///  compiled which will be referenced in the runtime by material_id indices.
	///  Originally developed as a sort of proto-job description for the
	///  MatGen architecture, and then briefly used for materialLib.filamat
	///  generation.
	/// 
	///  Now used only for runtime material parsing by client code.</para>
	/// </summary>
	/// <java-name>com/google/ar/schemas/sceneform/MaterialDef</java-name>
	[global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/MaterialDef", DoNotGenerateAcw=true)]
	public sealed class MaterialDef : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Handle of the Java class object, taken from the same _members cache that all calls in
		/// this class use.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the binding base class this type's member cache, so method lookups resolve against
		/// this Java class rather than the base table class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Required by base type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the binding base which Java class and managed
			// type this wrapper stands for when it decides how to dispatch calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes ownership of
		/// the JNI reference or only borrows it.
		/// </summary>
		internal MaterialDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared, lazily filled cache of JNI class and method IDs for this Java class; every
		/// constructor and method below goes through it, keyed by its __id string.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ar/schemas/sceneform/MaterialDef", typeof (MaterialDef));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='MaterialDef']/constructor[@name='MaterialDef' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MaterialDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java object, returning here avoids
			// creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the no-argument constructor signature "()V"
				// without running the constructor yet.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes ownership of the new local reference, so Handle is set before
				// the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object just bound to this wrapper; the two-step
				// start/finish order must be kept.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='MaterialDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/MaterialDef;", "")]
		public unsafe new global::Com.Google.AR.Schemas.Sceneform.MaterialDef? __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// The name-plus-JNI-signature key under which the method ID is looked up and cached;
			// it must match the Java method exactly or the lookup fails at run time.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/MaterialDef;";
			try {
				var __a = stackalloc JniArgumentValue [2] {
					new JniArgumentValue (_i),
					new JniArgumentValue (_bb)
				};
				// Calls the Java method on this object's handle with the offset _i and buffer _bb;
				// the Java side returns the same table object, now pointed at that position.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				// Wraps the returned local reference and takes ownership of it; a null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.MaterialDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed buffer wrapper alive until the JNI call has returned, so its
				// Java reference cannot be released mid-call.
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='MaterialDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe new void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Like __assign but returns nothing; it only moves this wrapper to table offset _i in
			// _bb.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				var __a = stackalloc JniArgumentValue [2] {
					new JniArgumentValue (_i),
					new JniArgumentValue (_bb)
				};
				// Dispatches on the Java object; no managed override is consulted.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __a);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='MaterialDef']/method[@name='addCompiledIndex' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addCompiledIndex", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public unsafe static void AddCompiledIndex (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int compiledIndex)
		{
			// Writes the compiled index field into the table the builder currently has open, so it
			// is only valid between StartMaterialDef and EndMaterialDef.
			const string __id = "addCompiledIndex.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __a = stackalloc JniArgumentValue [2] {
					new JniArgumentValue (builder),
					new JniArgumentValue (compiledIndex)
				};
				// Static call: no instance handle is passed, only the builder and the value.
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				// The builder is the only reference-type argument, so it alone needs to be kept
				// alive for the call.
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='MaterialDef']/method[@name='addName' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addName", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public unsafe static void AddName (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int nameOffset)
		{
			// nameOffset must be an offset already returned by the builder for a string, created
			// before StartMaterialDef opened this table, since FlatBuffers does not allow building
			// a string while a table is open.
			const string __id = "addName.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __a = stackalloc JniArgumentValue [2] {
					new JniArgumentValue (builder),
					new JniArgumentValue (nameOffset)
				};
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='MaterialDef']/method[@name='addParameters' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addParameters", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public unsafe static void AddParameters (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int parametersOffset)
		{
			// parametersOffset is the offset of a finished vector, from CreateParametersVector or
			// from a StartParametersVector sequence ended on the builder.
			const string __id = "addParameters.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __a = stackalloc JniArgumentValue [2] {
					new JniArgumentValue (builder),
					new JniArgumentValue (parametersOffset)
				};
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='MaterialDef']/method[@name='compiledIndex' and count(parameter)=0]"
		[global::Android.Runtime.Register ("compiledIndex", "()I", "")]
		public unsafe int CompiledIndex ()
		{
			// Reads the compiled index field of the table this wrapper is positioned on.
			const string __id = "compiledIndex.()I";
			try {
				// Returns the Java int unchanged; no managed conversion is applied.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='MaterialDef']/method[@name='createMaterialDef' and count(parameter)=4 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("createMaterialDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;III)I", "")]
		public unsafe static int CreateMaterialDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int parametersOffset, int compiled_index, int nameOffset)
		{
			// One-call form of StartMaterialDef, the three Add calls and EndMaterialDef; the
			// argument order here is parameters, compiled index, then name, unlike the field
			// getters.
			const string __id = "createMaterialDef.(Lcom/google/flatbuffers/FlatBufferBuilder;III)I";
			try {
				var __a = stackalloc JniArgumentValue [4] {
					new JniArgumentValue (builder),
					new JniArgumentValue (parametersOffset),
					new JniArgumentValue (compiled_index),
					new JniArgumentValue (nameOffset)
				};
				// The returned int is the builder offset of the finished table, to be stored in a
				// parent table or passed to the builder's finish step.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='MaterialDef']/method[@name='createParametersVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("createParametersVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public unsafe static int CreateParametersVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int[]? data)
		{
			// data holds offsets of ParameterDef tables already built in the same builder.
			const string __id = "createParametersVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
			// Copies the managed array into a new Java int[] passed to the Java method in place of
			// the managed array.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				var __a = stackalloc JniArgumentValue [2] {
					new JniArgumentValue (builder),
					new JniArgumentValue (native_data)
				};
				// Returns the builder offset of the new vector; for data of {12, 40}, the vector
				// holds those two element offsets and the result is later passed to AddParameters
				// or CreateMaterialDef.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				// Copy-back and release of the Java array only happen when a managed array was
				// supplied.
				if (data != null) {
					// Copies the Java array back so any change the Java side made is visible in
					// data.
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					// Releases the local reference to the temporary Java array so repeated calls
					// in one JNI frame do not exhaust the local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (builder);
				// data is kept alive as well, since its contents are copied back in this finally
				// block.
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='MaterialDef']/method[@name='endMaterialDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endMaterialDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public unsafe static int EndMaterialDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Closes the table opened by StartMaterialDef and returns its offset; calling it
			// without a matching start leaves the builder in an invalid state.
			const string __id = "endMaterialDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				var __a = stackalloc JniArgumentValue [1] {
					new JniArgumentValue (builder)
				};
				// The int result is the table's offset inside the builder's buffer.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='MaterialDef']/method[@name='getRootAsMaterialDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsMaterialDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/MaterialDef;", "")]
		public unsafe static global::Com.Google.AR.Schemas.Sceneform.MaterialDef? GetRootAsMaterialDef (global::Java.Nio.ByteBuffer? _bb)
		{
			// Reads the table located by the root offset at the buffer's current position and
			// wraps it in a new object.
			const string __id = "getRootAsMaterialDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/MaterialDef;";
			try {
				var __a = stackalloc JniArgumentValue [1] {
					new JniArgumentValue (_bb)
				};
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				// Takes ownership of the returned local reference; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.MaterialDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='MaterialDef']/method[@name='getRootAsMaterialDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.sceneform.MaterialDef']]"
		[global::Android.Runtime.Register ("getRootAsMaterialDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/MaterialDef;)Lcom/google/ar/schemas/sceneform/MaterialDef;", "")]
		public unsafe static global::Com.Google.AR.Schemas.Sceneform.MaterialDef? GetRootAsMaterialDef (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Sceneform.MaterialDef? obj)
		{
			// Overload that lets the caller pass an existing MaterialDef for the Java side to
			// reposition instead of allocating a new one.
			const string __id = "getRootAsMaterialDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/MaterialDef;)Lcom/google/ar/schemas/sceneform/MaterialDef;";
			try {
				var __a = stackalloc JniArgumentValue [2] {
					new JniArgumentValue (_bb),
					new JniArgumentValue (obj)
				};
				// The result is the Java table object returned by the call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.MaterialDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='MaterialDef']/method[@name='name' and count(parameter)=0]"
		[global::Android.Runtime.Register ("name", "()Ljava/lang/String;", "")]
		public unsafe string? Name ()
		{
			// Reads the name field and decodes it as a Java string.
			const string __id = "name.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the Java string to a .NET string and frees the local reference; a
				// missing name in the table yields null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='MaterialDef']/method[@name='nameAsByteBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("nameAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? NameAsByteBuffer ()
		{
			// Returns the name's raw bytes as a ByteBuffer view instead of a decoded string.
			const string __id = "nameAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				// Same call pattern as Name, but the result is wrapped as a ByteBuffer rather than
				// converted to a string.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='MaterialDef']/method[@name='nameInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("nameInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? NameInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
		{
			// Variant that fills the caller-supplied buffer _bb with the name's bytes and returns
			// it.
			const string __id = "nameInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				var __a = stackalloc JniArgumentValue [1] {
					new JniArgumentValue (_bb)
				};
				// Passes _bb so the Java side can reuse it; the returned ByteBuffer is wrapped
				// afresh.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='MaterialDef']/method[@name='parameters' and count(parameter)=2 and parameter[1][@type='com.google.ar.schemas.sceneform.ParameterDef'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("parameters", "(Lcom/google/ar/schemas/sceneform/ParameterDef;I)Lcom/google/ar/schemas/sceneform/ParameterDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.ParameterDef? Parameters (global::Com.Google.AR.Schemas.Sceneform.ParameterDef? obj, int j)
		{
			// Reads element j of the parameters vector into obj on the Java side; valid j run from
			// 0 to ParametersLength() minus one, so with a length of 3 only 0, 1 and 2 are valid.
			const string __id = "parameters.(Lcom/google/ar/schemas/sceneform/ParameterDef;I)Lcom/google/ar/schemas/sceneform/ParameterDef;";
			try {
				var __a = stackalloc JniArgumentValue [2] {
					new JniArgumentValue (obj),
					new JniArgumentValue (j)
				};
				// The returned Java ParameterDef is wrapped anew, so the managed result need not
				// be the same object as obj.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.ParameterDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only obj is a reference argument here, so only it needs to be kept alive.
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='MaterialDef']/method[@name='parameters' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("parameters", "(I)Lcom/google/ar/schemas/sceneform/ParameterDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.ParameterDef? Parameters (int j)
		{
			// Allocating form of Parameters: a new ParameterDef object is created for element j.
			const string __id = "parameters.(I)Lcom/google/ar/schemas/sceneform/ParameterDef;";
			try {
				var __a = stackalloc JniArgumentValue [1] {
					new JniArgumentValue (j)
				};
				// Takes ownership of the returned local reference; a null Java result gives null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.ParameterDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='MaterialDef']/method[@name='parametersLength' and count(parameter)=0]"
		[global::Android.Runtime.Register ("parametersLength", "()I", "")]
		public unsafe int ParametersLength ()
		{
			// Number of entries in the parameters vector, the bound for the j passed to
			// Parameters.
			const string __id = "parametersLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='MaterialDef']/method[@name='startMaterialDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startMaterialDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public unsafe static void StartMaterialDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Opens a new table in the builder; the Add calls and EndMaterialDef must follow on
			// the same builder, and string or vector offsets must already exist.
			const string __id = "startMaterialDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				var __a = stackalloc JniArgumentValue [1] {
					new JniArgumentValue (builder)
				};
				// Static void call with the builder as its only argument.
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='MaterialDef']/method[@name='startParametersVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("startParametersVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public unsafe static void StartParametersVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int numElems)
		{
			// Begins a vector of numElems element offsets; with FlatBuffers the elements are then
			// added last to first and the vector is closed on the builder before AddParameters
			// uses its offset.
			const string __id = "startParametersVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __a = stackalloc JniArgumentValue [2] {
					new JniArgumentValue (builder),
					new JniArgumentValue (numElems)
				};
				// Static void call passing the builder and the element count.
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

	}
}
