/*
 * Wraps the Java FlatBuffers table LightingCubeFaceDef for managed code, forwarding every call
 * over JNI through the shared _members lookup, which resolves each Java method by a
 * "name.signature" string. The static members write a table into a FlatBufferBuilder. The byte
 * vector is built first, with CreateDataVector or with StartDataVector and the builder's own
 * element writes. Its offset then goes to CreateLightingCubeFaceDef, or to AddData between
 * StartLightingCubeFaceDef and EndLightingCubeFaceDef. The instance members read a table back:
 * GetRootAsLightingCubeFaceDef, __init or __assign bind the object to a position in a ByteBuffer,
 * and then Data, DataLength, DataAsByteBuffer and DataInByteBuffer read its vector.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceDef']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/LightingCubeFaceDef", DoNotGenerateAcw=true)]
	public sealed class LightingCubeFaceDef : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Exposes the Java class handle held by _members to code in this assembly; new hides the
		/// base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members lets the Java.Interop base class look up this type's Java methods
		/// instead of those of the Table base type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for; both come from _members, so they always match the
		/// registered class name.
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
		/// Binds an existing Java reference to a new wrapper; transfer decides who owns
		/// javaReference afterwards, and no Java object is created here.
		/// </summary>
		internal LightingCubeFaceDef (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceDef']/constructor[@name='LightingCubeFaceDef' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LightingCubeFaceDef () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle after the base call means a Java object is already attached, so a
			// second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split in two: StartCreateInstance produces the Java object for the
				// no-argument "()V" constructor, SetHandle binds it to this wrapper, and
				// FinishCreateInstance completes construction, so the handle must be set between
				// the two calls.
				var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the returned local reference to this object, so the
				// caller must not delete it afterwards.
				SetHandle (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/LightingCubeFaceDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.LightingCubeFaceDef __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Example: __assign(16, bb) places 16 in slot 0 and bb's handle in slot 1, and a null
			// bb is sent as a zero handle. The Java result is wrapped by GetObject, and the ! only
			// silences the nullable warning.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/LightingCubeFaceDef;", this, __args);
				return global::Java.Lang.Object.GetObject<Com.Google.AR.Schemas.Sceneform.LightingCubeFaceDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// KeepAlive holds _bb's managed wrapper until the JNI call returns; without it the
				// collector could finalize the wrapper and release the handle already copied into
				// __args.
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Same marshalling as __assign, but the Java method returns void, so there is no
			// result to wrap.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceDef']/method[@name='addData' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addData", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddData (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int dataOffset)
		{
			// Static call: only the builder handle and dataOffset cross JNI. By FlatBuffers
			// convention, dataOffset is a vector offset built earlier on the same builder, and the
			// call belongs between StartLightingCubeFaceDef and EndLightingCubeFaceDef.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (dataOffset);
				_members.StaticMethods.InvokeVoidMethod ("addData.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceDef']/method[@name='createDataVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("createDataVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I", "")]
		public static unsafe int CreateDataVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, byte[] data)
		{
			// JNI cannot pass a managed array, so the bytes are copied into a new Java byte array
			// whose local reference is held in __ret.
			var __ret = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (__ret);
				// The returned int is the vector's offset in the builder, the value AddData and
				// CreateLightingCubeFaceDef take as dataOffset.
				var __rm = _members.StaticMethods.InvokeInt32Method ("createDataVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I", __args);
				return __rm;
			} finally {
				// After the call the Java array is copied back into data, so a change made on the
				// Java side shows in the caller's array, and then the local reference is deleted.
				// A null data or a zero __ret skips both steps. Example: a 4-byte data array gives
				// a Java byte[4], and its 4 bytes are copied back.
				if (data != null) {
					if (__ret != IntPtr.Zero) {
						JNIEnv.CopyArray (__ret, data);
						JNIEnv.DeleteLocalRef (__ret);
					}
				}
				GC.KeepAlive (builder);
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceDef']/method[@name='createDataVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("createDataVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I", "")]
		public static unsafe int CreateDataVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, global::Java.Nio.ByteBuffer? data)
		{
			// This overload passes the ByteBuffer's handle directly, so unlike the byte[] overload
			// there is no array copy or copy-back.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("createDataVector.(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceDef']/method[@name='createLightingCubeFaceDef' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("createLightingCubeFaceDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", "")]
		public static unsafe int CreateLightingCubeFaceDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int dataOffset)
		{
			// By FlatBuffers convention this builds the whole table in one call. dataOffset must
			// come from an earlier vector on the same builder, and the returned int is the
			// finished table's offset.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (dataOffset);
				var __rm = _members.StaticMethods.InvokeInt32Method ("createLightingCubeFaceDef.(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceDef']/method[@name='data' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("data", "(I)I", "")]
		public unsafe int Data (int j)
		{
			// Reads element j of the bound table's data vector, so the object must first be bound
			// with __init, __assign or GetRootAsLightingCubeFaceDef. Example: when DataLength()
			// returns 6, j runs from 0 to 5. Only an int is passed, so the finally has nothing to
			// keep alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("data.(I)I", this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceDef']/method[@name='dataAsByteBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dataAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? DataAsByteBuffer ()
		{
			// Returns the vector's bytes as a ByteBuffer wrapper, or null when the Java call
			// yields a zero handle.
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("dataAsByteBuffer.()Ljava/nio/ByteBuffer;", this, null);
				return global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceDef']/method[@name='dataInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("dataInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? DataInByteBuffer (global::Java.Nio.ByteBuffer _bb)
		{
			// Only _bb's handle crosses JNI; the returned buffer is wrapped with the same
			// ownership transfer as the other object results.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("dataInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", this, __args);
				return global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceDef']/method[@name='dataLength' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dataLength", "()I", "")]
		public unsafe int DataLength ()
		{
			// Element count of the data vector, the exclusive upper bound for Data(j).
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("dataLength.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceDef']/method[@name='endLightingCubeFaceDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endLightingCubeFaceDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndLightingCubeFaceDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Closes the table opened by StartLightingCubeFaceDef and returns its offset in the
			// builder.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("endLightingCubeFaceDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceDef']/method[@name='getRootAsLightingCubeFaceDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsLightingCubeFaceDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/LightingCubeFaceDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.LightingCubeFaceDef? GetRootAsLightingCubeFaceDef (global::Java.Nio.ByteBuffer _bb)
		{
			// Static entry point: by FlatBuffers convention it reads the root table offset from
			// _bb and returns a wrapper bound to that table.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsLightingCubeFaceDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/LightingCubeFaceDef;", __args);
				return global::Java.Lang.Object.GetObject<Com.Google.AR.Schemas.Sceneform.LightingCubeFaceDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceDef']/method[@name='getRootAsLightingCubeFaceDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.sceneform.LightingCubeFaceDef']]"
		[global::Android.Runtime.Register ("getRootAsLightingCubeFaceDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/LightingCubeFaceDef;)Lcom/google/ar/schemas/sceneform/LightingCubeFaceDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.LightingCubeFaceDef? GetRootAsLightingCubeFaceDef (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Schemas.Sceneform.LightingCubeFaceDef? obj)
		{
			// Passing obj lets an existing wrapper be handed to Java for rebinding. Both _bb and
			// obj are kept alive until the call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsLightingCubeFaceDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/LightingCubeFaceDef;)Lcom/google/ar/schemas/sceneform/LightingCubeFaceDef;", __args);
				return global::Java.Lang.Object.GetObject<Com.Google.AR.Schemas.Sceneform.LightingCubeFaceDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceDef']/method[@name='startDataVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("startDataVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartDataVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			// Opens a vector of numElems elements, for example 6. The elements are then written
			// through the builder, and ending the vector yields the offset to pass as dataOffset.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod ("startDataVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='LightingCubeFaceDef']/method[@name='startLightingCubeFaceDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startLightingCubeFaceDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartLightingCubeFaceDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// FlatBuffers does not allow nested construction, so the data vector must be built
			// before this call and not between it and EndLightingCubeFaceDef.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
				_members.StaticMethods.InvokeVoidMethod ("startLightingCubeFaceDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Shared by every member: it ties the Java class name to this managed type and resolves
		/// the "name.signature" strings passed to its Instance and Static method helpers.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/google/ar/schemas/sceneform/LightingCubeFaceDef", typeof (LightingCubeFaceDef));
	}
}
