/*
 * Lets managed code build and read a Java FlatBuffers table through JNI, where each member
 * forwards to the matching Java method named by a name-plus-signature string and looked up through
 * the shared static _members. Static members write a table: StartInputDef on a FlatBufferBuilder,
 * then AddPath and AddHash with int offsets, then EndInputDef for the table's int result, or
 * CreateInputDef for all of these in one call. Instance members read a table: GetRootAsInputDef,
 * __assign or __init bind a wrapper to a position in a ByteBuffer, then Path and Hash return
 * strings and the ByteBuffer variants return buffers. Object arguments go to Java as raw handles,
 * with null sent as IntPtr.Zero, and stay alive through GC.KeepAlive until the Java call returns.
 * Returned Java objects are wrapped with TransferLocalRef, so each wrapper takes over the local
 * reference it was given.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='InputDef']"
	[global::Android.Runtime.Register("com/google/ar/schemas/sceneform/InputDef", DoNotGenerateAcw=true)]
	public sealed class InputDef : global::Com.Google.Flatbuffers.Table
	{
		/// <summary>
		/// JNI class handle for the Java type, read from _members; declared with new, so it hides
		/// the base Table member of the same name rather than overriding it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the same _members instance that every method below uses for its
		/// lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this wrapper
		/// stands for, both taken from _members so they always agree with the registered Java type
		/// name.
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
		/// Wraps an existing Java reference instead of creating one; transfer decides whether the
		/// wrapper takes ownership. GetObject in __assign and GetRootAsInputDef can build InputDef
		/// wrappers this way.
		/// </summary>
		internal InputDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='InputDef']/constructor[@name='InputDef' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe InputDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java handle is already set, so a second Java object is never
			// created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object with its no-argument constructor: the local reference is
			// handed to SetHandle with TransferLocalRef before FinishCreateInstance runs, so the
			// wrapper owns the reference and is bound before construction finishes.
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// One shared lookup for the Java class and its methods, keyed by the Java type name and
		/// tied to typeof(InputDef); static readonly, so every instance and every static call
		/// reuses it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ar/schemas/sceneform/InputDef", typeof (InputDef));
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='InputDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/InputDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.InputDef __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// The id joins the Java method name and its JNI signature; both must match the Java
			// declaration exactly, or the method cannot be found.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/InputDef;";
			try {
				// Arguments fill a stack array in Java parameter order: slot 0 holds the int
				// position and slot 1 the buffer handle. A null buffer is sent as IntPtr.Zero,
				// which Java receives as null.
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (_i);
				__a [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Made as a virtual call on this wrapper's Java object; the returned reference is
				// wrapped as an InputDef that takes over the local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.InputDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the buffer wrapper reachable until Java has returned, so its handle is not
				// released while the call is still running.
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='InputDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Takes the same two arguments as __assign but returns nothing; callers who want an
			// InputDef back for chaining use __assign instead.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (_i);
				__a [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __a);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='InputDef']/method[@name='addHash' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("addHash", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddHash (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int hashOffset)
		{
			// Static call, so no InputDef instance is needed, only the builder; a null builder
			// reaches Java as null.
			const string __id = "addHash.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new JniArgumentValue (hashOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='InputDef']/method[@name='addPath' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("addPath", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddPath (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int pathOffset)
		{
			const string __id = "addPath.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// The offset goes through as a plain int: AddPath(builder, 24) fills slot 0 with
				// the builder handle and slot 1 with 24.
				__a [1] = new JniArgumentValue (pathOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='InputDef']/method[@name='createInputDef' and count(parameter)=3 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("createInputDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;II)I", "")]
		public static unsafe int CreateInputDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int pathOffset, int hashOffset)
		{
			// Three slots in signature order: builder, then pathOffset, then hashOffset. For
			// CreateInputDef(b, 12, 40) the array holds b's handle, 12 and 40. The int from Java
			// is returned unchanged.
			const string __id = "createInputDef.(Lcom/google/flatbuffers/FlatBufferBuilder;II)I";
			try {
				var __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__a [1] = new JniArgumentValue (pathOffset);
				__a [2] = new JniArgumentValue (hashOffset);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='InputDef']/method[@name='endInputDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("endInputDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndInputDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Returns Java's int result unchanged; under the usual FlatBuffers order it follows
			// StartInputDef and the Add calls made on the same builder.
			const string __id = "endInputDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='InputDef']/method[@name='getRootAsInputDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("getRootAsInputDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/InputDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.InputDef GetRootAsInputDef (global::Java.Nio.ByteBuffer? _bb)
		{
			// Reads the root table of _bb and wraps the Java result; the overload below also
			// passes an existing InputDef to Java.
			const string __id = "getRootAsInputDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/InputDef;";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.InputDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='InputDef']/method[@name='getRootAsInputDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.sceneform.InputDef']]"
		[Register ("getRootAsInputDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/InputDef;)Lcom/google/ar/schemas/sceneform/InputDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.InputDef GetRootAsInputDef (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Sceneform.InputDef? obj)
		{
			// Both object arguments are sent as handles, and either may be null, which Java
			// receives as null. Both are kept alive in the finally block.
			const string __id = "getRootAsInputDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/InputDef;)Lcom/google/ar/schemas/sceneform/InputDef;";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__a [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.InputDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='InputDef']/method[@name='hash' and count(parameter)=0]"
		[Register ("hash", "()Ljava/lang/String;", "")]
		public unsafe string? Hash ()
		{
			// No arguments, so null is passed in place of an argument array, and the finally block
			// has nothing to keep alive.
			const string __id = "hash.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Turns the returned Java string into a managed string using the local reference;
				// the nullable return type allows a null result.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='InputDef']/method[@name='hashAsByteBuffer' and count(parameter)=0]"
		[Register ("hashAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? HashAsByteBuffer ()
		{
			// Wraps the returned Java ByteBuffer instead of converting it to a string as Hash
			// does, taking over its local reference.
			const string __id = "hashAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='InputDef']/method[@name='hashInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("hashInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? HashInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
		{
			// Like HashAsByteBuffer but passes a buffer supplied by the caller to Java; the return
			// value is the buffer Java gives back, wrapped again.
			const string __id = "hashInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='InputDef']/method[@name='path' and count(parameter)=0]"
		[Register ("path", "()Ljava/lang/String;", "")]
		public unsafe string? Path ()
		{
			// Same call pattern as Hash, against the Java path method.
			const string __id = "path.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='InputDef']/method[@name='pathAsByteBuffer' and count(parameter)=0]"
		[Register ("pathAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? PathAsByteBuffer ()
		{
			// Same pattern as HashAsByteBuffer, against the Java pathAsByteBuffer method.
			const string __id = "pathAsByteBuffer.()Ljava/nio/ByteBuffer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='InputDef']/method[@name='pathInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("pathInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? PathInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
		{
			// Same pattern as HashInByteBuffer; the caller's buffer is kept alive until the call
			// returns.
			const string __id = "pathInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='InputDef']/method[@name='startInputDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("startInputDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartInputDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Opens the builder sequence that EndInputDef closes, passing only the builder handle.
			const string __id = "startInputDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				GC.KeepAlive (builder);
			}
		}

	}
}
