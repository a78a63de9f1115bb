/*
 * Exposes a Java FlatBuffers table class for a compiled material definition to .NET through JNI.
 * Each member packs its arguments into JniArgumentValue slots, calls the Java method named by its
 * signature string through the shared _members table, and turns the returned local reference into
 * a managed object, string or int. Reading starts from GetRootAsCompiledMaterialDef, or from
 * __init or __assign over a ByteBuffer; the accessors for the compiled material, compressed
 * material, SHA-1 text and nested declaration then read from that buffer. Writing uses the static
 * methods on a FlatBufferBuilder: child offsets such as the compiled material vector are built
 * first, then either StartCompiledMaterialDef, the Add calls and EndCompiledMaterialDef, or the
 * single CreateCompiledMaterialDef call, yields the table offset. Static and instance calls alike
 * go through the one _members instance.
 */
using System;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CompiledMaterialDef']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/CompiledMaterialDef", DoNotGenerateAcw=true)]
	public sealed class CompiledMaterialDef : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Returns the raw JNI class handle held by _members, the same value ThresholdClass
		/// returns. It is declared `new` so that, for this type, it hides the base Table member of
		/// the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this type's own _members, so lookups resolve
		/// against the CompiledMaterialDef Java class rather than the Table base class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for Mono Android applications")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both ThresholdClass and ThresholdType are read from _members, so the Java class and the
		/// managed type the runtime checks here always match the JNI names used in the calls below.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for Mono Android applications")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for Mono Android applications")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once per type and shared by every static and instance call. The Java class name
		/// here must match the Register attribute on the class exactly, or method lookups will
		/// resolve against the wrong class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/schemas/sceneform/CompiledMaterialDef", typeof (CompiledMaterialDef));

		/// <summary>
		/// Used when wrapping a Java reference that already exists, such as results that GetObject
		/// turns into wrappers. The transfer value decides whether this wrapper takes ownership of
		/// the incoming handle.
		/// </summary>
		internal CompiledMaterialDef (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through its no-argument constructor. The base constructor is
		/// given a zero handle, so no Java object exists yet when the body starts.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CompiledMaterialDef () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle has already been set by this point, the method returns early so that a
			// second Java instance is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance returns a local reference to the new Java object. SetHandle
				// with TransferLocalRef gives this wrapper ownership of it. This must happen
				// before FinishCreateInstance, which runs against this.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Passes the position _i and the buffer to the Java method and wraps whatever object it
		/// returns. The null-forgiving operator assumes the Java side never returns null.
		/// </summary>
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/CompiledMaterialDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDef __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/CompiledMaterialDef;";

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null _bb is sent as IntPtr.Zero, which Java sees as a null reference. How the
				// Java method handles that is up to the Java method.
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDef> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only the raw IntPtr of _bb reaches JNI. KeepAlive keeps the managed wrapper, and
				// so its handle, from being collected and released while the call is still using
				// it.
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Takes the same position and buffer arguments as __assign but returns nothing. It is the
		/// choice when the caller already holds this wrapper and does not need a returned
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Static builder step, called between StartCompiledMaterialDef and EndCompiledMaterialDef
		/// on the same builder. The offset should come from CreateCompiledMaterialVector, or from
		/// StartCompiledMaterialVector plus the builder's vector-ending call, made before the table
		/// was started.
		/// </summary>
		[global::Android.Runtime.Register ("addCompiledMaterial", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddCompiledMaterial (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int compiledMaterialOffset)
		{
			const string __id = "addCompiledMaterial.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (compiledMaterialOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the builder wrapper reachable until the JNI call that uses its raw handle
				// has returned.
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Sets the compressed material field of the table currently open on the builder. The int
		/// is an offset the builder returned earlier, not the data itself.
		/// </summary>
		[global::Android.Runtime.Register ("addCompressedMaterial", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddCompressedMaterial (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int compressedMaterialOffset)
		{
			const string __id = "addCompressedMaterial.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (compressedMaterialOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Sets the decl field. The offset must refer to a CompiledMaterialDeclDef already finished
		/// on the same builder, because its offset only exists once that table has been ended.
		/// </summary>
		[global::Android.Runtime.Register ("addDecl", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddDecl (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int declOffset)
		{
			const string __id = "addDecl.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (declOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Sets the SHA-1 text field from an offset the builder produced earlier. Like every Add
		/// method, it is only meaningful while a CompiledMaterialDef table is open.
		/// </summary>
		[global::Android.Runtime.Register ("addSha1sum", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddSha1sum (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int sha1sumOffset)
		{
			const string __id = "addSha1sum.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (sha1sumOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Reads element j of the compiled material vector. Java returns the byte widened to an
		/// int. Callers loop j from 0 to CompiledMaterialLength() - 1; for a length of 4, the valid
		/// indexes are 0, 1, 2 and 3.
		/// </summary>
		[global::Android.Runtime.Register ("compiledMaterial", "(I)I", "")]
		public unsafe int CompiledMaterial (int j)
		{
			const string __id = "compiledMaterial.(I)I";

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				// No object reference is passed or returned here, so no KeepAlive is needed and
				// the int comes back directly.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Returns the compiled material bytes as a Java ByteBuffer. If Java returns a null
		/// reference, GetObject yields null, which is why the return type is nullable.
		/// </summary>
		[global::Android.Runtime.Register ("compiledMaterialAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? CompiledMaterialAsByteBuffer ()
		{
			const string __id = "compiledMaterialAsByteBuffer.()Ljava/nio/ByteBuffer;";

			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Passes a caller-supplied buffer to the Java method and returns the buffer it gives back.
		/// The caller's buffer is kept alive until the call ends.
		/// </summary>
		[global::Android.Runtime.Register ("compiledMaterialInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? CompiledMaterialInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
		{
			const string __id = "compiledMaterialInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Element count of the compiled material vector. It bounds the index passed to
		/// CompiledMaterial(j).
		/// </summary>
		[global::Android.Runtime.Register ("compiledMaterialLength", "()I", "")]
		public unsafe int CompiledMaterialLength ()
		{
			const string __id = "compiledMaterialLength.()I";

			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Reads the compressed material as text. JNIEnv.GetString converts the Java string and
		/// takes the local reference because of TransferLocalRef; a null Java string becomes null
		/// here.
		/// </summary>
		[global::Android.Runtime.Register ("compressedMaterial", "()Ljava/lang/String;", "")]
		public unsafe string? CompressedMaterial ()
		{
			const string __id = "compressedMaterial.()Ljava/lang/String;";

			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Byte-level alternative to CompressedMaterial(): returns the field as a Java ByteBuffer
		/// instead of a converted .NET string.
		/// </summary>
		[global::Android.Runtime.Register ("compressedMaterialAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? CompressedMaterialAsByteBuffer ()
		{
			const string __id = "compressedMaterialAsByteBuffer.()Ljava/nio/ByteBuffer;";

			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same as the call above, but the caller passes the ByteBuffer that Java receives.
		/// </summary>
		[global::Android.Runtime.Register ("compressedMaterialInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? CompressedMaterialInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
		{
			const string __id = "compressedMaterialInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// One-call alternative to Start, Add and End. The four offsets are passed by position in
		/// the order compiled material, sha1sum, decl, compressed material. Because all four are
		/// plain ints, swapping two arguments still compiles but writes the wrong fields.
		/// </summary>
		[global::Android.Runtime.Register ("createCompiledMaterialDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;IIII)I", "")]
		public static unsafe int CreateCompiledMaterialDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int compiled_materialOffset, int sha1sumOffset, int declOffset, int compressed_materialOffset)
		{
			const string __id = "createCompiledMaterialDef.(Lcom/google/flatbuffers/FlatBufferBuilder;IIII)I";

			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (compiled_materialOffset);
				__args [2] = new JniArgumentValue (sha1sumOffset);
				__args [3] = new JniArgumentValue (declOffset);
				__args [4] = new JniArgumentValue (compressed_materialOffset);
				// The returned int is the finished table's offset in the builder, usable in a
				// parent table or as the buffer root.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.Register ("createCompiledMaterialVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I", "")]
		public static unsafe int CreateCompiledMaterialVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, byte[] data)
		{
			const string __id = "createCompiledMaterialVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[B)I";
			// NewArray copies the managed bytes into a new Java byte array and returns a local
			// reference. The Java method receives that copy, not the .NET array.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				// For example, 3 input bytes become a Java array of length 3, and the int returned
				// is the builder offset of the resulting vector.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// When data is non-null, any Java-side changes are copied back into the managed
				// array, then the local reference is deleted so repeated calls do not use up JNI
				// local reference slots. When data is null, both steps are skipped.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (builder);
				// Keeps the managed array alive until the copy-back and cleanup above have
				// finished with it.
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// ByteBuffer overload. The buffer's own handle is passed, so nothing is copied in or back,
		/// unlike the byte[] overload.
		/// </summary>
		[global::Android.Runtime.Register ("createCompiledMaterialVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I", "")]
		public static unsafe int CreateCompiledMaterialVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, global::Java.Nio.ByteBuffer? data)
		{
			const string __id = "createCompiledMaterialVector.(Lcom/google/flatbuffers/FlatBufferBuilder;Ljava/nio/ByteBuffer;)I";

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Returns the nested declaration table as a new managed wrapper. It is null when Java
		/// returns a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("decl", "()Lcom/google/ar/schemas/sceneform/CompiledMaterialDeclDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDeclDef? Decl ()
		{
			const string __id = "decl.()Lcom/google/ar/schemas/sceneform/CompiledMaterialDeclDef;";

			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDeclDef> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Passes obj to the Java method, which may use it as the object to fill, and wraps
		/// whatever Java returns. obj is kept alive until the call completes.
		/// </summary>
		[global::Android.Runtime.Register ("decl", "(Lcom/google/ar/schemas/sceneform/CompiledMaterialDeclDef;)Lcom/google/ar/schemas/sceneform/CompiledMaterialDeclDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDeclDef? Decl (global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDeclDef? obj)
		{
			const string __id = "decl.(Lcom/google/ar/schemas/sceneform/CompiledMaterialDeclDef;)Lcom/google/ar/schemas/sceneform/CompiledMaterialDeclDef;";

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDeclDef> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Closes the table opened by StartCompiledMaterialDef on the same builder and returns its
		/// offset. Any Add calls made after this belong to no open table.
		/// </summary>
		[global::Android.Runtime.Register ("endCompiledMaterialDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndCompiledMaterialDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			const string __id = "endCompiledMaterialDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Entry point for reading. It asks Java for the root CompiledMaterialDef of the given
		/// buffer and wraps the result, which is null if Java returns a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("getRootAsCompiledMaterialDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/CompiledMaterialDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDef? GetRootAsCompiledMaterialDef (global::Java.Nio.ByteBuffer? _bb)
		{
			const string __id = "getRootAsCompiledMaterialDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/CompiledMaterialDef;";

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDef> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Same as the one-argument form, but passes obj so the Java side can reuse an existing
		/// object instead of creating one. Both the buffer and obj are kept alive for the call.
		/// </summary>
		[global::Android.Runtime.Register ("getRootAsCompiledMaterialDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/CompiledMaterialDef;)Lcom/google/ar/schemas/sceneform/CompiledMaterialDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDef? GetRootAsCompiledMaterialDef (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDef? obj)
		{
			const string __id = "getRootAsCompiledMaterialDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/CompiledMaterialDef;)Lcom/google/ar/schemas/sceneform/CompiledMaterialDef;";

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDef> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
				GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Reads the SHA-1 field as a .NET string through JNIEnv.GetString. A missing or null Java
		/// string gives null.
		/// </summary>
		[global::Android.Runtime.Register ("sha1sum", "()Ljava/lang/String;", "")]
		public unsafe string? Sha1sum ()
		{
			const string __id = "sha1sum.()Ljava/lang/String;";

			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Returns the SHA-1 field's bytes as a Java ByteBuffer rather than a converted string.
		/// </summary>
		[global::Android.Runtime.Register ("sha1sumAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? Sha1sumAsByteBuffer ()
		{
			const string __id = "sha1sumAsByteBuffer.()Ljava/nio/ByteBuffer;";

			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Variant that takes the caller's ByteBuffer as the argument and returns the buffer Java
		/// gives back.
		/// </summary>
		[global::Android.Runtime.Register ("sha1sumInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? Sha1sumInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
		{
			const string __id = "sha1sumInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		/// <summary>
		/// Opens a new CompiledMaterialDef table on the builder. Child offsets must already exist,
		/// because the Add calls that follow only record offsets, and EndCompiledMaterialDef must
		/// close this table.
		/// </summary>
		[global::Android.Runtime.Register ("startCompiledMaterialDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartCompiledMaterialDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			const string __id = "startCompiledMaterialDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Starts writing the compiled material vector element by element, as an alternative to
		/// CreateCompiledMaterialVector. numElems must match the number of bytes then added before
		/// the builder's vector-ending call, and this must happen before StartCompiledMaterialDef.
		/// </summary>
		[global::Android.Runtime.Register ("startCompiledMaterialVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void StartCompiledMaterialVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
		{
			const string __id = "startCompiledMaterialVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the builder wrapper alive so its handle stays valid for the whole JNI
				// call.
				GC.KeepAlive (builder);
			}
		}

	}
}
