/*
 * Wraps a Java FlatBuffers table class so managed code can both write and read material texture
 * records. Writing goes through the static methods, which take a shared FlatBufferBuilder: child
 * data (the name string and the per-channel usage vector) is turned into offsets first, and then
 * the table is built either with StartMaterialTextureDef, the Add calls and EndMaterialTextureDef,
 * or in one step with CreateMaterialTextureDef. Reading starts from GetRootAsMaterialTextureDef or
 * __assign/__init on a ByteBuffer, after which the instance accessors read fields from that
 * buffer. Every method forwards its arguments over JNI to the Java peer and wraps any returned
 * Java object in a managed wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Lullmodel {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureDef']"
	[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/MaterialTextureDef", DoNotGenerateAcw=true)]
	public sealed class MaterialTextureDef : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Binding data for the Java class, created once per process and shared by every instance;
		/// each method below looks up its Java member through it by a "name.signature" string, so
		/// those strings must match the Java method exactly or the call fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/lullmodel/MaterialTextureDef", typeof (MaterialTextureDef));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member table and not owned by
		/// the caller.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared member table so the base Java.Lang.Object machinery resolves members
		/// against this class and not against the Table base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Class handle the binding runtime compares against when it decides how to dispatch calls
		/// on this peer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; both come from the same _members instance, so
		/// they stay consistent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; the binding runtime uses this when it creates a managed
		/// wrapper for a reference returned from Java, and transfer decides whether the wrapper
		/// takes over that JNI reference.
		/// </summary>
		internal MaterialTextureDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureDef']/constructor[@name='MaterialTextureDef' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MaterialTextureDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call may already have attached a Java object, for example when the Java
			// side created this peer, and in that case no second Java object may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Starts creating the Java object with the no-argument constructor signature
				// "()V"; GetType() is passed so a managed subclass would get its own Java class.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the local reference, so the wrapper releases it and callers
				// must not delete __r.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction of the Java object now bound to this wrapper; it has to
				// run after SetHandle because it needs this object's handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/MaterialTextureDef;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.MaterialTextureDef __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// Points this accessor at the table found at position _i in _bb and returns the Java
			// result, so a caller can reuse one wrapper for many tables without allocating a new
			// one each time.
			try {
				// Arguments live on the stack for this call only; JniArgumentValue carries either
				// a primitive or a JNI handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null buffer is passed to Java as a null reference; what the Java method does
				// with it is up to that method.
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// The Abstract variant dispatches virtually on the Java object, as a normal Java
				// instance call does.
				JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/MaterialTextureDef;", this, __args);
				// GetObject looks up or creates the managed wrapper for the returned reference and
				// takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.MaterialTextureDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed buffer wrapper reachable until the Java call has returned, so
				// its handle cannot be released while Java is still using it.
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// Same positioning as __assign but returns nothing; use it when the caller already
			// holds the wrapper.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureDef']/method[@name='addName' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addName", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddName (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int nameOffset)
		{
			// Stores the name field in the table being built; nameOffset must come from a string
			// created on the same builder before StartMaterialTextureDef, because a FlatBuffers
			// builder cannot nest object creation.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (nameOffset);
				_members.StaticMethods.InvokeVoidMethod ("addName.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureDef']/method[@name='addUsage' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addUsage", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddUsage (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int usage)
		{
			// Writes the usage field as a plain int into the open table; it needs no earlier
			// offset, so it can be called at any point between StartMaterialTextureDef and
			// EndMaterialTextureDef.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (usage);
				_members.StaticMethods.InvokeVoidMethod ("addUsage.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureDef']/method[@name='addUsagePerChannel' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addUsagePerChannel", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddUsagePerChannel (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int usagePerChannelOffset)
		{
			// Links the open table to a vector created earlier on the same builder, for example by
			// CreateUsagePerChannelVector; the argument is that returned offset, not the element
			// count.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (usagePerChannelOffset);
				_members.StaticMethods.InvokeVoidMethod ("addUsagePerChannel.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureDef']/method[@name='createMaterialTextureDef' and count(parameter)=4 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("createMaterialTextureDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;III)I", "")]
		public static unsafe int CreateMaterialTextureDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int nameOffset, int usage, int usage_per_channelOffset)
		{
			// Builds the whole table in one Java call and returns its offset in the builder;
			// nameOffset and usage_per_channelOffset must already exist on this builder, as in the
			// step-by-step path.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (nameOffset);
				__args [2] = new JniArgumentValue (usage);
				__args [3] = new JniArgumentValue (usage_per_channelOffset);
				int __result = _members.StaticMethods.InvokeInt32Method ("createMaterialTextureDef.(Lcom/google/flatbuffers/FlatBufferBuilder;III)I", __args);
				return __result;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureDef']/method[@name='createUsagePerChannelVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("createUsagePerChannelVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public static unsafe int CreateUsagePerChannelVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
		{
			// Copies the managed array into a new Java int[] through a JNI local reference, which
			// the finally block releases.
			var native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				int __result = _members.StaticMethods.InvokeInt32Method ("createUsagePerChannelVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", __args);
				return __result;
			} finally {
				// Copies the Java array back into data after the call so any change made on the
				// Java side shows up in the managed array, then deletes the local reference; this
				// step is skipped when data was null.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}

				global::System.GC.KeepAlive (builder);
				// Keeps both managed arguments reachable until after the copy-back above.
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureDef']/method[@name='endMaterialTextureDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endMaterialTextureDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndMaterialTextureDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Closes the table opened by StartMaterialTextureDef and returns its offset, which
			// callers pass to a parent table or use to finish the buffer.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				int __result = _members.StaticMethods.InvokeInt32Method ("endMaterialTextureDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __result;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureDef']/method[@name='getRootAsMaterialTextureDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsMaterialTextureDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/MaterialTextureDef;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.MaterialTextureDef GetRootAsMaterialTextureDef (global::Java.Nio.ByteBuffer _bb)
		{
			// Reads the root table of a finished FlatBuffer from _bb and returns a new wrapper
			// positioned on it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getRootAsMaterialTextureDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/MaterialTextureDef;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.MaterialTextureDef> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureDef']/method[@name='getRootAsMaterialTextureDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.sceneform.lullmodel.MaterialTextureDef']]"
		[global::Android.Runtime.Register ("getRootAsMaterialTextureDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/MaterialTextureDef;)Lcom/google/ar/sceneform/lullmodel/MaterialTextureDef;", "")]
		public static unsafe global::Com.Google.AR.Sceneform.Lullmodel.MaterialTextureDef GetRootAsMaterialTextureDef (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Sceneform.Lullmodel.MaterialTextureDef obj)
		{
			// Same as the one-argument overload, but passes obj to Java as the instance to
			// position; a caller that keeps one wrapper can use this to read many buffers without
			// allocating a new wrapper for each.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getRootAsMaterialTextureDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/MaterialTextureDef;)Lcom/google/ar/sceneform/lullmodel/MaterialTextureDef;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.MaterialTextureDef> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureDef']/method[@name='name' and count(parameter)=0]"
		[global::Android.Runtime.Register ("name", "()Ljava/lang/String;", "")]
		public unsafe string? Name ()
		{
			// Reads the name field of the table this instance is positioned on and converts the
			// Java string into a managed string, releasing the local reference; the return type
			// allows null.
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("name.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureDef']/method[@name='nameAsByteBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("nameAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? NameAsByteBuffer ()
		{
			// Returns a ByteBuffer view over the name's bytes in the underlying buffer instead of
			// converting them to a managed string.
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("nameAsByteBuffer.()Ljava/nio/ByteBuffer;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureDef']/method[@name='nameInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("nameInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? NameInByteBuffer (global::Java.Nio.ByteBuffer _bb)
		{
			// Variant of NameAsByteBuffer that passes _bb to the Java side, which decides what the
			// returned buffer covers.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("nameInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureDef']/method[@name='startMaterialTextureDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startMaterialTextureDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartMaterialTextureDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Opens a new MaterialTextureDef table on the builder; the Add calls and then
			// EndMaterialTextureDef must follow, and child strings or vectors must already have
			// been created before this call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod ("startMaterialTextureDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureDef']/method[@name='startUsagePerChannelVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("startUsagePerChannelVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartUsagePerChannelVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			// Begins the usage-per-channel vector with room for numElems ints; the elements must
			// then be added and the vector ended on the same builder before the table that refers
			// to it is started.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod ("startUsagePerChannelVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureDef']/method[@name='usage' and count(parameter)=0]"
		[global::Android.Runtime.Register ("usage", "()I", "")]
		public unsafe int Usage ()
		{
			// Reads the usage int from the table this instance is currently positioned on.
			try {
				int __result = _members.InstanceMethods.InvokeAbstractInt32Method ("usage.()I", this, null);
				return __result;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureDef']/method[@name='usagePerChannel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("usagePerChannel", "(I)I", "")]
		public unsafe int UsagePerChannel (int j)
		{
			// Returns element j of the usage-per-channel vector; valid indexes run from 0 to
			// UsagePerChannelLength() - 1.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				int __result = _members.InstanceMethods.InvokeAbstractInt32Method ("usagePerChannel.(I)I", this, __args);
				return __result;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureDef']/method[@name='usagePerChannelAsByteBuffer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("usagePerChannelAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? UsagePerChannelAsByteBuffer ()
		{
			// Returns the usage-per-channel vector as a ByteBuffer view over the underlying
			// buffer, so the ints can be read without a call per element.
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("usagePerChannelAsByteBuffer.()Ljava/nio/ByteBuffer;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureDef']/method[@name='usagePerChannelInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("usagePerChannelInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? UsagePerChannelInByteBuffer (global::Java.Nio.ByteBuffer _bb)
		{
			// Variant of UsagePerChannelAsByteBuffer that passes _bb to the Java side, which
			// decides what the returned buffer covers.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("usagePerChannelInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureDef']/method[@name='usagePerChannelLength' and count(parameter)=0]"
		[global::Android.Runtime.Register ("usagePerChannelLength", "()I", "")]
		public unsafe int UsagePerChannelLength ()
		{
			// Number of ints in the usage-per-channel vector; it is the bound for indexes passed
			// to UsagePerChannel.
			try {
				int __result = _members.InstanceMethods.InvokeAbstractInt32Method ("usagePerChannelLength.()I", this, null);
				return __result;
			} finally {
			}
		}

	}
}
