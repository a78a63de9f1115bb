/*
 * Lets .NET code build and read a Java FlatBuffers table with two string fields, source and
 * mat_sha1sum, through JNI. To build one, both strings are created in the builder first, because
 * AddSource and AddMatSha1sum store their offsets. Then StartCompiledMaterialDeclDef, the add
 * calls and EndCompiledMaterialDeclDef produce the table offset, or CreateCompiledMaterialDeclDef
 * does it in one step. To read one, start with GetRootAsCompiledMaterialDeclDef or __assign. Each
 * string can then be taken as a .NET string, as a ByteBuffer over its bytes, or into a buffer the
 * caller supplies. All calls share the static _members registry, pass arguments in stack arrays,
 * and keep object arguments alive until JNI returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CompiledMaterialDeclDef']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/CompiledMaterialDeclDef", DoNotGenerateAcw=true)]
	public sealed partial class CompiledMaterialDeclDef : global::Com.Google.Flatbuffers.Table
	{
		/// <summary>
		/// Per-class JNI registry bound to the Java class name. Every forwarded call resolves its
		/// Java method here with an exact "name.signature" string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/CompiledMaterialDeclDef", typeof (CompiledMaterialDeclDef));

		/// <summary>
		/// Raw JNI class handle, read from the shared registry.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's registry for its own JNI calls; hidden from
		/// debugger views and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base class which Java class and managed type
		/// this binding represents.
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
		/// Wraps an existing Java object, for example the readers returned by GetObject below. The
		/// transfer value decides who releases the JNI reference.
		/// </summary>
		internal CompiledMaterialDeclDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CompiledMaterialDeclDef']/constructor[@name='CompiledMaterialDeclDef' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CompiledMaterialDeclDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this peer, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {



				// StartCreateInstance yields the new Java object's reference, SetHandle binds it
				// to this peer with ownership of the local reference, and FinishCreateInstance
				// then completes construction against this peer. The handle must be set before the
				// finishing call.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);


			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CompiledMaterialDeclDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/CompiledMaterialDeclDef;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDeclDef? __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Points this reader at the table at offset _i in _bb. Its declared result allows
			// null, which is what a zero handle from Java becomes.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null buffer goes to Java as IntPtr.Zero, that is, as Java null.
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/CompiledMaterialDeclDef;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDeclDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the buffer wrapper reachable until JNI returns, so its Java reference
				// stays valid during the call.
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CompiledMaterialDeclDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Repositions the reader like __assign, without returning anything.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CompiledMaterialDeclDef']/method[@name='addMatSha1sum' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("addMatSha1sum", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddMatSha1sum (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int matSha1sumOffset)
		{
			// Stores the offset of a string already created on this same builder, such as the
			// value returned by its CreateString for the hash text. It belongs between the start
			// and end calls.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (matSha1sumOffset);
				_members.StaticMethods.InvokeVoidMethod ("addMatSha1sum.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CompiledMaterialDeclDef']/method[@name='addSource' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[Register ("addSource", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddSource (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int sourceOffset)
		{
			// Same as AddMatSha1sum, but for the source string's offset.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (sourceOffset);
				_members.StaticMethods.InvokeVoidMethod ("addSource.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CompiledMaterialDeclDef']/method[@name='createCompiledMaterialDeclDef' and count(parameter)=3 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("createCompiledMaterialDeclDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;II)I", "")]
		public static unsafe int CreateCompiledMaterialDeclDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int sourceOffset, int mat_sha1sumOffset)
		{
			// One-step build. Both offsets must come from strings created on this builder before
			// the call, because FlatBuffers does not allow building a string while a table is
			// open. Example: with s = builder.CreateString(text) and h =
			// builder.CreateString(hash), CreateCompiledMaterialDeclDef(builder, s, h) returns the
			// new table's offset.
			try {
				// There are three slots, in the order of the "II" signature: the builder handle,
				// then the source offset, then the hash offset.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (sourceOffset);
				__args [2] = new JniArgumentValue (mat_sha1sumOffset);
				int __r = _members.StaticMethods.InvokeInt32Method ("createCompiledMaterialDeclDef.(Lcom/google/flatbuffers/FlatBufferBuilder;II)I", __args);
				return __r;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CompiledMaterialDeclDef']/method[@name='endCompiledMaterialDeclDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("endCompiledMaterialDeclDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndCompiledMaterialDeclDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Closes the table opened by StartCompiledMaterialDeclDef on this builder and returns
			// its offset for use in a parent table or to finish the buffer.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				int __r = _members.StaticMethods.InvokeInt32Method ("endCompiledMaterialDeclDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __r;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CompiledMaterialDeclDef']/method[@name='getRootAsCompiledMaterialDeclDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("getRootAsCompiledMaterialDeclDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/CompiledMaterialDeclDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDeclDef GetRootAsCompiledMaterialDeclDef (global::Java.Nio.ByteBuffer? _bb)
		{
			// Treats the buffer's current position as a finished FlatBuffer and returns a new
			// reader on its root table.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsCompiledMaterialDeclDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/CompiledMaterialDeclDef;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDeclDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CompiledMaterialDeclDef']/method[@name='getRootAsCompiledMaterialDeclDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.sceneform.CompiledMaterialDeclDef']]"
		[Register ("getRootAsCompiledMaterialDeclDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/CompiledMaterialDeclDef;)Lcom/google/ar/schemas/sceneform/CompiledMaterialDeclDef;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDeclDef GetRootAsCompiledMaterialDeclDef (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDeclDef? obj)
		{
			// Overload that hands the caller's obj to Java to be placed on the root table,
			// avoiding a fresh reader per buffer. Both arguments are kept alive through the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsCompiledMaterialDeclDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/CompiledMaterialDeclDef;)Lcom/google/ar/schemas/sceneform/CompiledMaterialDeclDef;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDeclDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (_bb);
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CompiledMaterialDeclDef']/method[@name='matSha1sum' and count(parameter)=0]"
		[Register ("matSha1sum", "()Ljava/lang/String;", "")]
		public unsafe string? MatSha1sum ()
		{
			// Returns the stored hash text as a .NET string. GetString yields null when Java
			// returns null, which in FlatBuffers means the field was not written.
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("matSha1sum.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CompiledMaterialDeclDef']/method[@name='matSha1sumAsByteBuffer' and count(parameter)=0]"
		[Register ("matSha1sumAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? MatSha1sumAsByteBuffer ()
		{
			// Returns the hash field as a ByteBuffer over its raw bytes rather than as a decoded
			// string.
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("matSha1sumAsByteBuffer.()Ljava/nio/ByteBuffer;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CompiledMaterialDeclDef']/method[@name='matSha1sumInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("matSha1sumInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? MatSha1sumInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
		{
			// Works with a ByteBuffer the caller passes in instead of producing a new one. The
			// caller's buffer is kept alive until JNI returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("matSha1sumInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CompiledMaterialDeclDef']/method[@name='source' and count(parameter)=0]"
		[Register ("source", "()Ljava/lang/String;", "")]
		public unsafe string? Source ()
		{
			// Returns the source text as a .NET string. As with MatSha1sum, a null from Java comes
			// back as null.
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("source.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CompiledMaterialDeclDef']/method[@name='sourceAsByteBuffer' and count(parameter)=0]"
		[Register ("sourceAsByteBuffer", "()Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? SourceAsByteBuffer ()
		{
			// Returns the source field as a ByteBuffer over its raw bytes rather than as a decoded
			// string.
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("sourceAsByteBuffer.()Ljava/nio/ByteBuffer;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CompiledMaterialDeclDef']/method[@name='sourceInByteBuffer' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("sourceInByteBuffer", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? SourceInByteBuffer (global::Java.Nio.ByteBuffer? _bb)
		{
			// Fills a caller-supplied buffer for the source field, the counterpart of
			// MatSha1sumInByteBuffer.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("sourceInByteBuffer.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='CompiledMaterialDeclDef']/method[@name='startCompiledMaterialDeclDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("startCompiledMaterialDeclDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartCompiledMaterialDeclDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Opens the table on the builder. Any string whose offset will be added must already
			// exist, since strings cannot be built while this table is open.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod ("startCompiledMaterialDeclDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}
	}
}
