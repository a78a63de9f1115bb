/*
 * Exposes a Java FlatBuffers table class to .NET through JNI. Each method copies its arguments
 * into a stack-allocated JniArgumentValue array and calls the matching Java method, found by the
 * name-and-signature string in its __id constant, through the shared static _members table.
 * Instance readers decode a table held in a ByteBuffer, which is reached with
 * GetRootAsModelInstanceDef or positioned with __init and __assign, and return scalars, nested
 * table wrappers, byte buffers or vector lengths. Static writers drive a FlatBufferBuilder: first
 * build vectors with Create*Vector or Start*Vector, then open the table with
 * StartModelInstanceDef, fill it with Add* calls using the offsets those vectors returned, and
 * close it with EndModelInstanceDef, or do all of it at once with CreateModelInstanceDef. Managed
 * wrappers of Java objects passed in are kept alive until each call returns, and returned
 * references are wrapped by taking over the JNI local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Lull {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelInstanceDef']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/lull/ModelInstanceDef", DoNotGenerateAcw=true)]
	public sealed partial class ModelInstanceDef : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer type held by _members; it is the
		/// same handle that ThresholdClass returns further down.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer tells the base
		/// class how to treat javaReference: take over a local reference, copy it, or leave it
		/// alone. The body is empty because the base constructor stores the handle.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]
		internal ModelInstanceDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a fresh Java table object through its no-argument constructor and binds this
		/// wrapper to it. Nothing here attaches a buffer, so position the object with __init or
		/// __assign, or pass it to the two-argument GetRootAsModelInstanceDef, before calling any
		/// reader such as NumVertices.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ModelInstanceDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor: no parameters, void result.
			const string __id = "()V";

			// A non-zero handle means a Java object is already bound to this wrapper, so a second
			// Java instance must not be created. The base call passes IntPtr.Zero, so the normal
			// path continues past this check.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Starts creation for the runtime type of this. The class is sealed, so that type
				// is always ModelInstanceDef here.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// TransferLocalRef gives ownership of the new local reference to the wrapper, so
				// this code must not delete that reference afterwards.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation for __id with no arguments. It receives this, so SetHandle
				// has to run first and bind the handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Points this reader at a table that starts at position _i in _bb and returns the Java
		/// method's result as a wrapper. A null _bb is sent as a Java null. The result is resolved
		/// from the returned reference, so use the returned object instead of assuming it is this
		/// instance.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelInstanceDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.ModelInstanceDef __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// Method name and JNI signature joined by a dot: an int and a ByteBuffer go in, and a
			// ModelInstanceDef comes out. The Java method is looked up by this exact text.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelInstanceDef;";
			try {
				// Two slots, filled in the order of the signature: the int first, then the buffer.
				// Swapping them or changing a type would hand Java the wrong values. The memory is
				// released when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null buffer becomes a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetObject takes over the local reference returned by the call and releases it. A
				// zero handle from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelInstanceDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed _bb wrapper reachable until the JNI call is over, so that a
				// collection cannot release its Java reference while Java is still using the
				// handle copied into __args.
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Works like __assign but returns nothing: it sets the read position _i and the buffer _bb
		/// for this wrapper. Later reads such as Aabbs or VertexData go through whatever position
		/// was set last.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// The void return, V in the signature, is why the call below is
			// InvokeAbstractVoidMethod.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Reads element j of the aabbs vector as a SubmeshAabb. The Java object behind obj is
		/// passed along so that Java can fill it instead of making a new one; a null obj is sent as
		/// null. j is not range-checked here. Keep it between 0 and AabbsLength() - 1, for example
		/// 0, 1 or 2 when AabbsLength() returns 3.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("aabbs", "(Lcom/google/ar/schemas/lull/SubmeshAabb;I)Lcom/google/ar/schemas/lull/SubmeshAabb;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.SubmeshAabb Aabbs (global::Com.Google.AR.Schemas.Lull.SubmeshAabb? obj, int j)
		{
			const string __id = "aabbs.(Lcom/google/ar/schemas/lull/SubmeshAabb;I)Lcom/google/ar/schemas/lull/SubmeshAabb;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot order follows the signature: the SubmeshAabb reference first, then the int
				// index.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.SubmeshAabb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only obj needs to stay alive. j is a plain value, so nothing else is held.
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Single-argument form: Java supplies the SubmeshAabb object itself, so each call can
		/// produce a new wrapper. When reading many elements in a loop, the two-argument overload
		/// lets one object be reused.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("aabbs", "(I)Lcom/google/ar/schemas/lull/SubmeshAabb;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.SubmeshAabb Aabbs (int j)
		{
			const string __id = "aabbs.(I)Lcom/google/ar/schemas/lull/SubmeshAabb;";
			// No GC.KeepAlive is needed in finally because the only argument is an int.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.SubmeshAabb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Returns the number of elements in the aabbs vector through a virtual int call with no
		/// arguments. This value is the exclusive upper bound for j in both Aabbs overloads.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("aabbsLength", "()I", "")]
		public unsafe int AabbsLength ()
		{
			const string __id = "aabbsLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Stores the aabbs vector offset in the table the builder currently has open. Call it
		/// between StartModelInstanceDef and EndModelInstanceDef, with an offset obtained earlier
		/// from CreateAabbsVector or from a vector started by StartAabbsVector and then ended on
		/// the builder.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("addAabbs", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddAabbs (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int aabbsOffset)
		{
			const string __id = "addAabbs.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (aabbsOffset);
				// A static call: no Java instance is involved, only the class held by _members.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Same pattern as AddAabbs, for the blendAttributes field. Its offset comes from
		/// StartBlendAttributesVector, followed by writing the elements and ending the vector on
		/// the builder, all before the table is opened.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("addBlendAttributes", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddBlendAttributes (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int blendAttributesOffset)
		{
			const string __id = "addBlendAttributes.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (blendAttributesOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Records the blendShapes vector offset. CreateBlendShapesVector takes int offsets of
		/// BlendShape tables that are already finished, so those tables come first, then the
		/// vector, then StartModelInstanceDef.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("addBlendShapes", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddBlendShapes (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int blendShapesOffset)
		{
			const string __id = "addBlendShapes.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (blendShapesOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Records the indices16 vector offset, produced by CreateIndices16Vector or by
		/// StartIndices16Vector. The 16-bit and 32-bit index lists have separate Add methods and
		/// separate fields.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("addIndices16", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddIndices16 (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int indices16Offset)
		{
			const string __id = "addIndices16.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (indices16Offset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Records the indices32 vector offset, produced by CreateIndices32Vector or by
		/// StartIndices32Vector, while the table is open.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("addIndices32", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddIndices32 (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int indices32Offset)
		{
			const string __id = "addIndices32.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (indices32Offset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Writes the flag directly into the open table instead of an offset. Z in the signature
		/// marks a Java boolean, and JniArgumentValue(bool) sends it as one.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("addInterleaved", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddInterleaved (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, bool interleaved)
		{
			const string __id = "addInterleaved.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (interleaved);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Records the materials vector offset. CreateMaterialsVector builds that vector from
		/// offsets of MaterialDef tables that are already finished.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("addMaterials", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddMaterials (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int materialsOffset)
		{
			const string __id = "addMaterials.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (materialsOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// The count is passed as a 64-bit long to match J in the signature, the same type that
		/// NumVertices returns.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("addNumVertices", "(Lcom/google/flatbuffers/FlatBufferBuilder;J)V", "")]
		public static unsafe void AddNumVertices (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, long numVertices)
		{
			const string __id = "addNumVertices.(Lcom/google/flatbuffers/FlatBufferBuilder;J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numVertices);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Records the ranges vector offset. It comes from StartRangesVector plus writing the
		/// elements and ending the vector on the builder, since this class has no array-based
		/// create method for ranges.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("addRanges", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddRanges (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int rangesOffset)
		{
			const string __id = "addRanges.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (rangesOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Records the shaderToMeshBones vector offset, produced by either
		/// CreateShaderToMeshBonesVector overload or by StartShaderToMeshBonesVector.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("addShaderToMeshBones", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddShaderToMeshBones (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int shaderToMeshBonesOffset)
		{
			const string __id = "addShaderToMeshBones.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (shaderToMeshBonesOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Records the vertexAttributes vector offset, which comes from StartVertexAttributesVector
		/// followed by ending the vector on the builder.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("addVertexAttributes", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddVertexAttributes (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int vertexAttributesOffset)
		{
			const string __id = "addVertexAttributes.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (vertexAttributesOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Records the vertexData vector offset, produced by either CreateVertexDataVector overload
		/// or by StartVertexDataVector.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("addVertexData", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddVertexData (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int vertexDataOffset)
		{
			const string __id = "addVertexData.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (vertexDataOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Reads element j of blendAttributes as a VertexAttribute, passing obj for Java to fill
		/// and reuse. A null obj is sent as null. Valid j runs from 0 to BlendAttributesLength() -
		/// 1, and no check is made on this side.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("blendAttributes", "(Lcom/google/ar/schemas/lull/VertexAttribute;I)Lcom/google/ar/schemas/lull/VertexAttribute;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.VertexAttribute BlendAttributes (global::Com.Google.AR.Schemas.Lull.VertexAttribute? obj, int j)
		{
			const string __id = "blendAttributes.(Lcom/google/ar/schemas/lull/VertexAttribute;I)Lcom/google/ar/schemas/lull/VertexAttribute;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.VertexAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Index-only form. Java provides the VertexAttribute object, and the returned wrapper
		/// comes from the local reference via GetObject.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("blendAttributes", "(I)Lcom/google/ar/schemas/lull/VertexAttribute;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.VertexAttribute BlendAttributes (int j)
		{
			const string __id = "blendAttributes.(I)Lcom/google/ar/schemas/lull/VertexAttribute;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.VertexAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Element count of blendAttributes. It bounds j for both BlendAttributes overloads.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("blendAttributesLength", "()I", "")]
		public unsafe int BlendAttributesLength ()
		{
			const string __id = "blendAttributesLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Reads element j of blendShapes as a BlendShape, handing obj to Java to refill. For a
		/// loop over BlendShapesLength() elements, passing one obj avoids asking Java for a new
		/// object each time.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("blendShapes", "(Lcom/google/ar/schemas/lull/BlendShape;I)Lcom/google/ar/schemas/lull/BlendShape;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.BlendShape BlendShapes (global::Com.Google.AR.Schemas.Lull.BlendShape? obj, int j)
		{
			const string __id = "blendShapes.(Lcom/google/ar/schemas/lull/BlendShape;I)Lcom/google/ar/schemas/lull/BlendShape;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.BlendShape> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Index-only form of BlendShapes. Java provides the BlendShape object. The only argument
		/// is an int, so there is nothing to keep alive.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("blendShapes", "(I)Lcom/google/ar/schemas/lull/BlendShape;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.BlendShape BlendShapes (int j)
		{
			const string __id = "blendShapes.(I)Lcom/google/ar/schemas/lull/BlendShape;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.BlendShape> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Element count of blendShapes. It is the exclusive bound for j in both BlendShapes
		/// overloads.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("blendShapesLength", "()I", "")]
		public unsafe int BlendShapesLength ()
		{
			const string __id = "blendShapesLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Copies data into a new Java int array, has Java write it as the aabbs vector, and
		/// returns the vector offset for AddAabbs or CreateModelInstanceDef. Each element is the
		/// offset of a SubmeshAabb already finished in the same builder.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("createAabbsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateAabbsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			const string __id = "createAabbsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
			// The Java array is created before try, so a failure here leaves nothing to release.
			// From the next line on, the finally block is responsible for native_data.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// When data is null, the copy-back and the local-reference release are both
				// skipped.
				if (data != null) {
					// Copies the Java array back into data, so any element Java changed shows up
					// in the caller's array. It runs even when the call threw.
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					// Releases the local reference made by NewArray. Without this, repeated calls
					// on one thread would fill up the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Same steps as CreateAabbsVector, for blendShapes: a Java int array of BlendShape table
		/// offsets goes in, and the vector offset comes out for AddBlendShapes.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("createBlendShapesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateBlendShapesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			const string __id = "createBlendShapesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Copies a short array into a Java short array ([S in the signature), writes it as the
		/// indices16 vector, and returns its offset. Indices16 reads elements back as int, so the
		/// writing and reading sides use different types.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("createIndices16Vector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[S)I", "")]
		public static unsafe int CreateIndices16Vector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, short[] data)
		{
			const string __id = "createIndices16Vector.(Lcom/google/flatbuffers/FlatBufferBuilder;[S)I";
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Copies an int array ([I) into Java and writes it as the indices32 vector. Indices32
		/// reads elements back as long, which is wider than the int values passed in here.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("createIndices32Vector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateIndices32Vector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			const string __id = "createIndices32Vector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Writes a vector of MaterialDef table offsets and returns its offset for AddMaterials.
		/// The copy-back and release steps are the same as in CreateAabbsVector.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("createMaterialsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateMaterialsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			const string __id = "createMaterialsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Builds the whole table in one call and returns its offset. The arguments are the
		/// builder, ten vector offsets, the vertex count and the interleaved flag. Every offset
		/// must already exist in builder, so all vectors and nested tables are made before this
		/// call, and no table may be open in the builder at the time.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("createModelInstanceDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;IIIIIIJZIIII)I", "")]
		public static unsafe int CreateModelInstanceDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int vertex_dataOffset, int indices16Offset, int indices32Offset, int rangesOffset, int materialsOffset, int vertex_attributesOffset, long num_vertices, bool interleaved, int shader_to_mesh_bonesOffset, int blend_shapesOffset, int blend_attributesOffset, int aabbsOffset)
		{
			const string __id = "createModelInstanceDef.(Lcom/google/flatbuffers/FlatBufferBuilder;IIIIIIJZIIII)I";
			try {
				// Thirteen slots: the builder, six ints, a long, a boolean and four ints, in the
				// order fixed by (FlatBufferBuilder;IIIIIIJZIIII)I.
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (vertex_dataOffset);
				__args [2] = new JniArgumentValue (indices16Offset);
				__args [3] = new JniArgumentValue (indices32Offset);
				__args [4] = new JniArgumentValue (rangesOffset);
				__args [5] = new JniArgumentValue (materialsOffset);
				__args [6] = new JniArgumentValue (vertex_attributesOffset);
				// Slot 7 has to hold the long. JNI reads the J slot as 64 bits, so moving
				// num_vertices or putting an int offset here would change what Java sees.
				__args [7] = new JniArgumentValue (num_vertices);
				// Slot 8 is the Z slot and carries the boolean flag.
				__args [8] = new JniArgumentValue (interleaved);
				__args [9] = new JniArgumentValue (shader_to_mesh_bonesOffset);
				__args [10] = new JniArgumentValue (blend_shapesOffset);
				__args [11] = new JniArgumentValue (blend_attributesOffset);
				__args [12] = new JniArgumentValue (aabbsOffset);
				// The returned offset can be passed to the builder's finish step to make this
				// table the buffer's root.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Copies bytes into a Java byte array ([B) and writes them as the shaderToMeshBones
		/// vector, returning its offset for AddShaderToMeshBones. ShaderToMeshBones reads each
		/// element back as int.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("createShaderToMeshBonesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I", "")]
		public static unsafe int CreateShaderToMeshBonesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, byte[] data)
		{
			const string __id = "createShaderToMeshBonesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I";
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Takes the bytes from a Java ByteBuffer instead of a managed array, so no managed array
		/// is copied in or out and only the buffer wrapper needs to stay alive.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("createShaderToMeshBonesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I", "")]
		public static unsafe int CreateShaderToMeshBonesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, global::Java.Nio.ByteBuffer data)
		{
			const string __id = "createShaderToMeshBonesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Copies bytes into a Java byte array and writes them as the vertexData vector. The offset
		/// it returns is for AddVertexData or for CreateModelInstanceDef's first offset argument.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("createVertexDataVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I", "")]
		public static unsafe int CreateVertexDataVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, byte[] data)
		{
			const string __id = "createVertexDataVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I";
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// ByteBuffer form of CreateVertexDataVector. Java reads the bytes from data directly, and
		/// null is sent as a zero handle.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("createVertexDataVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I", "")]
		public static unsafe int CreateVertexDataVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, global::Java.Nio.ByteBuffer data)
		{
			const string __id = "createVertexDataVector.(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Closes the table opened by StartModelInstanceDef and returns its offset. Every Add call
		/// for this table has to come before it, and no other table or vector may be started while
		/// the table is open.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("endModelInstanceDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndModelInstanceDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			const string __id = "endModelInstanceDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Reads the root table of _bb and returns a wrapper positioned on it. In this one-argument
		/// form Java creates the reader object, so each call may produce a new wrapper.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("getRootAsModelInstanceDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelInstanceDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.ModelInstanceDef GetRootAsModelInstanceDef (global::Java.Nio.ByteBuffer _bb)
		{
			const string __id = "getRootAsModelInstanceDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelInstanceDef;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelInstanceDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Same as the one-argument overload, but hands obj to Java to be positioned and returned,
		/// so one reader can be reused across buffers. Both _bb and obj are kept alive until the
		/// call ends.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("getRootAsModelInstanceDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/ModelInstanceDef;)Lcom/google/ar/schemas/lull/ModelInstanceDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.ModelInstanceDef GetRootAsModelInstanceDef (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Schemas.Lull.ModelInstanceDef obj)
		{
			const string __id = "getRootAsModelInstanceDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/ModelInstanceDef;)Lcom/google/ar/schemas/lull/ModelInstanceDef;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelInstanceDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Reads element j of indices16 with one JNI call per element and returns it as int, while
		/// CreateIndices16Vector takes short elements. For many indices, Indices16AsByteBuffer
		/// yields one ByteBuffer to read from instead of one call per j.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("indices16", "(I)I", "")]
		public unsafe int Indices16 (int j)
		{
			const string __id = "indices16.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Returns the indices16 vector as a Java ByteBuffer wrapped by GetObject. A null Java
		/// result comes back as null, so check for it before reading.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("indices16AsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer Indices16AsByteBuffer ()
		{
			const string __id = "indices16AsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Variant that gives Java the buffer _bb to use for the result. The returned wrapper comes
		/// from the reference Java gives back.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("indices16InByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer Indices16InByteBuffer (global::Java.Nio.ByteBuffer _bb)
		{
			const string __id = "indices16InByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Element count of indices16. Valid j for Indices16 runs from 0 to this value minus 1.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("indices16Length", "()I", "")]
		public unsafe int Indices16Length ()
		{
			const string __id = "indices16Length.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Returns element j of indices32 as a 64-bit long (J), read through
		/// InvokeAbstractInt64Method, while the writer side takes int elements.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("indices32", "(I)J", "")]
		public unsafe long Indices32 (int j)
		{
			const string __id = "indices32.(I)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Returns the indices32 vector as a Java ByteBuffer. A null Java result becomes null here.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("indices32AsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer Indices32AsByteBuffer ()
		{
			const string __id = "indices32AsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Variant of Indices32AsByteBuffer that passes _bb to Java and keeps it alive during the
		/// call.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("indices32InByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer Indices32InByteBuffer (global::Java.Nio.ByteBuffer _bb)
		{
			const string __id = "indices32InByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Element count of indices32, the bound for j in Indices32.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("indices32Length", "()I", "")]
		public unsafe int Indices32Length ()
		{
			const string __id = "indices32Length.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Reads the interleaved flag through a ()Z call. AddInterleaved or
		/// CreateModelInstanceDef's boolean argument writes it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("interleaved", "()Z", "")]
		public unsafe bool Interleaved ()
		{
			const string __id = "interleaved.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Reads element j of materials as a MaterialDef, letting Java refill obj. A null obj is
		/// sent as null. Keep j below MaterialsLength().
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("materials", "(Lcom/google/ar/schemas/lull/MaterialDef;I)Lcom/google/ar/schemas/lull/MaterialDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.MaterialDef Materials (global::Com.Google.AR.Schemas.Lull.MaterialDef? obj, int j)
		{
			const string __id = "materials.(Lcom/google/ar/schemas/lull/MaterialDef;I)Lcom/google/ar/schemas/lull/MaterialDef;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.MaterialDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Index-only form of Materials. Java supplies the MaterialDef object, and no reference
		/// argument needs to be kept alive.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("materials", "(I)Lcom/google/ar/schemas/lull/MaterialDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.MaterialDef Materials (int j)
		{
			const string __id = "materials.(I)Lcom/google/ar/schemas/lull/MaterialDef;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.MaterialDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Element count of materials, the exclusive bound for j in both Materials overloads.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("materialsLength", "()I", "")]
		public unsafe int MaterialsLength ()
		{
			const string __id = "materialsLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Reads the vertex count as a 64-bit long, the same type that AddNumVertices and
		/// CreateModelInstanceDef take.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("numVertices", "()J", "")]
		public unsafe long NumVertices ()
		{
			const string __id = "numVertices.()J";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Reads element j of ranges as a ModelIndexRange, handing obj to Java to refill. Keep j
		/// from 0 to RangesLength() - 1.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("ranges", "(Lcom/google/ar/schemas/lull/ModelIndexRange;I)Lcom/google/ar/schemas/lull/ModelIndexRange;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.ModelIndexRange Ranges (global::Com.Google.AR.Schemas.Lull.ModelIndexRange? obj, int j)
		{
			const string __id = "ranges.(Lcom/google/ar/schemas/lull/ModelIndexRange;I)Lcom/google/ar/schemas/lull/ModelIndexRange;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelIndexRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Index-only form of Ranges. Java supplies the ModelIndexRange object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("ranges", "(I)Lcom/google/ar/schemas/lull/ModelIndexRange;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.ModelIndexRange Ranges (int j)
		{
			const string __id = "ranges.(I)Lcom/google/ar/schemas/lull/ModelIndexRange;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelIndexRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Element count of ranges, the bound for j in both Ranges overloads.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("rangesLength", "()I", "")]
		public unsafe int RangesLength ()
		{
			const string __id = "rangesLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Reads element j of shaderToMeshBones as an int, while both create overloads take bytes.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("shaderToMeshBones", "(I)I", "")]
		public unsafe int ShaderToMeshBones (int j)
		{
			const string __id = "shaderToMeshBones.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Returns the shaderToMeshBones vector as a Java ByteBuffer. A null Java result comes back
		/// as null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("shaderToMeshBonesAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer ShaderToMeshBonesAsByteBuffer ()
		{
			const string __id = "shaderToMeshBonesAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Variant that passes _bb to Java for the result and keeps the _bb wrapper alive until the
		/// call ends.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("shaderToMeshBonesInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer ShaderToMeshBonesInByteBuffer (global::Java.Nio.ByteBuffer _bb)
		{
			const string __id = "shaderToMeshBonesInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Element count of shaderToMeshBones, the bound for j in ShaderToMeshBones.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("shaderToMeshBonesLength", "()I", "")]
		public unsafe int ShaderToMeshBonesLength ()
		{
			const string __id = "shaderToMeshBonesLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Opens a vector of numElems elements in the builder. The elements are then written with
		/// the builder's own methods and the vector is ended there to get the offset for AddAabbs.
		/// All of this must happen before StartModelInstanceDef.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("startAabbsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartAabbsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startAabbsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens a blendAttributes vector of numElems elements. Finish it on the builder and pass
		/// the resulting offset to AddBlendAttributes.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("startBlendAttributesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartBlendAttributesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startBlendAttributesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens a blendShapes vector of numElems elements, as an alternative to
		/// CreateBlendShapesVector when writing the elements one by one.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("startBlendShapesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartBlendShapesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startBlendShapesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens an indices16 vector of numElems elements for filling on the builder, as an
		/// alternative to CreateIndices16Vector.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("startIndices16Vector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartIndices16Vector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startIndices16Vector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens an indices32 vector of numElems elements for filling on the builder, as an
		/// alternative to CreateIndices32Vector.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("startIndices32Vector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartIndices32Vector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startIndices32Vector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens a materials vector of numElems elements. The elements are offsets of MaterialDef
		/// tables that are already finished.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("startMaterialsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartMaterialsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startMaterialsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens the table in builder. Until EndModelInstanceDef is called, only Add* calls for
		/// this table should follow, which is why every vector offset has to be obtained first.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("startModelInstanceDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartModelInstanceDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			const string __id = "startModelInstanceDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens a ranges vector of numElems elements, the path used to produce the offset for
		/// AddRanges.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("startRangesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartRangesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startRangesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens a shaderToMeshBones vector of numElems elements, as an alternative to the two
		/// create overloads.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("startShaderToMeshBonesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartShaderToMeshBonesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startShaderToMeshBonesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens a vertexAttributes vector of numElems elements, the path used to produce the
		/// offset for AddVertexAttributes.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("startVertexAttributesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartVertexAttributesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startVertexAttributesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens a vertexData vector of numElems elements, as an alternative to the two
		/// CreateVertexDataVector overloads.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("startVertexDataVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartVertexDataVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startVertexDataVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Reads element j of vertexAttributes as a VertexAttribute, passing obj for Java to
		/// refill. Keep j below VertexAttributesLength(); no check is made here.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("vertexAttributes", "(Lcom/google/ar/schemas/lull/VertexAttribute;I)Lcom/google/ar/schemas/lull/VertexAttribute;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.VertexAttribute VertexAttributes (global::Com.Google.AR.Schemas.Lull.VertexAttribute? obj, int j)
		{
			const string __id = "vertexAttributes.(Lcom/google/ar/schemas/lull/VertexAttribute;I)Lcom/google/ar/schemas/lull/VertexAttribute;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.VertexAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Index-only form of VertexAttributes. Java supplies the VertexAttribute object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("vertexAttributes", "(I)Lcom/google/ar/schemas/lull/VertexAttribute;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.VertexAttribute VertexAttributes (int j)
		{
			const string __id = "vertexAttributes.(I)Lcom/google/ar/schemas/lull/VertexAttribute;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.VertexAttribute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Element count of vertexAttributes, the bound for j in both VertexAttributes overloads.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("vertexAttributesLength", "()I", "")]
		public unsafe int VertexAttributesLength ()
		{
			const string __id = "vertexAttributesLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Reads element j of vertexData as an int, while the create overloads write bytes. One JNI
		/// call per byte makes VertexDataAsByteBuffer the cheaper way to read a large vertex block.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("vertexData", "(I)I", "")]
		public unsafe int VertexData (int j)
		{
			const string __id = "vertexData.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Returns the vertexData vector as a Java ByteBuffer. A null Java result becomes null
		/// here.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("vertexDataAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer VertexDataAsByteBuffer ()
		{
			const string __id = "vertexDataAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Variant that passes _bb to Java for the result and keeps the _bb wrapper alive until the
		/// call returns.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("vertexDataInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer VertexDataInByteBuffer (global::Java.Nio.ByteBuffer _bb)
		{
			const string __id = "vertexDataInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Element count of vertexData, the bound for j in VertexData.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "https://github.com/dotnet/android/issues/7663")]

		[global::Android.Runtime.Register ("vertexDataLength", "()I", "")]
		public unsafe int VertexDataLength ()
		{
			const string __id = "vertexDataLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Shared binding table for the Java class, keyed by its JNI class name and this managed
		/// type. Every __id string above is looked up through it, so a name or signature that does
		/// not match the Java class fails when the call runs, not at build time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/lull/ModelInstanceDef", typeof (ModelInstanceDef));

		/// <summary>
		/// Returns the shared _members table to the base class. It is hidden from the debugger and
		/// from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for this binding, the same value that class_ref returns.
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
	}
}
