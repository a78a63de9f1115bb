/*
 * Lets .NET code build and read a Java FlatBuffers table that holds four boolean fields: x, y, z
 * and w. Every member forwards to Java through JNI. The static _members registry resolves each
 * Java method from its name and signature string, arguments are packed into a stack array, and
 * returned Java references are wrapped as managed peers. Writing follows the FlatBuffers builder
 * order: StartBoolVec4Init, then any of AddX, AddY, AddZ and AddW, then EndBoolVec4Init to get the
 * table offset. CreateBoolVec4Init does all of that in one call. Reading starts with
 * GetRootAsBoolVec4Init or __assign, and then X, Y, Z and W are called on the positioned instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec4Init']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/BoolVec4Init", DoNotGenerateAcw=true)]
	public sealed partial class BoolVec4Init : global::Com.Google.Flatbuffers.Table
	{
		/// <summary>
		/// Per-class JNI registry bound to the Java class name. Every call below looks its method
		/// up here with a "name.signature" string, so each signature must match the Java method
		/// exactly or the lookup cannot resolve it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/BoolVec4Init", typeof (BoolVec4Init));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared registry rather than looked up
		/// again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's registry, so the base's own JNI calls
		/// resolve against this Java class. It is hidden from debugger views and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base class which Java class and which
		/// managed type this binding stands for.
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
		/// Used when an existing Java object must be wrapped, as GetObject does for the readers
		/// returned below. The transfer value says whether the new peer takes over the given JNI
		/// reference and later releases it.
		/// </summary>
		internal BoolVec4Init (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec4Init']/constructor[@name='BoolVec4Init' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BoolVec4Init () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {



				// StartCreateInstance yields the reference for the new Java object, and SetHandle
				// binds it to this peer and takes ownership of that local reference. Only then
				// does FinishCreateInstance complete construction against this peer. The handle
				// has to be set between the two calls.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);


			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec4Init']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/BoolVec4Init;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.BoolVec4Init __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Points this reader at the table stored at offset _i inside _bb and returns the Java
			// method's result wrapped as a managed peer. This lets one reader be repositioned
			// across many tables instead of allocating a wrapper for each.
			try {
				// There are two JNI argument slots on the stack: the int offset and the buffer
				// handle. A null buffer is passed as IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/BoolVec4Init;", this, __args);
				// TransferLocalRef makes the wrapper take over the local reference that JNI
				// returned and release it, so no local reference is left behind.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.BoolVec4Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the managed buffer wrapper reachable until the JNI call has returned.
				// Otherwise its finalizer could release the Java reference whose handle was
				// already copied into __args.
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec4Init']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Does the same positioning as __assign but returns nothing; useful when the caller
			// already holds the reader it wants to move.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec4Init']/method[@name='addW' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[Register ("addW", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddW (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool w)
		{
			// Writes field w of the table currently open on this builder. Under FlatBuffers
			// builder rules, this call belongs between StartBoolVec4Init and EndBoolVec4Init on
			// the same builder.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (w);
				_members.StaticMethods.InvokeVoidMethod ("addW.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec4Init']/method[@name='addX' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[Register ("addX", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddX (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool x)
		{
			// Same as AddW, but for field x. Within one start/end pair, the add calls can come in
			// any order.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (x);
				_members.StaticMethods.InvokeVoidMethod ("addX.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec4Init']/method[@name='addY' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[Register ("addY", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddY (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool y)
		{
			// Same as AddW, but for field y, with the same start/end bracketing.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (y);
				_members.StaticMethods.InvokeVoidMethod ("addY.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec4Init']/method[@name='addZ' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean']]"
		[Register ("addZ", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddZ (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool z)
		{
			// Same as AddW, but for field z, with the same start/end bracketing.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (z);
				_members.StaticMethods.InvokeVoidMethod ("addZ.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec4Init']/method[@name='createBoolVec4Init' and count(parameter)=5 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[Register ("createBoolVec4Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;ZZZZ)I", "")]
		public static unsafe int CreateBoolVec4Init (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, bool x, bool y, bool z, bool w)
		{
			// One-call form of start, four adds and end. The returned int is the finished table's
			// offset in the builder, ready to be stored in a parent table or used to finish the
			// buffer. Example: CreateBoolVec4Init(b, true, false, false, true) records the same
			// field values as Start, AddX(true), AddY(false), AddZ(false), AddW(true), End on b.
			try {
				// There are five slots: the builder handle followed by x, y, z and w in that
				// order, matching the ZZZZ part of the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (z);
				__args [4] = new JniArgumentValue (w);
				int __r = _members.StaticMethods.InvokeInt32Method ("createBoolVec4Init.(Lcom/google/flatbuffers/FlatBufferBuilder;ZZZZ)I", __args);
				return __r;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec4Init']/method[@name='endBoolVec4Init' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("endBoolVec4Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndBoolVec4Init (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Closes the table opened by StartBoolVec4Init on this builder and returns that
			// table's offset. It must be paired with a matching start on the same builder.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				int __r = _members.StaticMethods.InvokeInt32Method ("endBoolVec4Init.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __r;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec4Init']/method[@name='getRootAsBoolVec4Init' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("getRootAsBoolVec4Init", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/BoolVec4Init;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.BoolVec4Init GetRootAsBoolVec4Init (global::Java.Nio.ByteBuffer? _bb)
		{
			// Treats the buffer's current position as the start of a finished FlatBuffer and
			// returns a new reader placed on its root table.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsBoolVec4Init.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/BoolVec4Init;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.BoolVec4Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec4Init']/method[@name='getRootAsBoolVec4Init' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.sceneform.BoolVec4Init']]"
		[Register ("getRootAsBoolVec4Init", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/BoolVec4Init;)Lcom/google/ar/schemas/sceneform/BoolVec4Init;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.BoolVec4Init GetRootAsBoolVec4Init (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Sceneform.BoolVec4Init? obj)
		{
			// Overload that hands the caller's obj to Java to be placed on the root table, so many
			// buffers can be read with one reader. Both the buffer and obj are kept alive until
			// the call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsBoolVec4Init.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/BoolVec4Init;)Lcom/google/ar/schemas/sceneform/BoolVec4Init;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.BoolVec4Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (_bb);
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec4Init']/method[@name='startBoolVec4Init' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[Register ("startBoolVec4Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartBoolVec4Init (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Opens a new table on the builder. The AddX, AddY, AddZ and AddW calls that follow
			// write into it until EndBoolVec4Init closes it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod ("startBoolVec4Init.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec4Init']/method[@name='w' and count(parameter)=0]"
		[Register ("w", "()Z", "")]
		public unsafe bool W ()
		{
			// Reads field w of the table this instance currently points at. The value only makes
			// sense after __assign, __init or GetRootAsBoolVec4Init has positioned the reader.
			try {
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("w.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec4Init']/method[@name='x' and count(parameter)=0]"
		[Register ("x", "()Z", "")]
		public unsafe bool X ()
		{
			// Reads field x from the table the reader is positioned on; the same positioning
			// requirement as W applies.
			try {
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("x.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec4Init']/method[@name='y' and count(parameter)=0]"
		[Register ("y", "()Z", "")]
		public unsafe bool Y ()
		{
			// Reads field y from the table the reader is positioned on; the same positioning
			// requirement as W applies.
			try {
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("y.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='BoolVec4Init']/method[@name='z' and count(parameter)=0]"
		[Register ("z", "()Z", "")]
		public unsafe bool Z ()
		{
			// Reads field z from the table the reader is positioned on; the same positioning
			// requirement as W applies.
			try {
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("z.()Z", this, null);
				return __rm;
			} finally {
			}
		}
	}
}
