/*
 * Wraps a Java FlatBuffers table that holds one union-style value: an sbyte type tag plus a value
 * offset, both written and read over JNI. To build one, call StartVariantArrayDefImpl,
 * AddValueType, AddValue and EndVariantArrayDefImpl, or the single CreateVariantArrayDefImpl call.
 * The value's own table is written to the builder first, so its offset is known. To read, start at
 * GetRootAsVariantArrayDefImpl; ValueType then reports the stored tag, and Value reads into a
 * Table object supplied by the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Lull {
	[global::Android.Runtime.RegisterAttribute ("com/google/ar/schemas/lull/VariantArrayDefImpl", DoNotGenerateAcw=true)]
	public sealed class VariantArrayDefImpl : global::Com.Google.Flatbuffers.Table {
		internal static IntPtr class_ref {
			get {
				// Raw JNI handle of the Java class, taken from the shared member table.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the binding base class this type's member table, so its lookups target the
			// VariantArrayDefImpl Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report the Java class and managed type recorded in
			// _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper adopts the local
		/// reference.
		/// </summary>
		internal VariantArrayDefImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static member table keyed by the JNI class name, shared by all instances and by the
		/// static builder calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/lull/VariantArrayDefImpl", typeof (VariantArrayDefImpl));

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe VariantArrayDefImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is still zero after the base call unless one was attached during base
			// construction. In that case this returns early, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance yields the Java reference, SetHandle binds it to this
				// wrapper, and FinishCreateInstance completes the ()V constructor on the bound
				// instance. The order matters.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/VariantArrayDefImpl;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.VariantArrayDefImpl __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Passes the table position _i and the buffer to Java through virtual dispatch on
			// this, then maps the returned reference to its managed wrapper.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/VariantArrayDefImpl;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((object?) _bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.VariantArrayDefImpl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the buffer wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (_bb);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Takes the same inputs as __assign but returns nothing.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((object?) _bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int valueOffset)
		{
			// Stores the offset of an already written value table. Pair it with AddValueType
			// inside the same Start/End pair, so the tag and the offset describe the same value.
			const string __id = "addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object?) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (valueOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("addValueType", "(Lcom/google/flatbuffers/FlatBufferBuilder;B)V", "")]
		public static unsafe void AddValueType (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, sbyte valueType)
		{
			// The valueType goes to Java as a JNI byte; passing VariantDef.DataFloat, for example,
			// sends 3.
			const string __id = "addValueType.(Lcom/google/flatbuffers/FlatBufferBuilder;B)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object?) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (valueType);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("createVariantArrayDefImpl", "(Lcom/google/flatbuffers/FlatBufferBuilder;BI)I", "")]
		public static unsafe int CreateVariantArrayDefImpl (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, sbyte value_type, int valueOffset)
		{
			// One-call form: value_type and valueOffset are written together, and the returned int
			// is the table's offset in the builder.
			const string __id = "createVariantArrayDefImpl.(Lcom/google/flatbuffers/FlatBufferBuilder;BI)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((object?) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (value_type);
				__args [2] = new JniArgumentValue (valueOffset);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("endVariantArrayDefImpl", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndVariantArrayDefImpl (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Closes the table opened by StartVariantArrayDefImpl and returns its offset.
			const string __id = "endVariantArrayDefImpl.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object?) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getRootAsVariantArrayDefImpl", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/VariantArrayDefImpl;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.VariantArrayDefImpl? GetRootAsVariantArrayDefImpl (global::Java.Nio.ByteBuffer? _bb)
		{
			// Reads the root table of _bb. The result is nullable because GetObject returns null
			// for a null Java reference.
			const string __id = "getRootAsVariantArrayDefImpl.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/VariantArrayDefImpl;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object?) _bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.VariantArrayDefImpl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getRootAsVariantArrayDefImpl", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/VariantArrayDefImpl;)Lcom/google/ar/schemas/lull/VariantArrayDefImpl;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.VariantArrayDefImpl? GetRootAsVariantArrayDefImpl (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Lull.VariantArrayDefImpl? obj)
		{
			// Also passes obj, so Java can fill that existing instance; a null obj is sent as a
			// null handle.
			const string __id = "getRootAsVariantArrayDefImpl.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/VariantArrayDefImpl;)Lcom/google/ar/schemas/lull/VariantArrayDefImpl;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object?) _bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue ((object?) obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.VariantArrayDefImpl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("startVariantArrayDefImpl", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartVariantArrayDefImpl (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Opens a table in the builder; AddValueType, AddValue and EndVariantArrayDefImpl
			// follow.
			const string __id = "startVariantArrayDefImpl.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object?) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("value", "(Lcom/google/flatbuffers/Table;)Lcom/google/flatbuffers/Table;", "")]
		public unsafe global::Com.Google.Flatbuffers.Table? Value (global::Com.Google.Flatbuffers.Table? obj)
		{
			// Passes obj to Java and returns the result typed as the base Table. Callers choose
			// obj's concrete type from ValueType() and cast the result.
			const string __id = "value.(Lcom/google/flatbuffers/Table;)Lcom/google/flatbuffers/Table;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object?) obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Flatbuffers.Table> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("valueType", "()B", "")]
		public unsafe sbyte ValueType ()
		{
			// Returns the stored tag as a JNI byte. It is the same sbyte type as the VariantDef
			// constants, so it can be compared with them directly, for example against
			// VariantDef.VariantArrayDef, which is 11.
			const string __id = "valueType.()B";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
}
