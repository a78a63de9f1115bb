/*
 * Wraps a Java FlatBuffers table whose values field is a vector of KeyVariantPairDef entries, and
 * every member forwards to Java over JNI. To write one, first build the values vector with
 * CreateValuesVector or StartValuesVector. Then either call CreateVariantMapDef, or call
 * StartVariantMapDef, AddValues and EndVariantMapDef; offsets pass between these calls as ints. To
 * read, start with GetRootAsVariantMapDef on a ByteBuffer, then use ValuesLength and Values to
 * index the entries. Object arguments are sent as JNI handles, with null sent as a null handle,
 * and each is kept alive until its Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Lull {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VariantMapDef']"
	[global::Android.Runtime.RegisterAttribute ("com/google/ar/schemas/lull/VariantMapDef", DoNotGenerateAcw=true)]
	public sealed class VariantMapDef : global::Com.Google.Flatbuffers.Table {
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
			// VariantMapDef Java class.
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
		/// Used when an existing Java reference must be wrapped; transfer decides whether the local
		/// reference is adopted.
		/// </summary>
		internal VariantMapDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static member table keyed by the JNI class name, shared by every instance and every
		/// static builder call below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/lull/VariantMapDef", typeof (VariantMapDef));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VariantMapDef']/constructor[@name='VariantMapDef' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe VariantMapDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so this early return only fires if a handle was
			// already attached during base construction. It stops a second Java object from being
			// created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Construction is split into three steps. StartCreateInstance yields the new Java
				// reference, SetHandle binds it to this wrapper as owner of that local reference,
				// and FinishCreateInstance completes the ()V constructor call on the bound
				// instance. The three calls must stay in this order.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VariantMapDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.RegisterAttribute ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/VariantMapDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.VariantMapDef __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Passes the table position _i and the buffer to Java through virtual dispatch on this
			// instance, then maps the returned Java reference to its managed wrapper.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/VariantMapDef;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null buffer is sent as a zero handle, which Java sees as null.
				__args [1] = new JniArgumentValue ((object?) _bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.VariantMapDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the buffer wrapper reachable until the JNI call has finished, so its
				// handle cannot be collected while Java is still using it.
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VariantMapDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.RegisterAttribute ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Takes the same arguments as __assign but returns nothing; callers that need the
			// object back use __assign.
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VariantMapDef']/method[@name='addValues' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("addValues", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddValues (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int valuesOffset)
		{
			// Stores valuesOffset, an offset returned earlier by CreateValuesVector, into the
			// table being built. Call it between StartVariantMapDef and EndVariantMapDef.
			const string __id = "addValues.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object?) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (valuesOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VariantMapDef']/method[@name='createValuesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.RegisterAttribute ("createValuesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateValuesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int[]? data)
		{
			const string __id = "createValuesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
			// NewArray copies the managed ints into a new Java int[] local reference; for data =
			// {12, 40} that is a two-element Java array. The returned int is the builder offset of
			// the written vector, ready to pass to AddValues or CreateVariantMapDef.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object?) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// After the call, the Java array is copied back over data, so any change Java made
				// is visible to the caller, and then the local reference is deleted. When data is
				// null this step is skipped.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Both the builder and the managed array stay reachable until this point, so their
				// handles remain valid for the whole call.
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VariantMapDef']/method[@name='createVariantMapDef' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("createVariantMapDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", "")]
		public static unsafe int CreateVariantMapDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int valuesOffset)
		{
			// A single call that replaces StartVariantMapDef, AddValues and EndVariantMapDef. The
			// vector behind valuesOffset must already be written to the builder, and the returned
			// int is the offset of the new table.
			const string __id = "createVariantMapDef.(Lcom/google/flatbuffers/FlatBufferBuilder;I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object?) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (valuesOffset);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VariantMapDef']/method[@name='endVariantMapDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.RegisterAttribute ("endVariantMapDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndVariantMapDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Closes the table opened by StartVariantMapDef and returns its offset in the builder.
			const string __id = "endVariantMapDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object?) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VariantMapDef']/method[@name='getRootAsVariantMapDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.RegisterAttribute ("getRootAsVariantMapDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/VariantMapDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.VariantMapDef? GetRootAsVariantMapDef (global::Java.Nio.ByteBuffer? _bb)
		{
			// Reads the root table of _bb as a VariantMapDef. The result is nullable because
			// GetObject returns null when Java returns a null reference.
			const string __id = "getRootAsVariantMapDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/VariantMapDef;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object?) _bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.VariantMapDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VariantMapDef']/method[@name='getRootAsVariantMapDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.lull.VariantMapDef']]"
		[global::Android.Runtime.RegisterAttribute ("getRootAsVariantMapDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/VariantMapDef;)Lcom/google/ar/schemas/lull/VariantMapDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Lull.VariantMapDef? GetRootAsVariantMapDef (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Lull.VariantMapDef? obj)
		{
			// Works like the one-argument form but also passes obj, so Java can fill an existing
			// instance instead of allocating one. A null obj is sent as a null handle.
			const string __id = "getRootAsVariantMapDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/lull/VariantMapDef;)Lcom/google/ar/schemas/lull/VariantMapDef;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object?) _bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue ((object?) obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.VariantMapDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VariantMapDef']/method[@name='startValuesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("startValuesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartValuesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int numElems)
		{
			// Opens a values vector of numElems entries in the builder, as an alternative to
			// CreateValuesVector.
			const string __id = "startValuesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object?) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VariantMapDef']/method[@name='startVariantMapDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.RegisterAttribute ("startVariantMapDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartVariantMapDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Opens a new table in the builder. AddValues and then EndVariantMapDef follow before
			// the table's offset is available.
			const string __id = "startVariantMapDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object?) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VariantMapDef']/method[@name='values' and count(parameter)=2 and parameter[1][@type='com.google.ar.schemas.lull.KeyVariantPairDef'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("values", "(Lcom/google/ar/schemas/lull/KeyVariantPairDef;I)Lcom/google/ar/schemas/lull/KeyVariantPairDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.KeyVariantPairDef? Values (global::Com.Google.AR.Schemas.Lull.KeyVariantPairDef? obj, int j)
		{
			// Returns entry j of the values vector, passing obj so an existing KeyVariantPairDef
			// can be reused. Callers index j from 0 to ValuesLength() - 1, so with a length of 3
			// that is 0, 1 and 2.
			const string __id = "values.(Lcom/google/ar/schemas/lull/KeyVariantPairDef;I)Lcom/google/ar/schemas/lull/KeyVariantPairDef;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object?) obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (j);
				// Instance calls use virtual dispatch on this, unlike the builder methods, which
				// are static.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.KeyVariantPairDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VariantMapDef']/method[@name='values' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("values", "(I)Lcom/google/ar/schemas/lull/KeyVariantPairDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.KeyVariantPairDef? Values (int j)
		{
			// Performs the same lookup without a reuse object, so a call can yield a fresh wrapper
			// for each entry.
			const string __id = "values.(I)Lcom/google/ar/schemas/lull/KeyVariantPairDef;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.KeyVariantPairDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='VariantMapDef']/method[@name='valuesLength' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("valuesLength", "()I", "")]
		public unsafe int ValuesLength ()
		{
			const string __id = "valuesLength.()I";
			try {
				// Entry count of the values vector, fetched with no arguments; it bounds the index
				// passed to Values.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
}
