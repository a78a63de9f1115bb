/*
 * Exposes a Java class to .NET through JNI. Each property and method packs its arguments into a
 * JNI argument array, calls the Java member named by a name-and-descriptor string through the
 * shared _members table, and turns the returned handle into a managed object, string or number. In
 * the other direction, the static n_* methods are entry points Java can call into managed code.
 * Each Get*Handler wraps its n_* method in a delegate on first use, caches it in a static cb_*
 * field, and is named in the matching Register attribute. Managed arrays passed to Java are copied
 * into new Java arrays and copied back afterwards, and object arguments are held with GC.KeepAlive
 * until the call returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Flatbuffers{
	/// <java-name>
	/// com/google/flatbuffers/Table
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/google/flatbuffers/Table", DoNotGenerateAcw=true)]
	public partial class Table : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegate for n_GetByteBuffer. It stays null until GetGetByteBufferHandler first
		/// runs and is reused on every later call.
		/// </summary>
		static Delegate? cb_getByteBuffer;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the ByteBuffer getter. It builds the delegate only
		/// when the cache is still null, so repeated lookups return the same delegate.
		/// </summary>
		static Delegate GetGetByteBufferHandler ()
		{
			if (cb_getByteBuffer is null)
				cb_getByteBuffer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetByteBuffer);
			return cb_getByteBuffer;
		}

		/// <summary>
		/// Java calls this with the JNI environment pointer and the Java object's handle. It finds
		/// the managed peer without taking ownership of that handle and reads its ByteBuffer
		/// property, so a managed override runs. It then returns a new local reference for Java to
		/// consume.
		/// </summary>
		static nint n_GetByteBuffer (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Flatbuffers.Table> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ByteBuffer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getByteBuffer through virtual dispatch. The returned local reference is
		/// handed to GetObject, which takes it over, so no separate delete is needed here.
		/// </summary>
		public unsafe virtual global::Java.Nio.ByteBuffer? ByteBuffer {
			[global::Android.Runtime.RegisterAttribute ("getByteBuffer", "()Ljava/nio/ByteBuffer;", "GetGetByteBufferHandler")]
			get {
				// Method name plus JNI descriptor: no parameters, returns java.nio.ByteBuffer. The
				// text must match the Java member exactly or the member lookup fails.
				const string __id = "getByteBuffer.()Ljava/nio/ByteBuffer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Table']/field[@name='UTF8_CHARSET']"
		[Register ("UTF8_CHARSET")]
		public static global::Java.Lang.ThreadLocal? Utf8Charset {
			// Reads the static Java field through JNI on every access. The value is not cached on
			// the managed side.
			get {
				const string __id = "UTF8_CHARSET.Ljava/lang/ThreadLocal;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Java.Lang.ThreadLocal> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Table']/field[@name='vtable_size']"
		[Register ("vtable_size")]
		protected int VtableSize {
			get {
				const string __id = "vtable_size.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			// Writes straight into the Java instance field, so the next get, from either side,
			// sees the new value.
			set {
				const string __id = "vtable_size.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Table']/field[@name='vtable_start']"
		[Register ("vtable_start")]
		protected int VtableStart {
			// Same pattern as VtableSize: every read is a JNI field read on this object.
			get {
				const string __id = "vtable_start.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			// Stores the value in the Java field with no range check on the managed side.
			set {
				const string __id = "vtable_start.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Table']/field[@name='bb']"
		[Register ("bb")]
		protected Java.Nio.ByteBuffer? Bb {
			// Wraps the Java buffer held in the field. GetObject takes over the local reference
			// returned by the field read.
			get {
				const string __id = "bb.Ljava/nio/ByteBuffer;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Turns the managed buffer into a temporary local reference, stores it in the Java
			// field, then deletes that local reference in finally. The field keeps its own
			// reference, so the stored buffer stays reachable after the delete.
			set {
				const string __id = "bb.Ljava/nio/ByteBuffer;";
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Table']/field[@name='bb_pos']"
		[Register ("bb_pos")]
		protected int BbPos {
			// Int position kept in the Java object. Reads and writes go through JNI each time,
			// with nothing cached here.
			get {
				const string __id = "bb_pos.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			// Writes the Java field directly. Any bounds rule on the value is up to the Java code
			// that reads it.
			set {
				const string __id = "bb_pos.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handle of the Java class object, taken from the shared peer-member table. The new
		/// modifier hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for n___indirect_I, creating it on the first call.
		/// </summary>
		static Delegate Get__indirect_IHandler ()
		{
			if (cb___indirect_I is null)
				cb___indirect_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n___indirect_I);
			return cb___indirect_I;
		}

		/// <summary>
		/// Java-to-managed entry for __indirect(int). It passes the int through unchanged and
		/// returns the managed result as a Java int.
		/// </summary>
		static int n___indirect_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Flatbuffers.Table> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.__indirect (offset);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the __indirect handler; null until first requested.
		/// </summary>
		static Delegate? cb___indirect_I;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation as the other handlers, for the __offset(int) entry point.
		/// </summary>
		static Delegate Get__offset_IHandler ()
		{
			if (cb___offset_I is null)
				cb___offset_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n___offset_I);
			return cb___offset_I;
		}

		/// <summary>
		/// Entry point for Java calls to __offset(int). It routes to the managed virtual method so
		/// a managed override is used.
		/// </summary>
		static int n___offset_I (IntPtr jnienv, IntPtr native__this, int vtable_offset)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Flatbuffers.Table> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.__offset (vtable_offset);
		}
#pragma warning restore 0169

		static Delegate? cb___offset_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for the void, no-argument __reset entry point.
		/// </summary>
		static Delegate Get__resetHandler ()
		{
			if (cb___reset is null)
				cb___reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n___reset);
			return cb___reset;
		}

		/// <summary>
		/// Void entry point: finds the managed peer and runs __reset. There is nothing to return to
		/// Java.
		/// </summary>
		static void n___reset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Flatbuffers.Table> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.__reset ();
		}
#pragma warning restore 0169

		static Delegate? cb___reset;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n___string_I after the first call.
		/// </summary>
		static Delegate Get__string_IHandler ()
		{
			if (cb___string_I is null)
				cb___string_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n___string_I);
			return cb___string_I;
		}

		/// <summary>
		/// Builds a new Java string local reference from the managed string result, for the Java
		/// caller to use.
		/// </summary>
		static IntPtr n___string_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Flatbuffers.Table> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.__string (offset));
		}
#pragma warning restore 0169

		static Delegate? cb___string_I;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the __union entry point on first use.
		/// </summary>
		static Delegate Get__union_Lcom_google_flatbuffers_Table_IHandler ()
		{
			if (cb___union_Lcom_google_flatbuffers_Table_I is null)
				cb___union_Lcom_google_flatbuffers_Table_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n___union_Lcom_google_flatbuffers_Table_I);
			return cb___union_Lcom_google_flatbuffers_Table_I;
		}

		/// <summary>
		/// Wraps both incoming handles without taking ownership, since Java still owns them. The
		/// managed result is returned as a new local reference.
		/// </summary>
		static IntPtr n___union_Lcom_google_flatbuffers_Table_I (IntPtr jnienv, IntPtr native__this, IntPtr native_t, int offset)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Flatbuffers.Table> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var t = global::Java.Lang.Object.GetObject<Com.Google.Flatbuffers.Table> (native_t, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.__union (t, offset));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb___union_Lcom_google_flatbuffers_Table_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the __vector(int) handler.
		/// </summary>
		static Delegate Get__vector_IHandler ()
		{
			if (cb___vector_I is null)
				cb___vector_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n___vector_I);
			return cb___vector_I;
		}

		/// <summary>
		/// Forwards the int argument to the managed __vector and returns its int result unchanged.
		/// </summary>
		static int n___vector_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Flatbuffers.Table> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.__vector (offset);
		}
#pragma warning restore 0169

		static Delegate? cb___vector_I;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the two-int __vector_as_bytebuffer entry point.
		/// </summary>
		static Delegate Get__vector_as_bytebuffer_IIHandler ()
		{
			if (cb___vector_as_bytebuffer_II is null)
				cb___vector_as_bytebuffer_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n___vector_as_bytebuffer_II);
			return cb___vector_as_bytebuffer_II;
		}

		/// <summary>
		/// Passes vector_offset and elem_size through in the same order and returns the buffer as a
		/// new local reference.
		/// </summary>
		static IntPtr n___vector_as_bytebuffer_II (IntPtr jnienv, IntPtr native__this, int vector_offset, int elem_size)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Flatbuffers.Table> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.__vector_as_bytebuffer (vector_offset, elem_size));
		}
#pragma warning restore 0169

		static Delegate? cb___vector_as_bytebuffer_II;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the __vector_in_bytebuffer entry point.
		/// </summary>
		static Delegate Get__vector_in_bytebuffer_Ljava_nio_ByteBuffer_IIHandler ()
		{
			if (cb___vector_in_bytebuffer_Ljava_nio_ByteBuffer_II is null)
				cb___vector_in_bytebuffer_Ljava_nio_ByteBuffer_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n___vector_in_bytebuffer_Ljava_nio_ByteBuffer_II);
			return cb___vector_in_bytebuffer_Ljava_nio_ByteBuffer_II;
		}

		/// <summary>
		/// The incoming buffer handle is wrapped without taking ownership. The returned buffer
		/// becomes a new local reference for Java.
		/// </summary>
		static IntPtr n___vector_in_bytebuffer_Ljava_nio_ByteBuffer_II (IntPtr jnienv, IntPtr native__this, IntPtr native_bb, int vector_offset, int elem_size)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Flatbuffers.Table> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var bb = global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer> (native_bb, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.__vector_in_bytebuffer (bb, vector_offset, elem_size));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb___vector_in_bytebuffer_Ljava_nio_ByteBuffer_II;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the __vector_len(int) entry point.
		/// </summary>
		static Delegate Get__vector_len_IHandler ()
		{
			if (cb___vector_len_I is null)
				cb___vector_len_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n___vector_len_I);
			return cb___vector_len_I;
		}

		/// <summary>
		/// Forwards the int argument and returns the managed int result.
		/// </summary>
		static int n___vector_len_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Flatbuffers.Table> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.__vector_len (offset);
		}
#pragma warning restore 0169

		static Delegate? cb___vector_len_I;
		/// <summary>
		/// Delegate cache for the keysCompare handler; null until the getter below runs.
		/// </summary>
		static Delegate? cb_keysCompare_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_nio_ByteBuffer_;
#pragma warning disable 0169
		static Delegate GetKeysCompare_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_keysCompare_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_nio_ByteBuffer_ is null)
				cb_keysCompare_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_KeysCompare_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_nio_ByteBuffer_);
			return cb_keysCompare_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_nio_ByteBuffer_;
		}

		/// <summary>
		/// The two boxed Java Integer arguments and the buffer are wrapped without taking
		/// ownership, and the managed int result goes back to Java as is.
		/// </summary>
		static int n_KeysCompare_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_o1, IntPtr native_o2, IntPtr native_bb)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Flatbuffers.Table> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var o1 = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (native_o1, JniHandleOwnership.DoNotTransfer)!;
			var o2 = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (native_o2, JniHandleOwnership.DoNotTransfer)!;
			var bb = global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer> (native_bb, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.KeysCompare (o1, o2, bb);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the sortTables handler.
		/// </summary>
		static Delegate? cb_sortTables_arrayILjava_nio_ByteBuffer_;
#pragma warning disable 0169
		static Delegate GetSortTables_arrayILjava_nio_ByteBuffer_Handler ()
		{
			if (cb_sortTables_arrayILjava_nio_ByteBuffer_ is null)
				cb_sortTables_arrayILjava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SortTables_arrayILjava_nio_ByteBuffer_);
			return cb_sortTables_arrayILjava_nio_ByteBuffer_;
		}

		/// <summary>
		/// Copies the Java int array into a new managed array and lets the managed SortTables
		/// change it. The managed contents are then written back into the same Java array so the
		/// Java caller sees the result. A null array skips the copy back.
		/// </summary>
		static void n_SortTables_arrayILjava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_offsets, IntPtr native_bb)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Google.Flatbuffers.Table> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int[]? offsets = (int[]?) JNIEnv.GetArray (native_offsets, JniHandleOwnership.DoNotTransfer, typeof (int));
			var bb = global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer> (native_bb, JniHandleOwnership.DoNotTransfer)!;
			__this.SortTables (offsets, bb);
			if (offsets is not null)
				JNIEnv.CopyArray (offsets, native_offsets);
		}
#pragma warning restore 0169
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Table']/constructor[@name='Table' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Table () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already set, so no second Java object is created for
			// this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass be created with its own Java type. SetHandle
				// must run before FinishCreateInstance so that call has the new Java object to
				// work on.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Table']/method[@name='__has_identifier' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='java.lang.String']]"
		[Register ("__has_identifier", "(Ljava/nio/ByteBuffer;Ljava/lang/String;)Z", "")]
		protected static unsafe bool __has_identifier (global::Java.Nio.ByteBuffer? bb, string? ident)
		{
			// The managed string is copied into a new Java string before the call. Its local
			// reference is deleted in finally, whether or not the call throws.
			IntPtr native_ident = JNIEnv.NewString (ident);
			const string __id = "__has_identifier.(Ljava/nio/ByteBuffer;Ljava/lang/String;)Z";
			try {
				var __a = stackalloc JniArgumentValue [2];
				// A null buffer is sent as a null Java reference. How that case is handled is
				// decided on the Java side.
				__a [0] = new JniArgumentValue (bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) bb).Handle);
				__a [1] = new JniArgumentValue (native_ident);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __a);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_ident);
				// Keeps the managed buffer wrapper alive until the Java call has returned, so its
				// handle stays valid while Java uses it.
				GC.KeepAlive (bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Table']/method[@name='__indirect' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("__indirect", "(I)I", "Get__indirect_IHandler")]
		protected virtual unsafe int __indirect (int offset)
		{
			// Instance overload: it uses this object's own state and is called virtually, so an
			// overriding implementation runs.
			const string __id = "__indirect.(I)I";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (offset);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __a);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Table']/method[@name='__indirect' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__indirect", "(ILjava/nio/ByteBuffer;)I", "")]
		protected static unsafe int __indirect (int offset, global::Java.Nio.ByteBuffer? bb)
		{
			// Static overload: the buffer is passed explicitly instead of being taken from an
			// instance, with offset first as in the descriptor.
			const string __id = "__indirect.(ILjava/nio/ByteBuffer;)I";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (offset);
				__a [1] = new JniArgumentValue (bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) bb).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				GC.KeepAlive (bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Table']/method[@name='__offset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("__offset", "(I)I", "Get__offset_IHandler")]
		protected virtual unsafe int __offset (int vtable_offset)
		{
			// The argument is passed as a Java int with no check here, so any out-of-range value
			// is dealt with by the Java method.
			const string __id = "__offset.(I)I";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (vtable_offset);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __a);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Table']/method[@name='__offset' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.ByteBuffer']]"
		[Register ("__offset", "(IILjava/nio/ByteBuffer;)I", "")]
		protected static unsafe int __offset (int vtable_offset, int offset, global::Java.Nio.ByteBuffer? bb)
		{
			// Argument order must follow the descriptor (IILjava/nio/ByteBuffer;): vtable_offset,
			// then offset, then the buffer.
			const string __id = "__offset.(IILjava/nio/ByteBuffer;)I";
			try {
				var __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue (vtable_offset);
				__a [1] = new JniArgumentValue (offset);
				__a [2] = new JniArgumentValue (bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) bb).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				GC.KeepAlive (bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Table']/method[@name='__reset' and count(parameter)=0]"
		[Register ("__reset", "()V", "Get__resetHandler")]
		public virtual unsafe void __reset ()
		{
			// Void virtual call with no arguments. Any state it changes lives in the Java object,
			// such as the fields wrapped above.
			const string __id = "__reset.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Table']/method[@name='__string' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("__string", "(I)Ljava/lang/String;", "Get__string_IHandler")]
		protected virtual unsafe string? __string (int offset)
		{
			// GetString with TransferLocalRef copies the Java string into a .NET string and frees
			// the local reference.
			const string __id = "__string.(I)Ljava/lang/String;";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (offset);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __a);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Table']/method[@name='__union' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.Table'] and parameter[2][@type='int']]"
		[Register ("__union", "(Lcom/google/flatbuffers/Table;I)Lcom/google/flatbuffers/Table;", "Get__union_Lcom_google_flatbuffers_Table_IHandler")]
		protected virtual unsafe global::Com.Google.Flatbuffers.Table? __union (global::Com.Google.Flatbuffers.Table? t, int offset)
		{
			// t is passed by handle, and the returned Java object is wrapped as a Table.
			// GC.KeepAlive in finally keeps t's wrapper alive until the call ends.
			const string __id = "__union.(Lcom/google/flatbuffers/Table;I)Lcom/google/flatbuffers/Table;";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (t == null ? IntPtr.Zero : t.Handle);
				__a [1] = new JniArgumentValue (offset);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<Com.Google.Flatbuffers.Table> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (t);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Table']/method[@name='__vector' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("__vector", "(I)I", "Get__vector_IHandler")]
		protected virtual unsafe int __vector (int offset)
		{
			// Forwards one int to the Java method and returns its int result unchanged.
			const string __id = "__vector.(I)I";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (offset);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __a);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Table']/method[@name='__vector_as_bytebuffer' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("__vector_as_bytebuffer", "(II)Ljava/nio/ByteBuffer;", "Get__vector_as_bytebuffer_IIHandler")]
		protected virtual unsafe global::Java.Nio.ByteBuffer? __vector_as_bytebuffer (int vector_offset, int elem_size)
		{
			// Two int arguments, in descriptor order (II): vector_offset, then elem_size. The
			// returned local reference is taken over by GetObject.
			const string __id = "__vector_as_bytebuffer.(II)Ljava/nio/ByteBuffer;";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (vector_offset);
				__a [1] = new JniArgumentValue (elem_size);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Table']/method[@name='__vector_in_bytebuffer' and count(parameter)=3 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("__vector_in_bytebuffer", "(Ljava/nio/ByteBuffer;II)Ljava/nio/ByteBuffer;", "Get__vector_in_bytebuffer_Ljava_nio_ByteBuffer_IIHandler")]
		protected virtual unsafe global::Java.Nio.ByteBuffer? __vector_in_bytebuffer (global::Java.Nio.ByteBuffer? bb, int vector_offset, int elem_size)
		{
			// The buffer comes first, then the two ints, as in the descriptor
			// (Ljava/nio/ByteBuffer;II).
			const string __id = "__vector_in_bytebuffer.(Ljava/nio/ByteBuffer;II)Ljava/nio/ByteBuffer;";
			try {
				var __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue (bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) bb).Handle);
				__a [1] = new JniArgumentValue (vector_offset);
				__a [2] = new JniArgumentValue (elem_size);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Table']/method[@name='__vector_len' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("__vector_len", "(I)I", "Get__vector_len_IHandler")]
		protected virtual unsafe int __vector_len (int offset)
		{
			// Forwards one int and returns the Java int result.
			const string __id = "__vector_len.(I)I";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (offset);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __a);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Table']/method[@name='compareStrings' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='java.nio.ByteBuffer']]"
		[Register ("compareStrings", "(I[BLjava/nio/ByteBuffer;)I", "")]
		protected static unsafe int CompareStrings (int offset_1, byte[]? key, global::Java.Nio.ByteBuffer? bb)
		{
			// key is copied into a new Java byte array; for example, 3 bytes become a Java
			// byte[3]. After the call, finally copies that array back into key, so any change Java
			// made shows in the caller's array, then deletes the local reference. A null key skips
			// the copy back.
			IntPtr native_key = JNIEnv.NewArray (key);
			const string __id = "compareStrings.(I[BLjava/nio/ByteBuffer;)I";
			try {
				var __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue (offset_1);
				__a [1] = new JniArgumentValue (native_key);
				__a [2] = new JniArgumentValue (bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) bb).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				if (key != null) {
					JNIEnv.CopyArray (native_key, key);
					JNIEnv.DeleteLocalRef (native_key);
				}

				GC.KeepAlive (key);
				GC.KeepAlive (bb);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Table']/method[@name='compareStrings' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.ByteBuffer']]"
		[Register ("compareStrings", "(IILjava/nio/ByteBuffer;)I", "")]
		protected static unsafe int CompareStrings (int offset_1, int offset_2, global::Java.Nio.ByteBuffer? bb)
		{
			// Both offsets are positions in the same buffer. There is no array to copy, so only
			// the buffer needs keeping alive.
			const string __id = "compareStrings.(IILjava/nio/ByteBuffer;)I";
			try {
				var __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue (offset_1);
				__a [1] = new JniArgumentValue (offset_2);
				__a [2] = new JniArgumentValue (bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) bb).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				GC.KeepAlive (bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Table']/method[@name='keysCompare' and count(parameter)=3 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.nio.ByteBuffer']]"
		[Register ("keysCompare", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/nio/ByteBuffer;)I", "GetKeysCompare_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_nio_ByteBuffer_Handler")]
		protected virtual unsafe int KeysCompare (global::Java.Lang.Integer? o1, global::Java.Lang.Integer? o2, global::Java.Nio.ByteBuffer? bb)
		{
			// The Integer arguments are boxed Java objects, not ints. A null one is passed as a
			// null reference.
			const string __id = "keysCompare.(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/nio/ByteBuffer;)I";
			try {
				var __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue (o1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) o1).Handle);
				__a [1] = new JniArgumentValue (o2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) o2).Handle);
				__a [2] = new JniArgumentValue (bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) bb).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __a);
				return __rm;
			} finally {
				GC.KeepAlive (o1);
				GC.KeepAlive (o2);
				GC.KeepAlive (bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.flatbuffers']/class[@name='Table']/method[@name='sortTables' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("sortTables", "([ILjava/nio/ByteBuffer;)V", "GetSortTables_arrayILjava_nio_ByteBuffer_Handler")]
		protected virtual unsafe void SortTables (int[]? offsets, global::Java.Nio.ByteBuffer? bb)
		{
			// offsets is copied into a new Java int array, which the Java call may rewrite in
			// place. Finally copies every element back, so if Java turns {8, 4} into {4, 8}, the
			// caller's array also reads {4, 8}.
			IntPtr native_offsets = JNIEnv.NewArray (offsets);
			const string __id = "sortTables.([ILjava/nio/ByteBuffer;)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_offsets);
				__a [1] = new JniArgumentValue (bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) bb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				if (offsets != null) {
					JNIEnv.CopyArray (native_offsets, offsets);
					JNIEnv.DeleteLocalRef (native_offsets);
				}

				GC.KeepAlive (offsets);
				GC.KeepAlive (bb);
			}
		}

		 /// <summary>
		 /// Single table of JNI member lookups for this class. Every field, method and constructor
		 /// access above goes through it, keyed by the name-and-descriptor strings.
		 /// </summary>
		 static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/flatbuffers/Table", typeof (Table));

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the same table, so the base class resolves members against this Java class.
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Java class handle matching ThresholdType, taken from the same table as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type matching the Java class given by ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. transfer tells whether this wrapper takes over the
		/// caller's reference.
		/// </summary>
		protected Table (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
