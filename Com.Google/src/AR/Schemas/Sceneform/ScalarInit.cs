/*
 * Exposes a Java FlatBuffers table type to .NET by forwarding each call through JNI. Each method
 * packs its arguments into a stack-allocated JniArgumentValue array and invokes the Java member by
 * its name-and-signature string through the shared _members peer. Any returned Java object handle
 * is wrapped back into a managed ScalarInit. The static builder methods write one float field in
 * the FlatBuffers start, add, end order, or in a single CreateScalarInit call. The
 * GetRootAsScalarInit overloads and the instance methods read an existing table out of a
 * ByteBuffer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='ScalarInit']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/ScalarInit", DoNotGenerateAcw=true)]
	public sealed class ScalarInit : global::Com.Google.Flatbuffers.Table {


		/// <summary>
		/// Hides the base Table's class_ref with this class's JNI class handle, the same handle
		/// ThresholdClass returns.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared by every member below; it resolves the Java class once and looks up methods by
		/// the name-and-signature strings passed to its InstanceMethods and StaticMethods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/ScalarInit", typeof (ScalarInit));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the Java.Lang.Object base machinery use this class's peer members instead of
			// those of Table.
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// With ThresholdType, tells the base class which Java class and managed type this
			// wrapper binds, so method dispatch is resolved against this class rather than against
			// Table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Compared by the base class with the runtime type; because the class is sealed, the
			// two always match here.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object handle; transfer says whether the
		/// new wrapper takes ownership of that JNI reference.
		/// </summary>
		internal ScalarInit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ScalarInit ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";

			// Handle is already set when this managed peer is being built for a Java object that
			// already exists; returning early avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance yields a local reference, and SetHandle takes ownership of
				// it with TransferLocalRef. FinishCreateInstance comes after SetHandle because it
				// works on this wrapper's handle.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='ScalarInit']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/ScalarInit;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.ScalarInit __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				// Argument order must match the JNI signature, with the int offset first and the
				// ByteBuffer second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb);
				// By FlatBuffers convention this points the table at offset _i inside _bb and
				// returns the same object. GetObject maps the returned reference to the existing
				// managed peer when one is registered.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/ScalarInit;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.ScalarInit> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only the raw handle of _bb sits in __args, so its wrapper is kept alive until
				// the JNI call has returned.
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='ScalarInit']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb);
				// Same positioning as __assign, but it returns nothing, so callers keep using this
				// instance.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='ScalarInit']/method[@name='addValue' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
		public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, float value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder);
				__args [1] = new JniArgumentValue (value);
				// By FlatBuffers convention this is valid only between StartScalarInit and
				// EndScalarInit on the same builder.
				_members.StaticMethods.InvokeVoidMethod ("addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='ScalarInit']/method[@name='createScalarInit' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("createScalarInit", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)I", "")]
		public static unsafe int CreateScalarInit (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, float value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder);
				__args [1] = new JniArgumentValue (value);
				// One-call form of start, add and end. The int is the offset of the finished table
				// inside the builder's buffer, not a Java handle.
				var __rm = _members.StaticMethods.InvokeInt32Method ("createScalarInit.(Lcom/google/flatbuffers/FlatBufferBuilder;F)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='ScalarInit']/method[@name='endScalarInit' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endScalarInit", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndScalarInit (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder);
				// Closes the table opened by StartScalarInit. The returned offset is what a caller
				// stores in a parent table or passes to the builder as the root.
				var __rm = _members.StaticMethods.InvokeInt32Method ("endScalarInit.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='ScalarInit']/method[@name='getRootAsScalarInit' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsScalarInit", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/ScalarInit;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.ScalarInit? GetRootAsScalarInit (global::Java.Nio.ByteBuffer? _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsScalarInit.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/ScalarInit;", __args);
				// Reads the root table offset from the buffer. A null Java result passes through
				// as a null managed reference, hence the nullable return type.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.ScalarInit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='ScalarInit']/method[@name='getRootAsScalarInit' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.sceneform.ScalarInit']]"
		[global::Android.Runtime.Register ("getRootAsScalarInit", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/ScalarInit;)Lcom/google/ar/schemas/sceneform/ScalarInit;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.ScalarInit? GetRootAsScalarInit (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Sceneform.ScalarInit? obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb);
				__args [1] = new JniArgumentValue (obj);
				// Overload that repositions the caller's obj instead of allocating a new Java
				// table object, which helps when reading many buffers in a loop.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsScalarInit.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/ScalarInit;)Lcom/google/ar/schemas/sceneform/ScalarInit;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.ScalarInit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
				// Both arguments travel to Java only as raw handles, so both wrappers are kept
				// alive until the call ends.
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='ScalarInit']/method[@name='startScalarInit' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startScalarInit", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartScalarInit (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder);
				// Must run before AddValue and EndScalarInit on the same builder.
				_members.StaticMethods.InvokeVoidMethod ("startScalarInit.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='ScalarInit']/method[@name='value' and count(parameter)=0]"
		[global::Android.Runtime.Register ("value", "()F", "")]
		public unsafe float Value ()
		{
			try {
				// Reads the float field from the table this instance was positioned on by __init,
				// __assign or GetRootAsScalarInit; dispatch is virtual on the Java side.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod ("value.()F", this, null);
				return __rm;
			} finally {
			}
		}

	}
}
