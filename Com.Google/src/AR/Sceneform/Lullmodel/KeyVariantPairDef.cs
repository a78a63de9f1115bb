/*
 * Wraps a Java FlatBuffers table that pairs a string key and a long hash key with a union value
 * whose kind is given by a byte type tag. Writing creates the key string and the value table
 * first, then calls StartKeyVariantPairDef, the Add calls and EndKeyVariantPairDef to get the
 * table's offset, or does all of that at once with CreateKeyVariantPairDef. Reading starts from
 * GetRootAsKeyVariantPairDef, or from __assign or __init on a ByteBuffer, after which Key,
 * HashKey, ValueType and Value read the fields. Every member packs its arguments into JNI values
 * and invokes the Java method through the shared static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Google.AR.Sceneform.Lullmodel;
using Com.Google.Flatbuffers;

namespace Com.Google.AR.Sceneform.Lullmodel {
	[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/KeyVariantPairDef", DoNotGenerateAcw=true)]
	public sealed class KeyVariantPairDef : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// JNI handle of the Java class, taken from the shared _members table instead of being
		/// looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared member table that the interop runtime uses for this type's JNI calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the interop runtime which Java class and which
		/// managed type this binding stands for.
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
		/// Wraps a Java object the runtime already holds, and transfer decides whether this wrapper
		/// takes over the JNI reference and later releases it.
		/// </summary>
		internal KeyVariantPairDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='KeyVariantPairDef']/constructor[@name='KeyVariantPairDef' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe KeyVariantPairDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so returning here keeps a
			// second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation runs in three steps: start the Java no-argument constructor, attach the
				// returned local reference to this wrapper with ownership, then finish with this
				// wrapper as the instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='KeyVariantPairDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/KeyVariantPairDef;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.KeyVariantPairDef __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			try {
				// _i is the table's byte position inside _bb, and a null buffer is passed on to
				// Java as a null reference (IntPtr.Zero) instead of being rejected here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Repoints the Java reader at the table and wraps the object the Java method
				// returns, so the repositioning and a following read can be written as one
				// expression.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/KeyVariantPairDef;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.KeyVariantPairDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the buffer wrapper reachable until the Java call has returned, so its
				// handle is not released while Java still uses it.
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='KeyVariantPairDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			try {
				// Same positioning as __assign but with no result, for callers that already hold
				// the reader.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='KeyVariantPairDef']/method[@name='addHashKey' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("addHashKey", "(Lcom/google/flatbuffers/FlatBufferBuilder;J)V", "")]
		public static unsafe void AddHashKey (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, long hashKey)
		{
			try {
				// Each Add call writes one field into the table the builder has open, so it
				// belongs between StartKeyVariantPairDef and EndKeyVariantPairDef, and the Add
				// calls may come in any order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// The hash key crosses JNI as a 64-bit Java long.
				__args [1] = new JniArgumentValue (hashKey);
				_members.StaticMethods.InvokeVoidMethod ("addHashKey.(Lcom/google/flatbuffers/FlatBufferBuilder;J)V", __args);
			} finally {
				// Keeps the builder wrapper alive until the Java call ends, so its JNI handle
				// stays valid during the write.
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='KeyVariantPairDef']/method[@name='addKey' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addKey", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddKey (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int keyOffset)
		{
			try {
				// keyOffset is the offset the builder returned when the key string was created,
				// and that string must be finished before StartKeyVariantPairDef opens this table.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (keyOffset);
				_members.StaticMethods.InvokeVoidMethod ("addKey.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='KeyVariantPairDef']/method[@name='addValue' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int valueOffset)
		{
			try {
				// valueOffset refers to the already built table stored as the union value, and its
				// kind is recorded separately through AddValueType.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (valueOffset);
				_members.StaticMethods.InvokeVoidMethod ("addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='KeyVariantPairDef']/method[@name='addValueType' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='byte']]"
		[global::Android.Runtime.Register ("addValueType", "(Lcom/google/flatbuffers/FlatBufferBuilder;B)V", "")]
		public static unsafe void AddValueType (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, sbyte valueType)
		{
			try {
				// The type tag is a Java byte, hence sbyte here, so a tag above 127 has to be
				// passed in its negative two's-complement form; for example 200 is passed as -56.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (valueType);
				_members.StaticMethods.InvokeVoidMethod ("addValueType.(Lcom/google/flatbuffers/FlatBufferBuilder;B)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='KeyVariantPairDef']/method[@name='createKeyVariantPairDef' and count(parameter)=5 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int'] and parameter[3][@type='long'] and parameter[4][@type='byte'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("createKeyVariantPairDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;IJBI)I", "")]
		public static unsafe int CreateKeyVariantPairDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int keyOffset, long hash_key, sbyte value_type, int valueOffset)
		{
			try {
				// Builds the whole table in one call from the four prepared values, in place of
				// Start, the four Add calls and End, and the returned int is the new table's
				// offset in the builder.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (keyOffset);
				__args [2] = new JniArgumentValue (hash_key);
				__args [3] = new JniArgumentValue (value_type);
				__args [4] = new JniArgumentValue (valueOffset);
				// The Java int result is returned directly, with no JNI reference to release.
				var __rm = _members.StaticMethods.InvokeInt32Method ("createKeyVariantPairDef.(Lcom/google/flatbuffers/FlatBufferBuilder;IJBI)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='KeyVariantPairDef']/method[@name='endKeyVariantPairDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endKeyVariantPairDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndKeyVariantPairDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				// Closes the table opened by StartKeyVariantPairDef and returns its offset, which
				// a parent table or the builder's finish call then uses.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("endKeyVariantPairDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='KeyVariantPairDef']/method[@name='getRootAsKeyVariantPairDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsKeyVariantPairDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/KeyVariantPairDef;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.KeyVariantPairDef GetRootAsKeyVariantPairDef (global::Java.Nio.ByteBuffer _bb)
		{
			try {
				// Reads the root table of a finished buffer and returns a reader wrapper
				// positioned on it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsKeyVariantPairDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/KeyVariantPairDef;", __args);
				// GetObject wraps the returned Java object as a KeyVariantPairDef and takes over
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.KeyVariantPairDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='KeyVariantPairDef']/method[@name='getRootAsKeyVariantPairDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.sceneform.lullmodel.KeyVariantPairDef']]"
		[global::Android.Runtime.Register ("getRootAsKeyVariantPairDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/KeyVariantPairDef;)Lcom/google/ar/sceneform/lullmodel/KeyVariantPairDef;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.KeyVariantPairDef GetRootAsKeyVariantPairDef (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Sceneform.Lullmodel.KeyVariantPairDef obj)
		{
			try {
				// This overload hands an existing reader to Java to be repositioned, which avoids
				// a new Java object for each read, and both wrappers are kept alive until the call
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsKeyVariantPairDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/KeyVariantPairDef;)Lcom/google/ar/sceneform/lullmodel/KeyVariantPairDef;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.KeyVariantPairDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='KeyVariantPairDef']/method[@name='hashKey' and count(parameter)=0]"
		[global::Android.Runtime.Register ("hashKey", "()J", "")]
		public unsafe long HashKey ()
		{
			try {
				// Reads the 64-bit hash key field from the table at the reader's current position.
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method ("hashKey.()J", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='KeyVariantPairDef']/method[@name='key' and count(parameter)=0]"
		[global::Android.Runtime.Register ("key", "()Ljava/lang/String;", "")]
		public unsafe string Key ()
		{
			try {
				// The key string is decoded on the Java side, and GetString turns the returned
				// local reference into a C# string and releases it.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("key.()Ljava/lang/String;", this, null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='KeyVariantPairDef']/method[@name='keyAsByteBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("keyAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer KeyAsByteBuffer ()
		{
			try {
				// Returns the key's bytes as a Java ByteBuffer rather than a decoded string, which
				// avoids building a string when only the raw bytes are needed.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("keyAsByteBuffer.()Ljava/nio/ByteBuffer;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='KeyVariantPairDef']/method[@name='keyInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("keyInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer KeyInByteBuffer (global::Java.Nio.ByteBuffer _bb)
		{
			try {
				// Works like KeyAsByteBuffer, except that the caller supplies the ByteBuffer Java
				// uses for the result.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("keyInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='KeyVariantPairDef']/method[@name='startKeyVariantPairDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startKeyVariantPairDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartKeyVariantPairDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				// Opens a new table in the builder; the key and value objects must already be
				// built, and EndKeyVariantPairDef must follow the Add calls.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod ("startKeyVariantPairDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='KeyVariantPairDef']/method[@name='value' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.Table']]"
		[global::Android.Runtime.Register ("value", "(Lcom/google/flatbuffers/Table;)Lcom/google/flatbuffers/Table;", "")]
		public unsafe global::Com.Google.Flatbuffers.Table Value (global::Com.Google.Flatbuffers.Table obj)
		{
			try {
				// obj must be a reader of the table type that ValueType names; Java fills it in
				// for the union value, and the result comes back wrapped as a plain Table.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("value.(Lcom/google/flatbuffers/Table;)Lcom/google/flatbuffers/Table;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Flatbuffers.Table> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='KeyVariantPairDef']/method[@name='valueType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("valueType", "()B", "")]
		public unsafe sbyte ValueType ()
		{
			try {
				// Reads the union's byte type tag, and because Java bytes are signed, a tag stored
				// as 200 comes back as -56, so mask with 0xFF to get the unsigned value.
				var __rm = _members.InstanceMethods.InvokeAbstractSByteMethod ("valueType.()B", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Binds every member string above to the Java class path, and each string pairs a Java
		/// member name with its JNI signature, so it must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/lullmodel/KeyVariantPairDef", typeof (KeyVariantPairDef));
	}
}
