/*
 * Wraps a Java FlatBuffers table whose one field, faces, is a vector of LightingCubeFaceDef
 * tables, so managed code can build and read it through JNI. The face tables must be written
 * first. Their offsets go into a vector, made either by CreateFacesVector or by StartFacesVector
 * plus element writes. That vector's offset is then stored with StartLightingCubeDef, AddFaces and
 * EndLightingCubeDef, or in one step with CreateLightingCubeDef. To read, position an accessor
 * with GetRootAsLightingCubeDef or __init or __assign, then use FacesLength for the count and
 * Faces(j) for each element. Each call packs its arguments into a stack array and invokes the Java
 * method through the shared _members cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeDef']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/LightingCubeDef", DoNotGenerateAcw=true)]
	public sealed class LightingCubeDef : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Caches the JNI class and method lookups for this Java class. Every Invoke string below
		/// is resolved against it, so each must match the Java name and JNI signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/LightingCubeDef", typeof (global::Com.Google.AR.Schemas.Sceneform.LightingCubeDef));

		/// <summary>
		/// Hides the base Table class_ref, so lookups through this type return the LightingCubeDef
		/// Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the inherited binding code this class's member cache rather than the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this binding's Java class and managed type. The
		/// runtime uses them to tell a direct instance from a managed subclass when it picks call
		/// dispatch.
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
		/// Wraps an existing Java handle. The runtime uses it when a Java call returns a
		/// LightingCubeDef. The transfer argument says whether the wrapper takes over the
		/// reference.
		/// </summary>
		internal LightingCubeDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeDef']/constructor[@name='LightingCubeDef' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LightingCubeDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, the constructor returns without creating
			// another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java instance for the runtime type with the no-argument "()V"
				// signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before the Java constructor runs, because that call
				// targets this wrapper. The wrapper owns the local reference from here on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the newly bound object.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/LightingCubeDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.LightingCubeDef __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null buffer becomes a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) _bb) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Calls __assign on the Java object, which moves this accessor to offset _i in _bb
				// and returns it. This allows one wrapper to walk many tables.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/LightingCubeDef;", this, __args);
				// Takes ownership of the returned local reference. A zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.LightingCubeDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the buffer wrapper alive until Java has finished using its handle.
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) _bb) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Only repositions the accessor, with no return value. After __init(off, bb),
				// FacesLength and Faces read the table at off.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeDef']/method[@name='addFaces' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addFaces", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddFaces (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int facesOffset)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				// facesOffset must be a vector offset already written to the same builder, as
				// returned by CreateFacesVector.
				__args [1] = new JniArgumentValue (facesOffset);
				// Valid only while a table is open, between StartLightingCubeDef and
				// EndLightingCubeDef on this builder.
				_members.StaticMethods.InvokeVoidMethod ("addFaces.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeDef']/method[@name='createFacesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("createFacesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateFacesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			// Copies the managed offsets into a new Java int[] before the call, because JNI cannot
			// pass a C# array directly.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				// Java receives the new int[] handle, not the managed array.
				__args [1] = new JniArgumentValue (native_data);
				// Returns the vector's offset in builder. For example, data holding three
				// face-table offsets produces a three-element vector, and the int returned is what
				// AddFaces or CreateLightingCubeDef expects.
				var __rm = _members.StaticMethods.InvokeInt32Method ("createFacesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", __args);
				return __rm;
			} finally {
				// Copy-back and release apply only when data was non-null, since only then was a
				// Java array made to mirror it.
				if (data != null) {
					// Copies the Java array back into data, so any change made on the Java side
					// shows up in the caller's array.
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					// Frees the local reference to the temporary Java array, so repeated calls do
					// not exhaust the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (builder);
				// Keeps data reachable until the copy-back in this block has finished.
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeDef']/method[@name='createLightingCubeDef' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("createLightingCubeDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", "")]
		public static unsafe int CreateLightingCubeDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int facesOffset)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (facesOffset);
				// Builds the whole table with one call, in place of the start, add and end steps,
				// and returns its offset.
				var __rm = _members.StaticMethods.InvokeInt32Method ("createLightingCubeDef.(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeDef']/method[@name='endLightingCubeDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endLightingCubeDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndLightingCubeDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				// Must pair with an earlier StartLightingCubeDef on the same builder. The returned
				// offset is what a parent table or the builder's finish call takes.
				var __rm = _members.StaticMethods.InvokeInt32Method ("endLightingCubeDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeDef']/method[@name='faces' and count(parameter)=2 and parameter[1][@type='com.google.ar.schemas.sceneform.LightingCubeFaceDef'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("faces", "(Lcom/google/ar/schemas/sceneform/LightingCubeFaceDef;I)Lcom/google/ar/schemas/sceneform/LightingCubeFaceDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.LightingCubeFaceDef Faces (global::Com.Google.AR.Schemas.Sceneform.LightingCubeFaceDef obj, int j)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Passing an existing LightingCubeFaceDef as obj lets Java reposition it at
				// element j rather than allocate a new accessor. This reuse matters when looping
				// over all faces.
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : obj.Handle);
				__args [1] = new JniArgumentValue (j);
				// j is expected to lie in 0 to FacesLength() - 1. The element is read from the
				// table this accessor currently points at.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("faces.(Lcom/google/ar/schemas/sceneform/LightingCubeFaceDef;I)Lcom/google/ar/schemas/sceneform/LightingCubeFaceDef;", this, __args);
				// Takes ownership of the returned reference. When obj was passed, the result wraps
				// the same Java accessor.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.LightingCubeFaceDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// obj must stay alive while its handle is in the argument array.
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeDef']/method[@name='faces' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("faces", "(I)Lcom/google/ar/schemas/sceneform/LightingCubeFaceDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.LightingCubeFaceDef Faces (int j)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				// Returns a new accessor for face j on each call. The overload taking obj reuses
				// one instead.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("faces.(I)Lcom/google/ar/schemas/sceneform/LightingCubeFaceDef;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.LightingCubeFaceDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeDef']/method[@name='facesLength' and count(parameter)=0]"
		[global::Android.Runtime.Register ("facesLength", "()I", "")]
		public unsafe int FacesLength ()
		{
			try {
				// Gives the number of entries in the faces vector. It is the bound for the index j
				// passed to Faces.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("facesLength.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeDef']/method[@name='getRootAsLightingCubeDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsLightingCubeDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/LightingCubeDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.LightingCubeDef GetRootAsLightingCubeDef (global::Java.Nio.ByteBuffer _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) _bb) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Reads the root offset at the buffer's current position and returns a new
				// accessor for that table.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsLightingCubeDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/LightingCubeDef;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.LightingCubeDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeDef']/method[@name='getRootAsLightingCubeDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.sceneform.LightingCubeDef']]"
		[global::Android.Runtime.Register ("getRootAsLightingCubeDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/LightingCubeDef;)Lcom/google/ar/schemas/sceneform/LightingCubeDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.LightingCubeDef GetRootAsLightingCubeDef (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Schemas.Sceneform.LightingCubeDef obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) _bb) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// A non-null obj is reused as the accessor rather than a new one being created.
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : obj.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsLightingCubeDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/LightingCubeDef;)Lcom/google/ar/schemas/sceneform/LightingCubeDef;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.LightingCubeDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
				// Both arguments stay reachable until the JNI call returns.
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeDef']/method[@name='startFacesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("startFacesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartFacesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				// numElems is the element count the vector is opened with, and the same number of
				// offsets must then be written before the vector is closed.
				__args [1] = new JniArgumentValue (numElems);
				// Opens a vector on builder. This must happen while no table is open, so before
				// StartLightingCubeDef.
				_members.StaticMethods.InvokeVoidMethod ("startFacesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeDef']/method[@name='startLightingCubeDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startLightingCubeDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartLightingCubeDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				// Opens the table that AddFaces writes into. EndLightingCubeDef must follow on the
				// same builder.
				_members.StaticMethods.InvokeVoidMethod ("startLightingCubeDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

	}
}
