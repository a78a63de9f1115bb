/*
 * Wraps a Java FlatBuffers table whose value field holds a string, and sends every call across JNI
 * through the shared _members peer table. A table is written either with the three-step sequence
 * StartDataString, AddValue, EndDataString on one builder or with the single CreateDataString
 * call, and both return an int offset into that builder. Reading starts from GetRootAsDataString,
 * __init or __assign, which point the instance at a position in a ByteBuffer. Value then decodes
 * the string, while ValueAsByteBuffer and ValueInByteBuffer return it as a ByteBuffer instead.
 * Java arguments are kept alive with GC.KeepAlive across each call that passes their handles.
 */
using System;

namespace Com.Google.AR.Sceneform.Lullmodel {

	/// <summary>
	/// <para><para>DataString</para></para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataString']"
	[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/DataString", DoNotGenerateAcw=true)]
	public sealed class DataString : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Raw JNI class handle shared by all DataString instances, read from the peer type cached
		/// in _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the _members table; every Invoke call in this class looks up its Java
		/// method through it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't guarantee availability of the requirements of the method.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same Java class handle as class_ref; ThresholdType below returns the
		/// matching managed type from the same _members table.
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
		/// Used when a Java reference already exists, for example when GetObject wraps a DataString
		/// returned from Java. transfer decides whether this wrapper owns the reference.
		/// </summary>
		internal DataString (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Pairs the Java class name with this type. The name.signature strings below must match
		/// the Java methods exactly, since the lookup happens only when a call runs.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/lullmodel/DataString", typeof (DataString));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataString']/constructor[@name='DataString' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DataString () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this instance is bound to a Java object, so the
			// constructor returns without creating another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance produces the Java object for the ()V constructor. SetHandle
				// then ties it to this wrapper and takes over the local reference, and
				// FinishCreateInstance runs last, once that tie exists.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataString']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataString;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataString? __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				 // Arguments follow the Java signature order: the int position in slot 0, the
				 // buffer in slot 1.
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (_i);
				// Null becomes IntPtr.Zero, so Java sees a null ByteBuffer.
				__args [1] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// In FlatBuffers, __assign sets the table position and buffer, then returns the
				// same object. The wrapper that comes back therefore refers to this instance's
				// Java object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataString;", this, __args);
				// Takes over the local reference returned by Java; a null reference gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataString> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// The buffer's handle sits in __args, so _bb must stay reachable until Java has
				// finished with it.
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataString']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (_i);
				__args [1] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Same position-and-buffer update as __assign, without a return value; later reads
				// through this wrapper use the new position.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataString']/method[@name='addValue' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int valueOffset)
		{
			// valueOffset must be the offset of a string already written to the same builder. It
			// has to be made before StartDataString, because FlatBuffers does not allow building a
			// string while a table is open.
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (valueOffset);
				_members.StaticMethods.InvokeVoidMethod ("addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataString']/method[@name='createDataString' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("createDataString", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", "")]
		public static unsafe int CreateDataString (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int valueOffset)
		{
			// Performs start, add and end in one call and returns the table offset. Order example:
			// int s = builder.CreateString(text); int t = DataString.CreateDataString(builder, s);
			// reversing the two calls would build the string while a table is open.
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (valueOffset);
				// The int result is the new table's offset in the builder and needs no wrapping.
				var __rm = _members.StaticMethods.InvokeInt32Method ("createDataString.(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataString']/method[@name='endDataString' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endDataString", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndDataString (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Closes the table opened by StartDataString on the same builder.
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Returns the finished table's offset, which a parent table can store or the
				// builder's finish step can take as the root.
				var __rm = _members.StaticMethods.InvokeInt32Method ("endDataString.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataString']/method[@name='getRootAsDataString' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsDataString", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataString;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataString? GetRootAsDataString (global::Java.Nio.ByteBuffer? _bb)
		{
			// Reads the root DataString of a finished buffer, starting from the buffer's current
			// position.
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Static call, so no instance is passed, only the buffer handle in __args.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataString.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/DataString;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataString> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataString']/method[@name='getRootAsDataString' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.sceneform.lullmodel.DataString']]"
		[global::Android.Runtime.Register ("getRootAsDataString", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/DataString;)Lcom/google/ar/sceneform/lullmodel/DataString;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.DataString? GetRootAsDataString (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Sceneform.Lullmodel.DataString? obj)
		{
			// Lets the caller supply obj for Java to refill and return, so the result may wrap the
			// same Java object as obj.
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// obj and _bb are both sent by handle, with null becoming a Java null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsDataString.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/DataString;)Lcom/google/ar/sceneform/lullmodel/DataString;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.DataString> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments stay reachable until the static call returns, because their
				// handles were copied into __args.
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataString']/method[@name='startDataString' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startDataString", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartDataString (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Opens the table on builder; AddValue and EndDataString must follow on that same
			// builder.
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Nothing is returned; the builder's own state records that a table is open.
				_members.StaticMethods.InvokeVoidMethod ("startDataString.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataString']/method[@name='value' and count(parameter)=0]"
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "")]
		public unsafe string Value ()
		{
			try {
				// The Java string comes back as a local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("value.()Ljava/lang/String;", this, null);
				// JNIEnv.GetString turns the Java string into a .NET string and releases the local
				// reference; a null reference yields null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataString']/method[@name='valueAsByteBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("valueAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? ValueAsByteBuffer ()
		{
			try {
				// Returns the value field as a Java ByteBuffer rather than a decoded string, so
				// the bytes can be read without building a .NET string.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("valueAsByteBuffer.()Ljava/nio/ByteBuffer;", this, null);
				// A null reference from Java gives null, which callers must handle.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='DataString']/method[@name='valueInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("valueInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? ValueInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
		{
			// The caller's _bb is passed as the buffer argument; a null _bb is sent as a Java
			// null.
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Calls the Java valueInByteBuffer with the caller's buffer and wraps the
				// ByteBuffer it returns.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("valueInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps _bb reachable until Java has returned, since its handle was copied into
				// __args.
				global::System.GC.KeepAlive (_bb);
			}
		}

	}
}
