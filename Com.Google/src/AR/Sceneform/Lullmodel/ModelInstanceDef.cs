/*
 * Exposes a Java FlatBuffers table class to managed code through JNI, so every method here packs
 * its arguments into JNI values, calls the same-named Java method and wraps any returned Java
 * object in a managed peer. Reading starts with GetRootAsModelInstanceDef, or with __init or
 * __assign on an existing instance, which binds the table to a position in a ByteBuffer. After
 * that, each Length method gives a vector's count and the indexed accessors fetch elements.
 * Writing goes through a FlatBufferBuilder: vectors are built first with the Create or Start
 * methods, each yielding an int offset. Those offsets then go into CreateModelInstanceDef or into
 * Add calls bracketed by StartModelInstanceDef and EndModelInstanceDef. All calls share one static
 * _members object that resolves the Java class and methods by name and JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Lullmodel {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='ModelInstanceDef']"
	[global::Android.Runtime.Register("com/google/ar/sceneform/lullmodel/ModelInstanceDef", DoNotGenerateAcw=true)]
	public sealed class ModelInstanceDef : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Shared lookup for the Java class and its methods, keyed by the "name.(signature)"
		/// strings used below; every instance and static call in this class goes through it, so the
		/// Java class name here must match the one in the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/lullmodel/ModelInstanceDef", typeof (ModelInstanceDef));

		/// <summary>
		/// Raw JNI class handle of the Java class, taken from the shared member lookup so it refers
		/// to the same class every call uses.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Hands the binding runtime the same shared member lookup that the methods of this class
		/// use, so runtime-driven calls resolve against the same Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class the binding base uses for this level of the type hierarchy; it matches
		/// class_ref, so both report one class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; it comes from the typeof argument given when
		/// _members was built.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object instead of creating one; transfer states whether
		/// this wrapper takes over the given reference, and the wrapper-producing calls below pass
		/// TransferLocalRef.
		/// </summary>
		internal ModelInstanceDef (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor "()V". The base call
		/// starts with no handle and DoNotTransfer, so the Java object is made here rather than in
		/// the base.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ModelInstanceDef () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already attached at this point, a Java object exists for this
			// wrapper, and creating a second one would orphan it, so the constructor stops.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Begins construction for the runtime type from GetType(), so a subclass instance
				// gets its Java object made for the right type, and returns a local reference to
				// it.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Ownership of the local reference passes to this wrapper, so no other code should
				// delete that reference afterwards.
				SetHandle (__result.Handle,  global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes the two-phase creation by running the Java "()V" constructor on the
				// object whose handle was just set.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

			} finally {
			}
		}

		/// <summary>
		/// Binds this table to offset _i inside _bb and returns the wrapper of the object the Java
		/// method gives back. A null buffer is passed to Java as a null reference rather than
		/// rejected here.
		/// </summary>
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ModelInstanceDef;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.ModelInstanceDef __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ModelInstanceDef;";
			try {
				// Arguments live in a stack buffer sized to the Java parameter count (two here),
				// in the same order as the signature; the slot order is what decides which Java
				// parameter gets which value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null managed buffer is sent as IntPtr.Zero, which Java sees as null; otherwise
				// the wrapper's JNI handle is passed.
				__args [1] = new JniArgumentValue ((object) _bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned local reference is handed to GetObject with TransferLocalRef, which
				// reuses or creates a managed wrapper and makes that wrapper own the reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.ModelInstanceDef> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed buffer wrapper alive until the Java call returns; without it
				// the wrapper could be collected after its handle was read, leaving Java with a
				// reference that may be released mid-call.
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Same positioning as __assign, binding this table to offset _i in _bb, but returns
		/// nothing, so use it when the existing wrapper is all that is needed.
		/// </summary>
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((object) _bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// InvokeAbstractVoidMethod dispatches to the Java method on this object's handle
				// using the cached method for the id above.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Returns element j of the aabbs vector. The obj argument lets the Java side fill an
		/// existing SubmeshAabb instead of creating one; null is passed through as a Java null.
		/// </summary>
		[global::Android.Runtime.Register ("aabbs", "(Lcom/google/ar/sceneform/lullmodel/SubmeshAabb;I)Lcom/google/ar/sceneform/lullmodel/SubmeshAabb;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.SubmeshAabb Aabbs (global::Com.Google.AR.Sceneform.Lullmodel.SubmeshAabb? obj, int j)
		{
			const string __id = "aabbs.(Lcom/google/ar/sceneform/lullmodel/SubmeshAabb;I)Lcom/google/ar/sceneform/lullmodel/SubmeshAabb;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The reusable target goes first and the index second, matching the
				// "(...SubmeshAabb;I)" signature order.
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (j);
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.SubmeshAabb> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Index-only form of Aabbs with a one-slot argument buffer. With AabbsLength() returning
		/// 3, for example, the valid values of j are 0, 1 and 2.
		/// </summary>
		[global::Android.Runtime.Register ("aabbs", "(I)Lcom/google/ar/sceneform/lullmodel/SubmeshAabb;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.SubmeshAabb Aabbs (int j)
		{
			const string __id = "aabbs.(I)Lcom/google/ar/sceneform/lullmodel/SubmeshAabb;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.SubmeshAabb> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Element count of the aabbs vector, read from the Java side as an int ("()I"); use it to
		/// bound the index passed to Aabbs.
		/// </summary>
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
		/// Stores an aabbs vector offset into the table currently being built; the offset comes
		/// from CreateAabbsVector or a Start call, and the call belongs between
		/// StartModelInstanceDef and EndModelInstanceDef.
		/// </summary>
		[global::Android.Runtime.Register ("addAabbs", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddAabbs (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int aabbsOffset)
		{
			const string __id = "addAabbs.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (aabbsOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Records the blend attributes vector offset in the open table. The offset is taken from
		/// an earlier StartBlendAttributesVector sequence on the same builder.
		/// </summary>
		[global::Android.Runtime.Register ("addBlendAttributes", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddBlendAttributes (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int blendAttributesOffset)
		{
			const string __id = "addBlendAttributes.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (blendAttributesOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Records the blend shapes vector offset in the open table; CreateBlendShapesVector yields
		/// such an offset.
		/// </summary>
		[global::Android.Runtime.Register ("addBlendShapes", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddBlendShapes (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int blendShapesOffset)
		{
			const string __id = "addBlendShapes.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (blendShapesOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Records the offset of the 16-bit index vector, produced by CreateIndices16Vector or
		/// StartIndices16Vector on the same builder.
		/// </summary>
		[global::Android.Runtime.Register ("addIndices16", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddIndices16 (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int indices16Offset)
		{
			const string __id = "addIndices16.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (indices16Offset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Records the offset of the 32-bit index vector, produced by CreateIndices32Vector or
		/// StartIndices32Vector on the same builder.
		/// </summary>
		[global::Android.Runtime.Register ("addIndices32", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddIndices32 (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int indices32Offset)
		{
			const string __id = "addIndices32.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (indices32Offset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Stores the interleaved flag as a scalar in the open table rather than as an offset, so
		/// it needs no vector built beforehand.
		/// </summary>
		[global::Android.Runtime.Register ("addInterleaved", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddInterleaved (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, bool interleaved)
		{
			const string __id = "addInterleaved.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Z in the signature is a JNI boolean, so the managed bool maps onto it directly.
				__args [1] = new JniArgumentValue (interleaved);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Records the materials vector offset, from CreateMaterialsVector, in the table opened by
		/// StartModelInstanceDef.
		/// </summary>
		[global::Android.Runtime.Register ("addMaterials", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddMaterials (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int materialsOffset)
		{
			const string __id = "addMaterials.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (materialsOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Stores the vertex count as a scalar. The signature uses J, a 64-bit long, so counts
		/// above int range can be passed.
		/// </summary>
		[global::Android.Runtime.Register ("addNumVertices", "(Lcom/google/flatbuffers/FlatBufferBuilder;J)V", "")]
		public static unsafe void AddNumVertices (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, long numVertices)
		{
			const string __id = "addNumVertices.(Lcom/google/flatbuffers/FlatBufferBuilder;J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numVertices);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Records the ranges vector offset; this class has no CreateRangesVector, so the offset
		/// comes from a StartRangesVector sequence on the builder.
		/// </summary>
		[global::Android.Runtime.Register ("addRanges", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddRanges (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int rangesOffset)
		{
			const string __id = "addRanges.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (rangesOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Records the shader-to-mesh-bones byte vector offset, produced by either
		/// CreateShaderToMeshBonesVector overload.
		/// </summary>
		[global::Android.Runtime.Register ("addShaderToMeshBones", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddShaderToMeshBones (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int shaderToMeshBonesOffset)
		{
			const string __id = "addShaderToMeshBones.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (shaderToMeshBonesOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Records the vertex attributes vector offset; as with ranges, it is built through
		/// StartVertexAttributesVector because this class offers no Create call for it.
		/// </summary>
		[global::Android.Runtime.Register ("addVertexAttributes", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddVertexAttributes (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int vertexAttributesOffset)
		{
			const string __id = "addVertexAttributes.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (vertexAttributesOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Records the vertex data vector offset, produced by either CreateVertexDataVector
		/// overload.
		/// </summary>
		[global::Android.Runtime.Register ("addVertexData", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddVertexData (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int vertexDataOffset)
		{
			const string __id = "addVertexData.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (vertexDataOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Returns blend attribute j, filling obj when one is given so a caller looping over many
		/// elements can reuse one VertexAttribute wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("blendAttributes", "(Lcom/google/ar/sceneform/lullmodel/VertexAttribute;I)Lcom/google/ar/sceneform/lullmodel/VertexAttribute;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.VertexAttribute BlendAttributes (global::Com.Google.AR.Sceneform.Lullmodel.VertexAttribute? obj, int j)
		{
			const string __id = "blendAttributes.(Lcom/google/ar/sceneform/lullmodel/VertexAttribute;I)Lcom/google/ar/sceneform/lullmodel/VertexAttribute;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (j);
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.VertexAttribute> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Index-only form of BlendAttributes; j should stay below BlendAttributesLength().
		/// </summary>
		[global::Android.Runtime.Register ("blendAttributes", "(I)Lcom/google/ar/sceneform/lullmodel/VertexAttribute;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.VertexAttribute BlendAttributes (int j)
		{
			const string __id = "blendAttributes.(I)Lcom/google/ar/sceneform/lullmodel/VertexAttribute;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.VertexAttribute> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Number of elements in the blend attributes vector, used as the exclusive upper bound for
		/// BlendAttributes.
		/// </summary>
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
		/// Returns blend shape j, filling obj when one is given; obj is kept alive until the call
		/// ends because only its handle is passed.
		/// </summary>
		[global::Android.Runtime.Register ("blendShapes", "(Lcom/google/ar/sceneform/lullmodel/BlendShape;I)Lcom/google/ar/sceneform/lullmodel/BlendShape;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.BlendShape BlendShapes (global::Com.Google.AR.Sceneform.Lullmodel.BlendShape? obj, int j)
		{
			const string __id = "blendShapes.(Lcom/google/ar/sceneform/lullmodel/BlendShape;I)Lcom/google/ar/sceneform/lullmodel/BlendShape;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (j);
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.BlendShape> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Index-only BlendShapes; j is expected in 0 to BlendShapesLength() minus one.
		/// </summary>
		[global::Android.Runtime.Register ("blendShapes", "(I)Lcom/google/ar/sceneform/lullmodel/BlendShape;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.BlendShape BlendShapes (int j)
		{
			const string __id = "blendShapes.(I)Lcom/google/ar/sceneform/lullmodel/BlendShape;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.BlendShape> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Number of blend shapes, read as a JNI int.
		/// </summary>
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
		/// Builds the aabbs vector in one call from an int array and returns the builder offset for
		/// AddAabbs or CreateModelInstanceDef.
		/// </summary>
		[global::Android.Runtime.Register ("createAabbsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateAabbsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			const string __id = "createAabbsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
			// Copies the managed array into a new Java int array, because JNI cannot hand a
			// managed array to Java directly; the Java method works on this copy.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// With a null array there is nothing to copy back or delete, so the cleanup is
				// skipped.
				if (data != null) {
					// Copies the Java array's contents back into data, so the managed array
					// reflects any change made on the Java side during the call.
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					// The temporary Java array is a local reference created above; deleting it
					// here stops local references from piling up when many vectors are built in
					// one native frame.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (builder);
				// Keeps data reachable until the copy-back has finished.
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Builds the blend shapes vector from int offsets using the same copy-in, call, copy-back
		/// sequence as CreateAabbsVector, returning its offset.
		/// </summary>
		[global::Android.Runtime.Register ("createBlendShapesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateBlendShapesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			const string __id = "createBlendShapesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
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
		/// Builds the 16-bit index vector. The S in the signature means a Java short array, so the
		/// managed short[] marshals element for element; for example {0, 1, 2} becomes a
		/// three-element Java short array.
		/// </summary>
		[global::Android.Runtime.Register ("createIndices16Vector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[S)I", "")]
		public static unsafe int CreateIndices16Vector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, short[] data)
		{
			const string __id = "createIndices16Vector.(Lcom/google/flatbuffers/FlatBufferBuilder;[S)I";
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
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
		/// Builds the 32-bit index vector from an int array, returning an offset for AddIndices32.
		/// The array is marshalled to Java and copied back as in CreateAabbsVector.
		/// </summary>
		[global::Android.Runtime.Register ("createIndices32Vector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateIndices32Vector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			const string __id = "createIndices32Vector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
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
		/// Builds the materials vector from an int array and returns its offset for AddMaterials.
		/// </summary>
		[global::Android.Runtime.Register ("createMaterialsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateMaterialsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			const string __id = "createMaterialsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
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
		/// Writes a whole table in one call from the given offsets and scalars, returning the
		/// table's offset. All vectors must already exist. The many int parameters are positional,
		/// so swapping two of them compiles and silently stores offsets in the wrong fields.
		/// </summary>
		[global::Android.Runtime.Register ("createModelInstanceDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;IIIIIIJZIIII)I", "")]
		public static unsafe int CreateModelInstanceDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int vertex_dataOffset, int indices16Offset, int indices32Offset, int rangesOffset, int materialsOffset, int vertex_attributesOffset, long num_vertices, bool interleaved, int shader_to_mesh_bonesOffset, int blend_shapesOffset, int blend_attributesOffset, int aabbsOffset)
		{
			const string __id = "createModelInstanceDef.(Lcom/google/flatbuffers/FlatBufferBuilder;IIIIIIJZIIII)I";
			try {
				// Thirteen slots: the builder plus the twelve values in the signature
				// "(...IIIIIIJZIIII)I".
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (vertex_dataOffset);
				__args [2] = new JniArgumentValue (indices16Offset);
				__args [3] = new JniArgumentValue (indices32Offset);
				__args [4] = new JniArgumentValue (rangesOffset);
				__args [5] = new JniArgumentValue (materialsOffset);
				__args [6] = new JniArgumentValue (vertex_attributesOffset);
				// Slot 7 holds the vertex count as J, a 64-bit long, which sits between the six
				// leading offsets and the boolean.
				__args [7] = new JniArgumentValue (num_vertices);
				// Slot 8 is the interleaved flag, the Z in the signature; the four remaining
				// offsets follow it.
				__args [8] = new JniArgumentValue (interleaved);
				__args [9] = new JniArgumentValue (shader_to_mesh_bonesOffset);
				__args [10] = new JniArgumentValue (blend_shapesOffset);
				__args [11] = new JniArgumentValue (blend_attributesOffset);
				__args [12] = new JniArgumentValue (aabbsOffset);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Builds the shader-to-mesh-bones vector from a byte array ([B); like the other array
		/// forms, it copies the Java array back into data afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("createShaderToMeshBonesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I", "")]
		public static unsafe int CreateShaderToMeshBonesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, byte[] data)
		{
			const string __id = "createShaderToMeshBonesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I";
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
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
		/// ByteBuffer form of CreateShaderToMeshBonesVector. The buffer is passed as a Java object
		/// handle, so no array is created or copied back.
		/// </summary>
		[global::Android.Runtime.Register ("createShaderToMeshBonesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I", "")]
		public static unsafe int CreateShaderToMeshBonesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, global::Java.Nio.ByteBuffer data)
		{
			const string __id = "createShaderToMeshBonesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// A null buffer reaches Java as null; the managed wrapper is kept alive in the
				// finally block below.
				__args [1] = new JniArgumentValue ((object) data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Builds the vertex data vector from a byte array and returns the offset used by
		/// AddVertexData.
		/// </summary>
		[global::Android.Runtime.Register ("createVertexDataVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I", "")]
		public static unsafe int CreateVertexDataVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, byte[] data)
		{
			const string __id = "createVertexDataVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I";
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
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
		/// ByteBuffer form of CreateVertexDataVector; the buffer's Java object is passed as is,
		/// with no array allocated or copied back.
		/// </summary>
		[global::Android.Runtime.Register ("createVertexDataVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I", "")]
		public static unsafe int CreateVertexDataVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, global::Java.Nio.ByteBuffer data)
		{
			const string __id = "createVertexDataVector.(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue ((object) data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Closes the table opened by StartModelInstanceDef and returns its offset, which can be
		/// stored in a parent table or used as the buffer's root.
		/// </summary>
		[global::Android.Runtime.Register ("endModelInstanceDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndModelInstanceDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			const string __id = "endModelInstanceDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Reads the root table from a finished buffer and returns a wrapper positioned on it; this
		/// is the usual entry point before calling any accessor.
		/// </summary>
		[global::Android.Runtime.Register ("getRootAsModelInstanceDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ModelInstanceDef;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.ModelInstanceDef GetRootAsModelInstanceDef (global::Java.Nio.ByteBuffer _bb)
		{
			const string __id = "getRootAsModelInstanceDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/ModelInstanceDef;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) _bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.ModelInstanceDef> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Root lookup that passes obj for the Java side to fill, so one wrapper can be reused
		/// across buffers; a null obj is sent as a Java null.
		/// </summary>
		[global::Android.Runtime.Register ("getRootAsModelInstanceDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/ModelInstanceDef;)Lcom/google/ar/sceneform/lullmodel/ModelInstanceDef;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.ModelInstanceDef GetRootAsModelInstanceDef (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Sceneform.Lullmodel.ModelInstanceDef? obj)
		{
			const string __id = "getRootAsModelInstanceDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/ModelInstanceDef;)Lcom/google/ar/sceneform/lullmodel/ModelInstanceDef;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) _bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.ModelInstanceDef> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Reads element j of the 16-bit index vector. The signature "(I)I" returns a 32-bit int,
		/// so each value arrives widened to int rather than as a short.
		/// </summary>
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
		/// Returns the 16-bit index vector as a Java ByteBuffer, wrapped with ownership of the
		/// returned local reference.
		/// </summary>
		[global::Android.Runtime.Register ("indices16AsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer Indices16AsByteBuffer ()
		{
			const string __id = "indices16AsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Variant of Indices16AsByteBuffer that hands the Java side the caller's buffer _bb and
		/// returns the buffer that Java gives back.
		/// </summary>
		[global::Android.Runtime.Register ("indices16InByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer Indices16InByteBuffer (global::Java.Nio.ByteBuffer _bb)
		{
			const string __id = "indices16InByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) _bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Number of 16-bit indices; bound j by it when calling Indices16.
		/// </summary>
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
		/// Reads element j of the 32-bit index vector. The signature "(I)J" returns a 64-bit long,
		/// so the value is read through InvokeAbstractInt64Method and a full 32-bit unsigned range
		/// fits without going negative.
		/// </summary>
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
		/// Returns the 32-bit index vector as a Java ByteBuffer, taking over the returned
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register ("indices32AsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer Indices32AsByteBuffer ()
		{
			const string __id = "indices32AsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Caller-supplied-buffer form of Indices32AsByteBuffer; _bb stays alive until the call
		/// ends.
		/// </summary>
		[global::Android.Runtime.Register ("indices32InByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer Indices32InByteBuffer (global::Java.Nio.ByteBuffer _bb)
		{
			const string __id = "indices32InByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) _bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Number of 32-bit indices, read as a JNI int.
		/// </summary>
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
		/// Reads the interleaved flag stored through AddInterleaved or CreateModelInstanceDef,
		/// returned as a JNI boolean.
		/// </summary>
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
		/// Returns material j, letting the Java side fill obj when it is given instead of creating
		/// a new MaterialDef.
		/// </summary>
		[global::Android.Runtime.Register ("materials", "(Lcom/google/ar/sceneform/lullmodel/MaterialDef;I)Lcom/google/ar/sceneform/lullmodel/MaterialDef;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.MaterialDef Materials (global::Com.Google.AR.Sceneform.Lullmodel.MaterialDef? obj, int j)
		{
			const string __id = "materials.(Lcom/google/ar/sceneform/lullmodel/MaterialDef;I)Lcom/google/ar/sceneform/lullmodel/MaterialDef;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (j);
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.MaterialDef> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Index-only Materials; j is expected below MaterialsLength().
		/// </summary>
		[global::Android.Runtime.Register ("materials", "(I)Lcom/google/ar/sceneform/lullmodel/MaterialDef;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.MaterialDef Materials (int j)
		{
			const string __id = "materials.(I)Lcom/google/ar/sceneform/lullmodel/MaterialDef;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.MaterialDef> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Number of materials, read as a JNI int.
		/// </summary>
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
		/// Reads the vertex count as a 64-bit long ("()J"), matching the J type used by
		/// AddNumVertices and CreateModelInstanceDef.
		/// </summary>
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
		/// Returns index range j, filling obj when one is given; obj goes first in the argument
		/// buffer to match the signature.
		/// </summary>
		[global::Android.Runtime.Register ("ranges", "(Lcom/google/ar/sceneform/lullmodel/ModelIndexRange;I)Lcom/google/ar/sceneform/lullmodel/ModelIndexRange;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.ModelIndexRange Ranges (global::Com.Google.AR.Sceneform.Lullmodel.ModelIndexRange? obj, int j)
		{
			const string __id = "ranges.(Lcom/google/ar/sceneform/lullmodel/ModelIndexRange;I)Lcom/google/ar/sceneform/lullmodel/ModelIndexRange;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (j);
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.ModelIndexRange> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Index-only Ranges; with RangesLength() equal to 2, j may be 0 or 1.
		/// </summary>
		[global::Android.Runtime.Register ("ranges", "(I)Lcom/google/ar/sceneform/lullmodel/ModelIndexRange;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.ModelIndexRange Ranges (int j)
		{
			const string __id = "ranges.(I)Lcom/google/ar/sceneform/lullmodel/ModelIndexRange;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.ModelIndexRange> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Number of index ranges, read as a JNI int.
		/// </summary>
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
		/// Reads byte element j of the shader-to-mesh-bones vector. The "(I)I" signature returns a
		/// 32-bit int rather than a byte.
		/// </summary>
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
		/// Returns the shader-to-mesh-bones bytes as a Java ByteBuffer, taking over the returned
		/// local reference.
		/// </summary>
		[global::Android.Runtime.Register ("shaderToMeshBonesAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer ShaderToMeshBonesAsByteBuffer ()
		{
			const string __id = "shaderToMeshBonesAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Caller-supplied-buffer form of ShaderToMeshBonesAsByteBuffer; a null _bb is passed as a
		/// Java null.
		/// </summary>
		[global::Android.Runtime.Register ("shaderToMeshBonesInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer ShaderToMeshBonesInByteBuffer (global::Java.Nio.ByteBuffer _bb)
		{
			const string __id = "shaderToMeshBonesInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) _bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Length of the shader-to-mesh-bones vector, read as a JNI int.
		/// </summary>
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
		/// Opens an aabbs vector sized for numElems elements on the builder. The elements are then
		/// written through the builder, and the vector is ended with the builder's own
		/// vector-ending call, whose offset feeds AddAabbs.
		/// </summary>
		[global::Android.Runtime.Register ("startAabbsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartAabbsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startAabbsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens a blend attributes vector of numElems elements; this manual path is how blend
		/// attributes are built, because this class has no Create call for them.
		/// </summary>
		[global::Android.Runtime.Register ("startBlendAttributesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartBlendAttributesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startBlendAttributesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens a blend shapes vector of numElems elements, as an element-by-element alternative
		/// to CreateBlendShapesVector.
		/// </summary>
		[global::Android.Runtime.Register ("startBlendShapesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartBlendShapesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startBlendShapesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens a 16-bit index vector of numElems elements, as an alternative to
		/// CreateIndices16Vector when the indices are not in one short array.
		/// </summary>
		[global::Android.Runtime.Register ("startIndices16Vector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartIndices16Vector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startIndices16Vector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens a 32-bit index vector of numElems elements on the builder.
		/// </summary>
		[global::Android.Runtime.Register ("startIndices32Vector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartIndices32Vector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startIndices32Vector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens a materials vector of numElems elements on the builder.
		/// </summary>
		[global::Android.Runtime.Register ("startMaterialsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartMaterialsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startMaterialsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens a new table on the builder. Vectors are built before this call, and the Add calls
		/// plus EndModelInstanceDef follow it.
		/// </summary>
		[global::Android.Runtime.Register ("startModelInstanceDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartModelInstanceDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			const string __id = "startModelInstanceDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens a ranges vector of numElems elements; this is the only way in this class to
		/// produce a ranges offset for AddRanges.
		/// </summary>
		[global::Android.Runtime.Register ("startRangesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartRangesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startRangesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens a shader-to-mesh-bones vector of numElems elements, as the element-by-element
		/// alternative to the two Create overloads.
		/// </summary>
		[global::Android.Runtime.Register ("startShaderToMeshBonesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartShaderToMeshBonesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startShaderToMeshBonesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens a vertex attributes vector of numElems elements, which is the only way here to
		/// obtain the offset for AddVertexAttributes.
		/// </summary>
		[global::Android.Runtime.Register ("startVertexAttributesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartVertexAttributesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startVertexAttributesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Opens a vertex data vector of numElems elements on the builder.
		/// </summary>
		[global::Android.Runtime.Register ("startVertexDataVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartVertexDataVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startVertexDataVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Returns vertex attribute j, filling obj when one is given; a separate vector from
		/// BlendAttributes, though both return VertexAttribute.
		/// </summary>
		[global::Android.Runtime.Register ("vertexAttributes", "(Lcom/google/ar/sceneform/lullmodel/VertexAttribute;I)Lcom/google/ar/sceneform/lullmodel/VertexAttribute;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.VertexAttribute VertexAttributes (global::Com.Google.AR.Sceneform.Lullmodel.VertexAttribute? obj, int j)
		{
			const string __id = "vertexAttributes.(Lcom/google/ar/sceneform/lullmodel/VertexAttribute;I)Lcom/google/ar/sceneform/lullmodel/VertexAttribute;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (j);
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.VertexAttribute> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Index-only VertexAttributes; j should stay below VertexAttributesLength().
		/// </summary>
		[global::Android.Runtime.Register ("vertexAttributes", "(I)Lcom/google/ar/sceneform/lullmodel/VertexAttribute;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.VertexAttribute VertexAttributes (int j)
		{
			const string __id = "vertexAttributes.(I)Lcom/google/ar/sceneform/lullmodel/VertexAttribute;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.VertexAttribute> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Number of vertex attributes, read as a JNI int.
		/// </summary>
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
		/// Reads byte j of the vertex data vector; the "(I)I" signature means the value comes back
		/// as a 32-bit int.
		/// </summary>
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
		/// Returns the vertex data as a Java ByteBuffer, taking over the returned reference, which
		/// avoids one JNI call per byte when reading the whole vector.
		/// </summary>
		[global::Android.Runtime.Register ("vertexDataAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer VertexDataAsByteBuffer ()
		{
			const string __id = "vertexDataAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Caller-supplied-buffer form of VertexDataAsByteBuffer; _bb is kept alive until the Java
		/// call returns.
		/// </summary>
		[global::Android.Runtime.Register ("vertexDataInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer VertexDataInByteBuffer (global::Java.Nio.ByteBuffer _bb)
		{
			const string __id = "vertexDataInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) _bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Length of the vertex data vector, read as a JNI int; it bounds the index passed to
		/// VertexData.
		/// </summary>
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

	}
}
