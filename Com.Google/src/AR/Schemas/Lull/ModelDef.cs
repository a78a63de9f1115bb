/*
 * Makes the Java FlatBuffers table class com/google/ar/schemas/lull/ModelDef usable from .NET by
 * forwarding each call over JNI. Static members write a ModelDef into a FlatBufferBuilder, and
 * instance members read one back from a ByteBuffer. Every call looks up its Java method through
 * the shared _members table by name and JNI signature, and passes its arguments in a
 * stack-allocated array. Any returned Java object is wrapped in a managed peer that takes over its
 * local reference. Writing follows the FlatBuffers order: build nested tables and vectors, call
 * StartModelDef, call the Add methods, call EndModelDef, then call one Finish method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Lull {
	/// <java-name>
	/// com/google/ar/schemas/lull/ModelDef
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/ar/schemas/lull/ModelDef", DoNotGenerateAcw=true)]
	public sealed partial class ModelDef : global::Com.Google.Flatbuffers.Table {

		/// <summary>
		/// JNI class handle taken from the shared peer-member table, so it names the same Java
		/// class that every method lookup in this type resolves against.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the one static lookup table shared by all ModelDef instances, so Java
		/// method lookups made through one instance are reused by every other.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "In Release we use trimmable type map. https://github.com/dotnet/android/issues/9931")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The same Java class handle that class_ref returns, exposed to the binding runtime
		/// through its override point.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with the Java class when _members was built, which is ModelDef
		/// itself because the table was created with typeof (ModelDef).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "In Release we use trimmable type map. https://github.com/dotnet/android/issues/9931")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating a new one; transfer states whether
		/// this wrapper takes over the JNI reference it is given.
		/// </summary>
		internal ModelDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// One lookup table per class, keyed by the Java class name and this managed type; the
		/// string must match the Java class exactly, or every lookup in this file fails.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ar/schemas/lull/ModelDef", typeof (ModelDef));


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/constructor[@name='ModelDef' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ModelDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with IntPtr.Zero, so a non-zero Handle at this point means
			// a Java object is already bound, and no second one is created.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// Builds the Java object through its no-argument constructor in two steps.
				// SetHandle must run between them so the new object is tied to this wrapper before
				// FinishCreateInstance completes. TransferLocalRef makes the wrapper the owner of
				// the local reference returned by the first step.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.ModelDef __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// Points this accessor at table position _i inside _bb on the Java side and returns
			// the result wrapped as a ModelDef, so one accessor can be reused across many tables;
			// the null-forgiving operator declares the result non-null to callers.
			try {
				// Two argument slots on the stack, one for the int position and one for the buffer
				// handle; a null buffer is passed as IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (((_bb) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (_bb)).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelDef;", this, __args);
				// TransferLocalRef lets the returned wrapper take ownership of the JNI local
				// reference, so this method does not free it.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the managed buffer wrapper reachable until the JNI call has returned; its
				// raw handle was copied into __args, and collecting the wrapper earlier could
				// release the Java reference that handle points to.
				GC.KeepAlive (_bb);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// Does the same positioning as __assign but returns nothing, for callers that already
			// hold this accessor.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (((_bb) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (_bb)).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='addBoundingBox' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addBoundingBox", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddBoundingBox (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int boundingBoxOffset)
		{
			// Stores the boundingBox field of the ModelDef currently open in builder;
			// boundingBoxOffset must come from the same builder, and the call is only valid
			// between StartModelDef and EndModelDef.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((builder) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (builder)).Handle);
				__args [1] = new JniArgumentValue (boundingBoxOffset);
				_members.StaticMethods.InvokeVoidMethod ("addBoundingBox.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='addLods' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addLods", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddLods (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int lodsOffset)
		{
			// lodsOffset is the offset of the whole vector, as returned by CreateLodsVector or by
			// ending a vector begun with StartLodsVector, not the offset of a single lod.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((builder) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (builder)).Handle);
				__args [1] = new JniArgumentValue (lodsOffset);
				_members.StaticMethods.InvokeVoidMethod ("addLods.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='addSkeleton' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addSkeleton", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddSkeleton (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int skeletonOffset)
		{
			// Takes the offset of a skeleton that is already complete in the builder, because
			// FlatBuffers does not allow a nested table to be started while ModelDef is open.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((builder) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (builder)).Handle);
				__args [1] = new JniArgumentValue (skeletonOffset);
				_members.StaticMethods.InvokeVoidMethod ("addSkeleton.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='addTextures' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addTextures", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddTextures (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int texturesOffset)
		{
			// Expects the vector offset from CreateTexturesVector or from a vector begun with
			// StartTexturesVector; the texture tables that vector points to must have been built
			// beforehand.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((builder) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (builder)).Handle);
				__args [1] = new JniArgumentValue (texturesOffset);
				_members.StaticMethods.InvokeVoidMethod ("addTextures.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='addVersion' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addVersion", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddVersion (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int version)
		{
			// Unlike the other Add methods, version is the field value itself, not an offset;
			// AddVersion (builder, 3) makes Version () read back 3.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((builder) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (builder)).Handle);
				__args [1] = new JniArgumentValue (version);
				_members.StaticMethods.InvokeVoidMethod ("addVersion.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='boundingBox' and count(parameter)=0]"
		[global::Android.Runtime.Register ("boundingBox", "()Lcom/google/ar/schemas/lull/AabbDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.AabbDef? BoundingBox ()
		{
			// Reads the boundingBox field into a new AabbDef accessor; the result is nullable
			// because FlatBuffers accessors return null for a field that was never added.
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("boundingBox.()Lcom/google/ar/schemas/lull/AabbDef;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.AabbDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='boundingBox' and count(parameter)=1 and parameter[1][@type='com.google.ar.schemas.lull.AabbDef']]"
		[global::Android.Runtime.Register ("boundingBox", "(Lcom/google/ar/schemas/lull/AabbDef;)Lcom/google/ar/schemas/lull/AabbDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.AabbDef? BoundingBox (global::Com.Google.AR.Schemas.Lull.AabbDef obj)
		{
			// Fills the caller's obj instead of allocating a new accessor, which avoids an
			// allocation per read when many models are read in a loop.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((obj) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (obj)).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("boundingBox.(Lcom/google/ar/schemas/lull/AabbDef;)Lcom/google/ar/schemas/lull/AabbDef;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.AabbDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='createLodsVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("createLodsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateLodsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			// Copies data into a new Java int array, because JNI cannot hand a managed array to
			// Java directly; the returned int is the vector's offset for AddLods. Each element is
			// the offset of a lod already built, e.g. lods built at offsets 24 and 56 go in as
			// new[] { 24, 56 }.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((builder) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (builder)).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method ("createLodsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", __args);
				return __rm;
			} finally {
				// Only a non-null array had a Java copy made for it. The copy-back keeps data in
				// step with anything the Java side wrote, and DeleteLocalRef frees the temporary
				// array so repeated calls do not fill the JNI local reference table.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (builder);
				GC.KeepAlive (data);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='createTexturesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("createTexturesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateTexturesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			// Works the same way as CreateLodsVector, but each element is the offset of an
			// already-built texture, and the result belongs in AddTextures.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((builder) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (builder)).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method ("createTexturesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", __args);
				return __rm;
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (builder);
				GC.KeepAlive (data);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='endModelDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endModelDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndModelDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Closes the table opened by StartModelDef and returns its offset within builder;
			// FinishModelDefBuffer, or a parent table's field, expects that offset.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((builder) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (builder)).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("endModelDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='finishModelDefBuffer' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("finishModelDefBuffer", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void FinishModelDefBuffer (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int offset)
		{
			// Marks offset as the root of the buffer, so GetRootAsModelDef can later find the
			// model; it comes last, after EndModelDef has produced offset.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((builder) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (builder)).Handle);
				__args [1] = new JniArgumentValue (offset);
				_members.StaticMethods.InvokeVoidMethod ("finishModelDefBuffer.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='finishSizePrefixedModelDefBuffer' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("finishSizePrefixedModelDefBuffer", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void FinishSizePrefixedModelDefBuffer (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int offset)
		{
			// Does the same as FinishModelDefBuffer but writes a four-byte length in front of the
			// data, so a reader must step past that prefix before passing the buffer to
			// GetRootAsModelDef.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((builder) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (builder)).Handle);
				__args [1] = new JniArgumentValue (offset);
				_members.StaticMethods.InvokeVoidMethod ("finishSizePrefixedModelDefBuffer.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='getRootAsModelDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsModelDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.ModelDef GetRootAsModelDef (global::Java.Nio.ByteBuffer _bb)
		{
			// Entry point for reading: finds the root ModelDef from the buffer's current position
			// and returns a new accessor for it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((_bb) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (_bb)).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsModelDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelDef;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (_bb);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='getRootAsModelDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.lull.ModelDef']]"
		[global::Android.Runtime.Register ("getRootAsModelDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/ModelDef;)Lcom/google/ar/schemas/lull/ModelDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.ModelDef GetRootAsModelDef (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Schemas.Lull.ModelDef obj)
		{
			// Does the same root lookup but reuses obj as the accessor instead of creating one.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((_bb) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (_bb)).Handle);
				__args [1] = new JniArgumentValue (((obj) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (obj)).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsModelDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/ModelDef;)Lcom/google/ar/schemas/lull/ModelDef;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (_bb);
				GC.KeepAlive (obj);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='lods' and count(parameter)=2 and parameter[1][@type='com.google.ar.schemas.lull.ModelInstanceDef'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("lods", "(Lcom/google/ar/schemas/lull/ModelInstanceDef;I)Lcom/google/ar/schemas/lull/ModelInstanceDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.ModelInstanceDef? Lods (global::Com.Google.AR.Schemas.Lull.ModelInstanceDef obj, int j)
		{
			// Reads lod number j into obj; j must lie between 0 and LodsLength () - 1, so with
			// LodsLength () == 3 the valid indexes are 0, 1 and 2.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((obj) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (obj)).Handle);
				__args [1] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("lods.(Lcom/google/ar/schemas/lull/ModelInstanceDef;I)Lcom/google/ar/schemas/lull/ModelInstanceDef;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelInstanceDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='lods' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("lods", "(I)Lcom/google/ar/schemas/lull/ModelInstanceDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.ModelInstanceDef? Lods (int j)
		{
			// Allocating form of the indexed lod read; the result is nullable, like the other
			// table-valued accessors here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("lods.(I)Lcom/google/ar/schemas/lull/ModelInstanceDef;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelInstanceDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='lodsLength' and count(parameter)=0]"
		[global::Android.Runtime.Register ("lodsLength", "()I", "")]
		public unsafe int LodsLength ()
		{
			// Counts the entries in the lods vector, which is the upper bound for the j passed to
			// Lods; FlatBuffers reports 0 for a model written without AddLods.
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("lodsLength.()I", this, null);
				return __rm;
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='skeleton' and count(parameter)=0]"
		[global::Android.Runtime.Register ("skeleton", "()Lcom/google/ar/schemas/lull/SkeletonDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.SkeletonDef? Skeleton ()
		{
			// Reads the skeleton field into a new SkeletonDef accessor; the result is null when
			// the field was never added.
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("skeleton.()Lcom/google/ar/schemas/lull/SkeletonDef;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.SkeletonDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='skeleton' and count(parameter)=1 and parameter[1][@type='com.google.ar.schemas.lull.SkeletonDef']]"
		[global::Android.Runtime.Register ("skeleton", "(Lcom/google/ar/schemas/lull/SkeletonDef;)Lcom/google/ar/schemas/lull/SkeletonDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.SkeletonDef? Skeleton (global::Com.Google.AR.Schemas.Lull.SkeletonDef obj)
		{
			// Reuses the caller's obj for the skeleton read instead of allocating a new accessor.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((obj) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (obj)).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("skeleton.(Lcom/google/ar/schemas/lull/SkeletonDef;)Lcom/google/ar/schemas/lull/SkeletonDef;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.SkeletonDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='startLodsVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("startLodsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartLodsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			// Alternative to CreateLodsVector: opens a vector sized for numElems elements, which
			// the caller then fills through builder and ends; it must not be called while ModelDef
			// is open.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((builder) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (builder)).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod ("startLodsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='startModelDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startModelDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartModelDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Opens the ModelDef table; every offset later passed to an Add method must already
			// exist before this call, and EndModelDef must close the table before another is
			// started.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((builder) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (builder)).Handle);
				_members.StaticMethods.InvokeVoidMethod ("startModelDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='startTexturesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("startTexturesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartTexturesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			// Opens a textures vector of numElems elements, following the same rules as
			// StartLodsVector.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((builder) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (builder)).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod ("startTexturesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='textures' and count(parameter)=2 and parameter[1][@type='com.google.ar.schemas.lull.TextureDef'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("textures", "(Lcom/google/ar/schemas/lull/TextureDef;I)Lcom/google/ar/schemas/lull/TextureDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.TextureDef Textures (global::Com.Google.AR.Schemas.Lull.TextureDef obj, int j)
		{
			// Reads texture number j into obj, with j between 0 and TexturesLength () - 1; unlike
			// Lods, the result is declared non-null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((obj) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (obj)).Handle);
				__args [1] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("textures.(Lcom/google/ar/schemas/lull/TextureDef;I)Lcom/google/ar/schemas/lull/TextureDef;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.TextureDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (obj);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='textures' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("textures", "(I)Lcom/google/ar/schemas/lull/TextureDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.TextureDef Textures (int j)
		{
			// Allocating form of the indexed texture read.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("textures.(I)Lcom/google/ar/schemas/lull/TextureDef;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.TextureDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='texturesLength' and count(parameter)=0]"
		[global::Android.Runtime.Register ("texturesLength", "()I", "")]
		public unsafe int TexturesLength ()
		{
			// Counts the entries in the textures vector, which bounds j for Textures; a model
			// written without AddTextures reads as 0.
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("texturesLength.()I", this, null);
				return __rm;
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelDef']/method[@name='version' and count(parameter)=0]"
		[global::Android.Runtime.Register ("version", "()I", "")]
		public unsafe int Version ()
		{
			// Returns the stored int written by AddVersion; if it was never added, FlatBuffers
			// returns the schema's default for the field.
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("version.()I", this, null);
				return __rm;
			} finally {
			}
		}

	}
}
