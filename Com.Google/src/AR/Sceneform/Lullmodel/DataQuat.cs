/*
 * Exposes a Java FlatBuffers table class to .NET. Most methods pack their arguments into a stack
 * array of JNI argument values, call the Java method of the same name through the cached peer
 * members in _members, and wrap any Java reference that comes back as a managed object. Writing
 * follows the FlatBuffers builder order on one builder: StartDataQuat opens the table, AddValue
 * records the value field, and EndDataQuat closes it and returns the table's offset. Reading
 * starts with GetRootAsDataQuat, __init or __assign, which point an instance at a position in a
 * ByteBuffer, after which Value reads the Quat field. Java object arguments are kept alive with
 * GC.KeepAlive until the call that uses their handles returns.
 */
using System;

namespace Com.Google.AR.Sceneform.Lullmodel {

	/// <summary>
	/// <para><para>DataQuat</para></para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataQuat']"
	[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/DataQuat", DoNotGenerateAcw=true)]
	public sealed class DataQuat : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Raw JNI class handle for the Java class, read from the peer type held in _members.
		/// Because it is static, all instances share this one handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the binding runtime the shared _members table, which every method below uses to
		/// find and invoke Java methods by their name-and-signature keys.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't guarantee availability of the requirements of the method.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Like ThresholdType below, this reports the Java class and managed type registered in
		/// _members, the pair the runtime reads for this binding.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't guarantee availability of the requirements of the method.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't guarantee availability of the requirements of the method.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference or leaves it with the caller. The runtime uses this path when turning a
		/// returned Java reference into a DataQuat.
		/// </summary>
		internal DataQuat (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java class name to this managed type. The Java methods are resolved from the
		/// name.signature strings below at call time, so a mistyped string fails when the call
		/// runs, not when the code is built.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/lullmodel/DataQuat", typeof (DataQuat));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataQuat']/constructor[@name='DataQuat' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DataQuat () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero handle here means the
			// instance is already bound to a Java object, and no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation runs in two steps on the no-argument signature ()V. StartCreateInstance
				// produces the Java object, SetHandle binds it to this wrapper and takes over the
				// local reference, and FinishCreateInstance completes construction once that
				// binding exists.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataQuat']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataQuat;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataQuat? __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				 // The two arguments go onto the stack in the Java parameter order of
				 // (ILjava/nio/ByteBuffer;): the int position first, then the buffer.
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (_i);
				// A null buffer is sent as IntPtr.Zero, which the Java side receives as null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Calls __assign virtually on this instance's Java object. In FlatBuffers this
				// points the table at position _i in _bb and returns the same object, so the
				// result wraps this instance's Java object rather than a new one.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataQuat;", this, __args);
				// GetObject takes over the returned local reference (TransferLocalRef) and yields
				// null when Java returned null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataQuat> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps _bb reachable until the Java call has returned. Its raw handle was copied
				// into __args, and without this the wrapper could be collected and its Java
				// reference released while the call still uses it.
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataQuat']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (_i);
				__args [1] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Unlike __assign, nothing comes back. The Java object is updated in place, so
				// later Value calls on this wrapper read from the given buffer and position.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataQuat']/method[@name='addValue' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int valueOffset)
		{
			// Acts on the builder only, writing the value field of the table currently open on it.
			// Call it between StartDataQuat and EndDataQuat with the same builder; valueOffset is
			// passed through unchanged as a Java int.
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (valueOffset);
				_members.StaticMethods.InvokeVoidMethod ("addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataQuat']/method[@name='endDataQuat' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endDataQuat", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndDataQuat (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// The Java int is returned as is, with no wrapping. It is the offset of the
				// finished table inside the builder, which a parent table stores or the builder's
				// finish step takes as the root.
				var __rm = _members.StaticMethods.InvokeInt32Method ("endDataQuat.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataQuat']/method[@name='getRootAsDataQuat' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsDataQuat", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataQuat;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataQuat? GetRootAsDataQuat (global::Java.Nio.ByteBuffer? _bb)
		{
			// Reads the root table of a finished buffer from the buffer's current position. A null
			// result means Java returned null.
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataQuat.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataQuat;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataQuat> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataQuat']/method[@name='getRootAsDataQuat' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.sceneform.lullmodel.DataQuat']]"
		[global::Android.Runtime.Register ("getRootAsDataQuat", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/DataQuat;)Lcom/google/ar/sceneform/lullmodel/DataQuat;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataQuat? GetRootAsDataQuat (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Sceneform.Lullmodel.DataQuat? obj)
		{
			// Same lookup as the one-argument form, but obj is handed to Java so an existing
			// DataQuat can be refilled and returned instead of a new one being made; the result
			// may then wrap the same Java object as obj.
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataQuat.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/DataQuat;)Lcom/google/ar/sceneform/lullmodel/DataQuat;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataQuat> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both Java arguments are kept alive because each one's handle was copied into
				// __args.
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataQuat']/method[@name='startDataQuat' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startDataQuat", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartDataQuat (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Opens the DataQuat table on builder. It must come before AddValue and be closed by
			// EndDataQuat, since FlatBuffers does not allow starting another table on the same
			// builder while this one is open.
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod ("startDataQuat.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataQuat']/method[@name='value' and count(parameter)=0]"
		[global::Android.Runtime.Register ("value", "()Lcom/google/ar/sceneform/lullmodel/Quat;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Quat? Value ()
		{
			try {
				// The method takes no arguments, so null stands in for the argument array; the
				// call is virtual on this instance.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("value.()Lcom/google/ar/sceneform/lullmodel/Quat;", this, null);
				// Wraps the returned Quat. In FlatBuffers a null result means the value field is
				// absent from the table.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Quat> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataQuat']/method[@name='value' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.lullmodel.Quat']]"
		[global::Android.Runtime.Register ("value", "(Lcom/google/ar/sceneform/lullmodel/Quat;)Lcom/google/ar/sceneform/lullmodel/Quat;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.Quat? Value (global::Com.Google.AR.Sceneform.Lullmodel.Quat? obj)
		{
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// Hands obj to Java to be reused as the result object; a null obj is sent as a
				// Java null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("value.(Lcom/google/ar/sceneform/lullmodel/Quat;)Lcom/google/ar/sceneform/lullmodel/Quat;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.Quat> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps obj reachable until the call returns, because its handle was passed in
				// __args.
				global::System.GC.KeepAlive (obj);
			}
		}

	}
}
