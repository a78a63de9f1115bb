/*
 * Gives C# code access to a Java FlatBuffers table class holding three float fields, x, y and z,
 * by forwarding each call through JNI. Every member resolves its Java target through the shared
 * static _members peer table, using a name-plus-descriptor string. StartVec3Init, AddX, AddY,
 * AddZ, EndVec3Init and CreateVec3Init are static and take a FlatBufferBuilder when writing.
 * GetRootAsVec3Init, __init and __assign tie a Vec3Init to a ByteBuffer and an int, and X, Y and Z
 * read floats from the Java object behind this wrapper. Reference arguments are kept alive until
 * each JNI call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec2Init']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/Vec2Init", DoNotGenerateAcw=true)]
	public sealed class Vec2Init : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Peer table shared by every member below. It binds the JNI class name
		/// com/google/ar/schemas/sceneform/Vec2Init to this managed type and finds each Java method
		/// by the name-plus-descriptor string passed as __id. A descriptor must match the Java
		/// method exactly for that lookup to succeed.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/Vec2Init", typeof (Vec2Init));

		/// <summary>
		/// Hides the base Table's class_ref with the handle of this Java class, so code that names
		/// Vec2Init.class_ref gets this class and not the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes the base Java.Lang.Object code resolve calls against this
		/// class's peer table rather than the one Table uses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class and managed type
		/// this binding was built for.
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
		/// Wraps an existing Java reference. transfer says whether this wrapper takes over the
		/// caller's reference or leaves it with the caller.
		/// </summary>
		internal Vec2Init (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec2Init']/constructor[@name='Vec2Init' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Vec2Init () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the base constructor already bound a Java object to this
			// wrapper, so creating another would leave one wrapper with two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Allocates the Java object for the no-argument descriptor ()V. Because the class
				// is sealed, GetType() is always Vec2Init here.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef gives the new local reference to this wrapper to own. The
				// handle must be set before FinishCreateInstance, which runs the Java constructor
				// against this.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec2Init']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/Vec2Init;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.Vec2Init __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// __id joins the Java method name and its JNI descriptor: (ILjava/nio/ByteBuffer;)
			// takes an int and a ByteBuffer, and the type after the parenthesis is the Vec2Init
			// returned.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/Vec2Init;";
			try {
				// Two stack slots, filled in Java parameter order: the int first, the buffer
				// second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null buffer is sent to Java as a null reference (IntPtr.Zero) instead of
				// failing on the managed side.
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// An instance call with this as the target, so the Java object behind this wrapper
				// receives the int and the buffer.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned local reference passes to the wrapper that GetObject produces,
				// which owns it from then on.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.Vec2Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the buffer's wrapper reachable until the JNI call has returned. Without
				// this, it could be collected during the call while Java still uses its handle.
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec2Init']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// Takes the same two arguments as __assign, but the descriptor ends in V, so nothing
			// comes back and no wrapper is built.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec2Init']/method[@name='addX' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("addX", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
		public static unsafe void AddX (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float x)
		{
			// Static call: the builder goes in slot 0 and x in slot 1, matching
			// (Lcom/google/flatbuffers/FlatBufferBuilder;F)V. No Vec2Init instance is needed.
			const string __id = "addX.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (x);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Only builder carries a Java handle. The float is a plain value and needs no
				// keep-alive.
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec2Init']/method[@name='addY' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("addY", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
		public static unsafe void AddY (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float y)
		{
			// Matches AddX apart from the Java method name, so swapping the two __id strings would
			// silently swap x and y in the output.
			const string __id = "addY.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (y);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec2Init']/method[@name='createVec2Init' and count(parameter)=3 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[global::Android.Runtime.Register ("createVec2Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;FF)I", "")]
		public static unsafe int CreateVec2Init (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float x, float y)
		{
			// Three slots for (L…;FF)I. For example, CreateVec2Init(b, 1.5f, -2f) fills slot 0
			// with b's handle, slot 1 with 1.5 and slot 2 with -2. The Java int is returned
			// unchanged.
			const string __id = "createVec2Init.(Lcom/google/flatbuffers/FlatBufferBuilder;FF)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec2Init']/method[@name='endVec2Init' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endVec2Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndVec2Init (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Returns the Java int unchanged. In the FlatBuffers builder pattern, StartVec2Init
			// comes first, AddX and AddY follow, and this call comes last.
			const string __id = "endVec2Init.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec2Init']/method[@name='getRootAsVec2Init' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsVec2Init", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/Vec2Init;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.Vec2Init GetRootAsVec2Init (global::Java.Nio.ByteBuffer _bb)
		{
			// Passes only the buffer, so the Java method chooses which Vec2Init object to return.
			// The wrapper built here owns that reference.
			const string __id = "getRootAsVec2Init.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/Vec2Init;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.Vec2Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec2Init']/method[@name='getRootAsVec2Init' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.sceneform.Vec2Init']]"
		[global::Android.Runtime.Register ("getRootAsVec2Init", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/Vec2Init;)Lcom/google/ar/schemas/sceneform/Vec2Init;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.Vec2Init GetRootAsVec2Init (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Schemas.Sceneform.Vec2Init obj)
		{
			// This overload also passes obj, so an existing Vec2Init can be handed to Java. A null
			// obj is sent as a Java null.
			const string __id = "getRootAsVec2Init.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/Vec2Init;)Lcom/google/ar/schemas/sceneform/Vec2Init;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.Vec2Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both reference arguments stay reachable until the call returns.
				GC.KeepAlive (_bb);
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec2Init']/method[@name='startVec2Init' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startVec2Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartVec2Init (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Takes only the builder and returns nothing. The int result of the sequence comes
			// from EndVec2Init.
			const string __id = "startVec2Init.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec2Init']/method[@name='x' and count(parameter)=0]"
		[global::Android.Runtime.Register ("x", "()F", "")]
		public unsafe float X ()
		{
			// No arguments, so null stands in for the argument array. The descriptor ()F returns a
			// Java float, which maps directly to a C# float.
			const string __id = "x.()F";
			try {
				// this is the call target, so the value comes from the Java object behind this
				// wrapper.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec2Init']/method[@name='y' and count(parameter)=0]"
		[global::Android.Runtime.Register ("y", "()F", "")]
		public unsafe float Y ()
		{
			// Same as X, but for the Java method y. There is no reference argument, so the finally
			// block has nothing to keep alive.
			const string __id = "y.()F";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
