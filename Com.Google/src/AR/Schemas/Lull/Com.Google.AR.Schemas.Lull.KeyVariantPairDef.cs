/*
 * Exposes a Java FlatBuffers table that pairs a string key and a long hash key with a union value,
 * whose kind is given by a signed byte tag. To write one, first create the key string and the
 * value table in a FlatBufferBuilder. Then call StartKeyVariantPairDef, the Add methods and
 * EndKeyVariantPairDef, whose int result is the table's offset; CreateKeyVariantPairDef does the
 * same sequence in one call. To read one, start from GetRootAsKeyVariantPairDef or __assign over a
 * ByteBuffer, then use the instance accessors. Every call goes over JNI through the shared
 * _members table, looked up by method name plus JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Google.AR.Schemas.Lull {
	[global::Android.Runtime.Register ("com/google/ar/schemas/lull/KeyVariantPairDef", DoNotGenerateAcw=true)]
	public sealed class KeyVariantPairDef : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// The JNI class reference is resolved through _members. ThresholdClass passes it to the
		/// Java.Lang.Object base, together with the managed type from ThresholdType, so the base
		/// knows which Java class this wrapper binds.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "CQ1801:Remove unused parameter", Justification="Used from generated code")]
		protected sealed override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "CQ1801:Remove unused parameter", Justification="Used from generated code")]
		protected sealed override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public sealed override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing Java object. The runtime uses it when GetObject needs a managed peer
		/// for a handle, such as the ones returned by __assign and GetRootAsKeyVariantPairDef. The
		/// transfer argument says whether this wrapper takes over the reference and later frees it.
		/// </summary>
		internal KeyVariantPairDef (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe KeyVariantPairDef () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object and the runtime is
			// attaching this managed peer, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance makes the Java object, and SetHandle binds its local
				// reference to this wrapper before FinishCreateInstance runs. FinishCreateInstance
				// works on this instance, so the handle has to be in place first.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Points this reader at the table at absolute byte index _i in _bb, which is how
		/// FlatBuffers reuses one object for many tables. The Java method returns the reader
		/// itself, and GetObject resolves that handle to a managed peer, which can be this same
		/// instance.
		/// </summary>
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/KeyVariantPairDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.KeyVariantPairDef __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/KeyVariantPairDef;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.KeyVariantPairDef> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps the managed buffer wrapper, and with it its Java reference,
				// alive until the JNI call returns. Without it the collector could release the
				// reference while the call is still running.
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Sets the position and buffer like __assign but returns nothing. Use it when the reader
		/// is already held.
		/// </summary>
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Only valid between StartKeyVariantPairDef and EndKeyVariantPairDef. It writes the 64-bit
		/// hash field into the table being built.
		/// </summary>
		[global::Android.Runtime.Register ("addHashKey", "(Lcom/google/flatbuffers/FlatBufferBuilder;J)V", "")]
		public static unsafe void AddHashKey (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, long hashKey)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder);
				__args [1] = new JniArgumentValue (hashKey);
				_members.StaticMethods.InvokeVoidMethod ("addHashKey.(Lcom/google/flatbuffers/FlatBufferBuilder;J)V", __args);
			} finally {
				// Keeps the builder's Java peer reachable for the whole call, for the same reason
				// as in __assign.
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// keyOffset is the offset the builder returned when the key string was created. A
		/// FlatBufferBuilder builds one object at a time, so the string must be created before
		/// StartKeyVariantPairDef.
		/// </summary>
		[global::Android.Runtime.Register ("addKey", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddKey (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int keyOffset)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder);
				__args [1] = new JniArgumentValue (keyOffset);
				_members.StaticMethods.InvokeVoidMethod ("addKey.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// valueOffset is the finished offset of the union's table. It only has meaning together
		/// with the matching tag passed to AddValueType.
		/// </summary>
		[global::Android.Runtime.Register ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int valueOffset)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder);
				__args [1] = new JniArgumentValue (valueOffset);
				_members.StaticMethods.InvokeVoidMethod ("addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// The tag crosses JNI as a Java byte, which is signed. A tag written as (sbyte)200 is -56
		/// here and is also -56 when ValueType reads it back.
		/// </summary>
		[global::Android.Runtime.Register ("addValueType", "(Lcom/google/flatbuffers/FlatBufferBuilder;B)V", "")]
		public static unsafe void AddValueType (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, sbyte valueType)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder);
				__args [1] = new JniArgumentValue (valueType);
				_members.StaticMethods.InvokeVoidMethod ("addValueType.(Lcom/google/flatbuffers/FlatBufferBuilder;B)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Runs the start, add and end steps in one JNI call and returns the table's offset.
		/// keyOffset and valueOffset must already have been written to this same builder.
		/// </summary>
		[global::Android.Runtime.Register ("createKeyVariantPairDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;IJBI)I", "")]
		public static unsafe int CreateKeyVariantPairDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int keyOffset, long hash_key, sbyte value_type, int valueOffset)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (builder);
				__args [1] = new JniArgumentValue (keyOffset);
				__args [2] = new JniArgumentValue (hash_key);
				__args [3] = new JniArgumentValue (value_type);
				__args [4] = new JniArgumentValue (valueOffset);
				var __rm = _members.StaticMethods.InvokeInt32Method ("createKeyVariantPairDef.(Lcom/google/flatbuffers/FlatBufferBuilder;IJBI)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Closes the table opened by StartKeyVariantPairDef and returns its offset within builder.
		/// Pass that offset to a parent table or to the builder's finish step.
		/// </summary>
		[global::Android.Runtime.Register ("endKeyVariantPairDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndKeyVariantPairDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder);
				var __rm = _members.StaticMethods.InvokeInt32Method ("endKeyVariantPairDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Reads the root table from _bb. The int stored at the buffer's position is an offset
		/// counted from that position, so with position 0 and a stored 12 the table starts at byte
		/// 12. Each call returns a new reader object.
		/// </summary>
		[global::Android.Runtime.Register ("getRootAsKeyVariantPairDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/KeyVariantPairDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.KeyVariantPairDef GetRootAsKeyVariantPairDef (global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsKeyVariantPairDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/KeyVariantPairDef;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.KeyVariantPairDef> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Works like the one-argument form but fills obj through __assign, which avoids an
		/// allocation when reading many buffers.
		/// </summary>
		[global::Android.Runtime.Register ("getRootAsKeyVariantPairDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/KeyVariantPairDef;)Lcom/google/ar/schemas/lull/KeyVariantPairDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.KeyVariantPairDef GetRootAsKeyVariantPairDef (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Lull.KeyVariantPairDef? obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb);
				__args [1] = new JniArgumentValue (obj);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsKeyVariantPairDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/KeyVariantPairDef;)Lcom/google/ar/schemas/lull/KeyVariantPairDef;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.KeyVariantPairDef> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Reads the 64-bit field that sits beside the key. In FlatBuffers, a field that was never
		/// written reads as its schema default.
		/// </summary>
		[global::Android.Runtime.Register ("hashKey", "()J", "")]
		public unsafe long HashKey ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method ("hashKey.()J", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The key string is decoded on the Java side and copied into a managed string. GetString
		/// takes over the local reference through TransferLocalRef and releases it.
		/// </summary>
		[global::Android.Runtime.Register ("key", "()Ljava/lang/String;", "")]
		public unsafe string Key ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("key.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Returns the key's raw bytes as a ByteBuffer, with no string decoding.
		/// </summary>
		[global::Android.Runtime.Register ("keyAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer KeyAsByteBuffer ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("keyAsByteBuffer.()Ljava/nio/ByteBuffer;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Passes the caller's buffer to the Java side instead of letting it allocate one, and
		/// wraps the buffer the Java side returns for the key bytes.
		/// </summary>
		[global::Android.Runtime.Register ("keyInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer KeyInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("keyInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Opens a new table in builder. Only this table's Add methods may follow until
		/// EndKeyVariantPairDef.
		/// </summary>
		[global::Android.Runtime.Register ("startKeyVariantPairDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartKeyVariantPairDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder);
				_members.StaticMethods.InvokeVoidMethod ("startKeyVariantPairDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Reads the union member into obj, which must be an instance of the table type that
		/// ValueType names. The result can be null, as its return type allows.
		/// </summary>
		[global::Android.Runtime.Register ("value", "(Lcom/google/flatbuffers/Table;)Lcom/google/flatbuffers/Table;", "")]
		public unsafe global::Com.Google.Flatbuffers.Table? Value (global::Com.Google.Flatbuffers.Table obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("value.(Lcom/google/flatbuffers/Table;)Lcom/google/flatbuffers/Table;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Flatbuffers.Table> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Returns the union tag that says which table type to pass to Value.
		/// </summary>
		[global::Android.Runtime.Register ("valueType", "()B", "")]
		public unsafe sbyte ValueType ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractSByteMethod ("valueType.()B", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Every member uses this single lookup object. It is declared last, but a static readonly
		/// field is initialized before its first access, so its place in the class does not matter.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ar/schemas/lull/KeyVariantPairDef", typeof (KeyVariantPairDef));
	}
}
#pragma warning restore 1591
