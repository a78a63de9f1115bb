/*
 * Exposes the Java FlatBuffers table com/google/ar/schemas/lull/ModelPipelineDef to .NET over JNI,
 * for both reading and writing it. Each method packs its arguments into a stack-allocated
 * JniArgumentValue array and calls the Java method whose name and JNI signature make up its id
 * string. Any returned Java reference is wrapped in a managed peer that takes over the local
 * reference. Writing follows the FlatBuffers builder order: child vectors first, through the
 * Create*Vector or Start*Vector calls; then StartModelPipelineDef, the Add* calls and
 * EndModelPipelineDef, or the single CreateModelPipelineDef call. Reading starts from
 * GetRootAsModelPipelineDef over a ByteBuffer, followed by the field accessors; every member
 * resolves its Java method through the one static _members descriptor.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable CA1422
namespace Com.Google.AR.Schemas.Lull {
	/// <summary>
	/// Links this managed type to the Java class named in the attribute. DoNotGenerateAcw=true
	/// means no Android callable wrapper is built for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/ar/schemas/lull/ModelPipelineDef", DoNotGenerateAcw=true)]
	public sealed class ModelPipelineDef : global::Com.Google.Flatbuffers.Table {

		/// <summary>
		/// Raw JNI class handle for com/google/ar/schemas/lull/ModelPipelineDef, taken from the
		/// shared _members descriptor. It uses new to hide the base Table member of the same name,
		/// so code in this class gets its own Java class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the binding runtime this class's member table, so that instance calls made through
		/// the base machinery look up methods on ModelPipelineDef rather than on Table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle that the base Java.Lang.Object machinery compares against when it
		/// decides how to dispatch. It reads the same handle that class_ref returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the managed type registered in _members, which is
		/// typeof(ModelPipelineDef).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses this constructor when
		/// GetObject&lt;ModelPipelineDef&gt; turns a returned JNI handle into a managed peer.
		/// transfer says whether this wrapper now owns the reference it was given.
		/// </summary>
		internal ModelPipelineDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/constructor[@name='ModelPipelineDef' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ModelPipelineDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor may already have set a handle, for example when the Java side
			// is creating this peer. In that case a second Java object must not be created, so the
			// constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block is empty. It only keeps the same shape as the other wrappers,
			// which release arguments in their finally blocks.
			try {
				// Allocates the Java object for GetType() using the no-argument constructor
				// signature "()V". It does not yet run the Java constructor body.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new local reference to this wrapper. TransferLocalRef hands ownership
				// to the wrapper, which turns it into its own reference and releases the local
				// one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated above. This
				// two-step start and finish is what lets SetHandle happen before any Java
				// constructor code can call back into managed code.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.RegisterAttribute ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelPipelineDef;", "")]
		public unsafe Com.Google.AR.Schemas.Lull.ModelPipelineDef? __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// JNI lookup key in the form name.signature.
			// (ILjava/nio/ByteBuffer;)L...ModelPipelineDef; means the method takes an int and a
			// ByteBuffer and returns a ModelPipelineDef, and _members caches the method ID under
			// this string.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelPipelineDef;";
			try {
				// The two argument slots live on the stack, so each call allocates nothing on the
				// heap. They are valid only until this method returns.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null buffer becomes IntPtr.Zero, which Java receives as null. The cast to
				// Java.Lang.Object reads Handle through the base peer type.
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Called through the instance, so Java's virtual dispatch picks the method on this
				// object's runtime Java class. _i is passed through unchanged as a Java int.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Turns the returned local reference into a managed ModelPipelineDef and transfers
				// ownership of that reference, so no separate delete is needed here. Whether the
				// result is this same wrapper depends on the Java method's return value.
				return global::Java.Lang.Object.GetObject<Com.Google.AR.Schemas.Lull.ModelPipelineDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed ByteBuffer wrapper reachable until the JNI call has finished.
				// Without it the collector could finalize the wrapper and release its handle while
				// Java is still using the raw pointer copied into __args.
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.RegisterAttribute ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Same position-and-buffer pair as __assign, but the Java method returns void, so
			// nothing is wrapped or returned.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// InvokeAbstractVoidMethod dispatches virtually on this instance, like the
				// object-returning calls in this class.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='addCollidable' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("addCollidable", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddCollidable (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int collidableOffset)
		{
			// Static builder call: the signature (Lcom/google/flatbuffers/FlatBufferBuilder;I)V
			// takes the builder and an int offset and returns nothing. In the FlatBuffers builder
			// order it goes between StartModelPipelineDef and EndModelPipelineDef.
			const string __id = "addCollidable.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (collidableOffset);
				// Static methods are called on the class itself, so no instance handle is passed,
				// only the two arguments.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the builder wrapper alive past the call so that its Java handle stays
				// valid while Java appends to it.
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='addRenderables' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("addRenderables", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddRenderables (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int renderablesOffset)
		{
			// Same builder pattern as AddCollidable. renderablesOffset is meant to be a value
			// returned earlier by CreateRenderablesVector or by ending a vector begun with
			// StartRenderablesVector.
			const string __id = "addRenderables.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (renderablesOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='addSkeleton' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("addSkeleton", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddSkeleton (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int skeletonOffset)
		{
			// Builder call for the skeleton field. skeletonOffset is forwarded unchanged as a Java
			// int.
			const string __id = "addSkeleton.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (skeletonOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='addSources' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("addSources", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddSources (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int sourcesOffset)
		{
			// Builder call for the sources vector field. sourcesOffset is forwarded unchanged,
			// typically the result of CreateSourcesVector.
			const string __id = "addSources.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (sourcesOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='addTextures' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("addTextures", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddTextures (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int texturesOffset)
		{
			// Builder call for the textures vector field. texturesOffset is forwarded unchanged,
			// typically the result of CreateTexturesVector.
			const string __id = "addTextures.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (texturesOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='collidable' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("collidable", "()Lcom/google/ar/schemas/lull/ModelPipelineCollidableDef;", "")]
		public unsafe Com.Google.AR.Schemas.Lull.ModelPipelineCollidableDef? Collidable ()
		{
			// Reads the collidable sub-table. This overload passes no arguments, so the Java side
			// supplies the object it returns.
			const string __id = "collidable.()Lcom/google/ar/schemas/lull/ModelPipelineCollidableDef;";
			try {
				// __args is null because the signature ()L...; takes no parameters.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Google.AR.Schemas.Lull.ModelPipelineCollidableDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='collidable' and count(parameter)=1 and parameter[1][@type='com.google.ar.schemas.lull.ModelPipelineCollidableDef']]"
		[global::Android.Runtime.RegisterAttribute ("collidable", "(Lcom/google/ar/schemas/lull/ModelPipelineCollidableDef;)Lcom/google/ar/schemas/lull/ModelPipelineCollidableDef;", "")]
		public unsafe Com.Google.AR.Schemas.Lull.ModelPipelineCollidableDef? Collidable (Com.Google.AR.Schemas.Lull.ModelPipelineCollidableDef? obj)
		{
			// Overload that passes in an existing ModelPipelineCollidableDef for the Java method
			// to fill and return. This lets a reader reuse one accessor object across reads
			// instead of creating a new one each time.
			const string __id = "collidable.(Lcom/google/ar/schemas/lull/ModelPipelineCollidableDef;)Lcom/google/ar/schemas/lull/ModelPipelineCollidableDef;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null obj is sent as a Java null; what the Java method does with a null target
				// is decided on the Java side.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Google.AR.Schemas.Lull.ModelPipelineCollidableDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='createModelPipelineDef' and count(parameter)=6 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("createModelPipelineDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;IIIII)I", "")]
		public static unsafe int CreateModelPipelineDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int sourcesOffset, int renderablesOffset, int collidableOffset, int skeletonOffset, int texturesOffset)
		{
			// One-shot builder: all five offsets go to Java in a single call, and the int it
			// returns is the finished table's offset.
			const string __id = "createModelPipelineDef.(Lcom/google/flatbuffers/FlatBufferBuilder;IIIII)I";
			try {
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (sourcesOffset);
				__args [2] = new JniArgumentValue (renderablesOffset);
				__args [3] = new JniArgumentValue (collidableOffset);
				__args [4] = new JniArgumentValue (skeletonOffset);
				__args [5] = new JniArgumentValue (texturesOffset);
				// The five int arguments are passed in parameter order: sources, renderables,
				// collidable, skeleton, textures. The Java signature is positional, so reordering
				// these lines would silently put an offset into the wrong field.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='createRenderablesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.RegisterAttribute ("createRenderablesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateRenderablesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int[]? data)
		{
			// Builds a vector of offsets from a managed int[] and returns the vector's offset as
			// an int. For example, data = {12, 40, 88} becomes a Java int[3] holding those values
			// before the call.
			const string __id = "createRenderablesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
			// Copies the managed array into a new Java int array before the call. native_data is a
			// local reference that the finally block releases.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (native_data);
				// The Java method reads the copied array, not the managed one, so changes the
				// caller makes to data during the call are not seen.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Both the copy-back and the release of the local reference are skipped when data
				// is null, since no array was sent.
				if (data != null) {
					// Copies the Java array's contents back into data, so that any writes Java
					// made to the array become visible to the caller. With {12, 40, 88} left
					// untouched by Java, data ends up unchanged.
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					// Releases the local reference at once, rather than leaving it until the
					// thread returns to Java. Long managed loops that call this method would
					// otherwise fill the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (builder);
				// Keeps the managed array reachable until the copy-back above has finished.
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='createSourcesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.RegisterAttribute ("createSourcesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateSourcesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int[]? data)
		{
			// Same copy-in, call and copy-back steps as CreateRenderablesVector, for the sources
			// vector.
			const string __id = "createSourcesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
			// Local reference to the Java copy of data. The finally block copies it back and
			// deletes it when data is not null.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Null data means no Java array was created, so there is nothing to copy back or
				// delete.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (builder);
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='createTexturesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.RegisterAttribute ("createTexturesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateTexturesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int[]? data)
		{
			// Same copy-in, call and copy-back steps as CreateRenderablesVector, for the textures
			// vector.
			const string __id = "createTexturesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Copy-back and release run in finally, so they still happen if the Java call
				// throws.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (builder);
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='endModelPipelineDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.RegisterAttribute ("endModelPipelineDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndModelPipelineDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Closes the table opened by StartModelPipelineDef and returns its offset as an int.
			// Per the FlatBuffers builder order, every Add* call for this table must come before
			// this one.
			const string __id = "endModelPipelineDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				// The returned int is the Java method's result, passed through unchanged.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='getRootAsModelPipelineDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.RegisterAttribute ("getRootAsModelPipelineDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelPipelineDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.ModelPipelineDef? GetRootAsModelPipelineDef (global::Java.Nio.ByteBuffer? _bb)
		{
			// Static entry point for reading: takes a ByteBuffer holding a finished buffer and
			// returns a ModelPipelineDef positioned on its root table.
			const string __id = "getRootAsModelPipelineDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelPipelineDef;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Static object call: the Java result is a new local reference, which the next
				// line wraps and takes ownership of.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelPipelineDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='getRootAsModelPipelineDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.lull.ModelPipelineDef']]"
		[global::Android.Runtime.RegisterAttribute ("getRootAsModelPipelineDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/ModelPipelineDef;)Lcom/google/ar/schemas/lull/ModelPipelineDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.ModelPipelineDef? GetRootAsModelPipelineDef (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Lull.ModelPipelineDef? obj)
		{
			// Overload that reuses obj as the returned accessor, which avoids creating a new
			// wrapper on each read.
			const string __id = "getRootAsModelPipelineDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/ModelPipelineDef;)Lcom/google/ar/schemas/lull/ModelPipelineDef;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Both references are written into __args before the call. Both wrappers are kept
				// alive in finally until the call returns.
				__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelPipelineDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='renderables' and count(parameter)=2 and parameter[1][@type='com.google.ar.schemas.lull.ModelPipelineRenderableDef'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("renderables", "(Lcom/google/ar/schemas/lull/ModelPipelineRenderableDef;I)Lcom/google/ar/schemas/lull/ModelPipelineRenderableDef;", "")]
		public unsafe Com.Google.AR.Schemas.Lull.ModelPipelineRenderableDef? Renderables (Com.Google.AR.Schemas.Lull.ModelPipelineRenderableDef? obj, int j)
		{
			// Reads element j of the renderables vector into obj and returns it. j is passed
			// through as is, with no managed bounds check; RenderablesLength reports the vector's
			// count.
			const string __id = "renderables.(Lcom/google/ar/schemas/lull/ModelPipelineRenderableDef;I)Lcom/google/ar/schemas/lull/ModelPipelineRenderableDef;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
				// The argument order is obj first and then j, matching the signature
				// (L...ModelPipelineRenderableDef;I).
				__args [1] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Google.AR.Schemas.Lull.ModelPipelineRenderableDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='renderables' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("renderables", "(I)Lcom/google/ar/schemas/lull/ModelPipelineRenderableDef;", "")]
		public unsafe Com.Google.AR.Schemas.Lull.ModelPipelineRenderableDef? Renderables (int j)
		{
			// Reads element j of the renderables vector without a reusable target, so the Java
			// side supplies the returned object.
			const string __id = "renderables.(I)Lcom/google/ar/schemas/lull/ModelPipelineRenderableDef;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Google.AR.Schemas.Lull.ModelPipelineRenderableDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='renderablesLength' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("renderablesLength", "()I", "")]
		public unsafe int RenderablesLength ()
		{
			// Number of elements in the renderables vector, the count to use when looping with
			// Renderables(j).
			const string __id = "renderablesLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='skeleton' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("skeleton", "()Lcom/google/ar/schemas/lull/ModelPipelineSkeletonDef;", "")]
		public unsafe Com.Google.AR.Schemas.Lull.ModelPipelineSkeletonDef? Skeleton ()
		{
			// Reads the skeleton sub-table, with the Java side supplying the returned object.
			const string __id = "skeleton.()Lcom/google/ar/schemas/lull/ModelPipelineSkeletonDef;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Google.AR.Schemas.Lull.ModelPipelineSkeletonDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='skeleton' and count(parameter)=1 and parameter[1][@type='com.google.ar.schemas.lull.ModelPipelineSkeletonDef']]"
		[global::Android.Runtime.RegisterAttribute ("skeleton", "(Lcom/google/ar/schemas/lull/ModelPipelineSkeletonDef;)Lcom/google/ar/schemas/lull/ModelPipelineSkeletonDef;", "")]
		public unsafe Com.Google.AR.Schemas.Lull.ModelPipelineSkeletonDef? Skeleton (Com.Google.AR.Schemas.Lull.ModelPipelineSkeletonDef? obj)
		{
			// Reads the skeleton sub-table into the supplied obj, reusing it rather than
			// allocating a new accessor.
			const string __id = "skeleton.(Lcom/google/ar/schemas/lull/ModelPipelineSkeletonDef;)Lcom/google/ar/schemas/lull/ModelPipelineSkeletonDef;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Google.AR.Schemas.Lull.ModelPipelineSkeletonDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='sources' and count(parameter)=2 and parameter[1][@type='com.google.ar.schemas.lull.ModelPipelineImportDef'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("sources", "(Lcom/google/ar/schemas/lull/ModelPipelineImportDef;I)Lcom/google/ar/schemas/lull/ModelPipelineImportDef;", "")]
		public unsafe Com.Google.AR.Schemas.Lull.ModelPipelineImportDef? Sources (Com.Google.AR.Schemas.Lull.ModelPipelineImportDef? obj, int j)
		{
			// Reads element j of the sources vector into obj. j is forwarded without a managed
			// range check; SourcesLength gives the count.
			const string __id = "sources.(Lcom/google/ar/schemas/lull/ModelPipelineImportDef;I)Lcom/google/ar/schemas/lull/ModelPipelineImportDef;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
				__args [1] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Google.AR.Schemas.Lull.ModelPipelineImportDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='sources' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("sources", "(I)Lcom/google/ar/schemas/lull/ModelPipelineImportDef;", "")]
		public unsafe Com.Google.AR.Schemas.Lull.ModelPipelineImportDef? Sources (int j)
		{
			// Reads element j of the sources vector without a reusable target object.
			const string __id = "sources.(I)Lcom/google/ar/schemas/lull/ModelPipelineImportDef;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Google.AR.Schemas.Lull.ModelPipelineImportDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='sourcesLength' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("sourcesLength", "()I", "")]
		public unsafe int SourcesLength ()
		{
			// Count of the sources vector, used to bound the index passed to Sources.
			const string __id = "sourcesLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='startModelPipelineDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.RegisterAttribute ("startModelPipelineDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartModelPipelineDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Opens a new ModelPipelineDef table on the builder. Per the FlatBuffers builder
			// order, child vectors must be finished before this and the Add* calls come after it.
			const string __id = "startModelPipelineDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='startRenderablesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("startRenderablesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartRenderablesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int numElems)
		{
			// Begins a renderables vector of numElems elements on the builder, the
			// element-by-element alternative to CreateRenderablesVector.
			const string __id = "startRenderablesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='startSourcesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("startSourcesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartSourcesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int numElems)
		{
			// Begins a sources vector of numElems elements on the builder; numElems is forwarded
			// unchanged as a Java int.
			const string __id = "startSourcesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='startTexturesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("startTexturesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartTexturesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int numElems)
		{
			// Begins a textures vector of numElems elements on the builder.
			const string __id = "startTexturesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='textures' and count(parameter)=2 and parameter[1][@type='com.google.ar.schemas.lull.TextureDef'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("textures", "(Lcom/google/ar/schemas/lull/TextureDef;I)Lcom/google/ar/schemas/lull/TextureDef;", "")]
		public unsafe Com.Google.AR.Schemas.Lull.TextureDef? Textures (Com.Google.AR.Schemas.Lull.TextureDef? obj, int j)
		{
			// Reads element j of the textures vector into the supplied TextureDef and returns it.
			// j is not range-checked on the managed side; TexturesLength gives the count.
			const string __id = "textures.(Lcom/google/ar/schemas/lull/TextureDef;I)Lcom/google/ar/schemas/lull/TextureDef;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
				__args [1] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Google.AR.Schemas.Lull.TextureDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='textures' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("textures", "(I)Lcom/google/ar/schemas/lull/TextureDef;", "")]
		public unsafe Com.Google.AR.Schemas.Lull.TextureDef? Textures (int j)
		{
			// Reads element j of the textures vector, with the Java side supplying the returned
			// TextureDef.
			const string __id = "textures.(I)Lcom/google/ar/schemas/lull/TextureDef;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Google.AR.Schemas.Lull.TextureDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelPipelineDef']/method[@name='texturesLength' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("texturesLength", "()I", "")]
		public unsafe int TexturesLength ()
		{
			// Count of the textures vector, used to bound the index passed to Textures.
			const string __id = "texturesLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Member descriptor shared by every member of this class. It maps the JNI class name to
		/// ModelPipelineDef and caches method IDs under the id strings. Because it is static
		/// readonly, it is created once, when the type is first initialized.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ar/schemas/lull/ModelPipelineDef", typeof (ModelPipelineDef));
	}
}
#pragma warning restore CA1422
