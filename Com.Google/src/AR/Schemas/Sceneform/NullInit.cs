/*
 * Binds the Java FlatBuffers table class for a table that exposes no fields, so reading and
 * writing reduce to locating and creating an empty table. GetRootAsNullInit reads the root offset
 * from a ByteBuffer, and __init or __assign point a wrapper at a given offset. StartNullInit
 * followed by EndNullInit on the same builder emits the table and returns its offset. Each call
 * uses the same JNI marshalling pattern as MaterialDef, through this class's own _members cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform
{
	/// <summary>
	/// <para>Schema helper for structures with backing ByteBuffer stores
	///  Eventually the FBS schemas will reference schemas by absolute path, this is
	///  sadly a workaround for the current type generation limiations.</para>
	/// </summary>
	/// <java-name>com/google/ar/schemas/sceneform/NullInit</java-name>
	[global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/NullInit", DoNotGenerateAcw=true)]
	public sealed class NullInit : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Handle of the Java class object, taken from the shared member cache.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Required by base type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the binding base class resolve methods against this Java class instead of the
			// base table class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType identify this Java class and managed type so the
			// binding base dispatches calls correctly.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether the wrapper owns or only borrows
		/// the reference.
		/// </summary>
		internal NullInit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared cache of JNI class and method IDs for this class, keyed by the __id strings
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ar/schemas/sceneform/NullInit", typeof (NullInit));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='NullInit']/constructor[@name='NullInit' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NullInit () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object without running its constructor yet.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes ownership of the new local reference before the constructor
				// runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object just bound to this wrapper.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='NullInit']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/NullInit;", "")]
		public unsafe new global::Com.Google.AR.Schemas.Sceneform.NullInit? __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Name plus JNI signature under which the method ID is looked up; it must match the
			// Java method exactly.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/NullInit;";
			try {
				var __a = stackalloc JniArgumentValue [2] {
					new JniArgumentValue (_i),
					new JniArgumentValue (_bb)
				};
				// Returns the same table object, now positioned at offset _i in _bb.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				// Takes ownership of the returned local reference; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.NullInit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the buffer wrapper alive until the JNI call has returned.
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='NullInit']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe new void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Repositions this wrapper at offset _i in _bb without returning anything.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				var __a = stackalloc JniArgumentValue [2] {
					new JniArgumentValue (_i),
					new JniArgumentValue (_bb)
				};
				// Dispatches on the Java object; no managed override is consulted.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __a);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='NullInit']/method[@name='endNullInit' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endNullInit", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public unsafe static int EndNullInit (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Closes the table opened by StartNullInit and returns its offset; with no fields
			// added, the table holds only its layout header.
			const string __id = "endNullInit.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				var __a = stackalloc JniArgumentValue [1] {
					new JniArgumentValue (builder)
				};
				// The int result is the offset to store in a parent table or to pass to the
				// builder's finish step.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='NullInit']/method[@name='getRootAsNullInit' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsNullInit", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/NullInit;", "")]
		public unsafe static global::Com.Google.AR.Schemas.Sceneform.NullInit? GetRootAsNullInit (global::Java.Nio.ByteBuffer? _bb)
		{
			// Reads the root table offset at the buffer's current position and wraps the result.
			const string __id = "getRootAsNullInit.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/NullInit;";
			try {
				var __a = stackalloc JniArgumentValue [1] {
					new JniArgumentValue (_bb)
				};
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				// Takes ownership of the returned local reference; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.NullInit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='NullInit']/method[@name='getRootAsNullInit' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.sceneform.NullInit']]"
		[global::Android.Runtime.Register ("getRootAsNullInit", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/NullInit;)Lcom/google/ar/schemas/sceneform/NullInit;", "")]
		public unsafe static global::Com.Google.AR.Schemas.Sceneform.NullInit? GetRootAsNullInit (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Sceneform.NullInit? obj)
		{
			// Overload that passes an existing NullInit for the Java side to reposition instead of
			// allocating one.
			const string __id = "getRootAsNullInit.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/NullInit;)Lcom/google/ar/schemas/sceneform/NullInit;";
			try {
				var __a = stackalloc JniArgumentValue [2] {
					new JniArgumentValue (_bb),
					new JniArgumentValue (obj)
				};
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				// The returned Java object is wrapped, so the managed result need not be the same
				// object as obj.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.NullInit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				// Both reference arguments are kept alive until the call has returned.
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='NullInit']/method[@name='startNullInit' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startNullInit", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public unsafe static void StartNullInit (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Opens an empty table in the builder; EndNullInit must be called next on the same
			// builder.
			const string __id = "startNullInit.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				var __a = stackalloc JniArgumentValue [1] {
					new JniArgumentValue (builder)
				};
				// Static void call with the builder as its only argument.
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

	}
}
