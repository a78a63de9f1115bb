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
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec3Init']"
	[global::Android.Runtime.Register ("com/google/ar/schemas/sceneform/Vec3Init", DoNotGenerateAcw=true)]
	public sealed class Vec3Init : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// One peer table for the whole class, keyed by the JNI name
		/// com/google/ar/schemas/sceneform/Vec3Init. Each __id string below is looked up against
		/// it, so the class name here and the Java method descriptors must agree.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/Vec3Init", typeof (Vec3Init));

		/// <summary>
		/// Uses new to shadow the base Table's class_ref, returning this class's Java handle from
		/// the same peer table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base object this class's peer table, so inherited plumbing looks up methods on
		/// Vec3Init rather than on Table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, this tells the base class which Java class and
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
		/// Used to wrap a Java reference that already exists. transfer decides whether the wrapper
		/// now owns that reference.
		/// </summary>
		internal Vec3Init (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec3Init']/constructor[@name='Vec3Init' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Vec3Init () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if the base constructor already attached a Java object, so a second
			// Java object is never created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Starts creating a Java object through its ()V constructor. GetType() can only be
				// Vec3Init, because the class is sealed.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes ownership of the new local reference. The handle is set before
				// FinishCreateInstance, because that step invokes the constructor on this.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec3Init']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/Vec3Init;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.Vec3Init __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// The descriptor (ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/Vec3Init; is
			// read as an int, then a ByteBuffer, returning a Vec3Init.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/Vec3Init;";
			try {
				// Slot 0 holds the int and slot 1 holds the buffer handle, in the order the
				// descriptor lists them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// Passing IntPtr.Zero for a null buffer sends Java a null argument instead of
				// failing on the managed side.
				__args [1] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Dispatched on this, so the call reaches the Java object this wrapper holds.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetObject builds the returned wrapper, and that wrapper owns the local reference
				// from the call.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.Vec3Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the buffer wrapper from being collected, and its Java handle from being
				// released, before the JNI call finishes.
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec3Init']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// Same arguments as __assign, with a void descriptor, so there is no returned object
			// to wrap.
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec3Init']/method[@name='addX' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("addX", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
		public static unsafe void AddX (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float x)
		{
			// Static: slot 0 is the builder's handle and slot 1 is x. A null builder is sent as a
			// Java null.
			const string __id = "addX.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (x);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Only builder needs to stay alive; x is copied into the slot by value.
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec3Init']/method[@name='addY' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("addY", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
		public static unsafe void AddY (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float y)
		{
			// Identical in shape to AddX. Only the method name y in __id decides which field the
			// Java side receives.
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec3Init']/method[@name='addZ' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("addZ", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
		public static unsafe void AddZ (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float z)
		{
			// Writes the third field. The pattern matches AddX and AddY, so the x, y and z names
			// in the three __id strings must not be mixed up.
			const string __id = "addZ.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (z);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec3Init']/method[@name='createVec3Init' and count(parameter)=4 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[global::Android.Runtime.Register ("createVec3Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;FFF)I", "")]
		public static unsafe int CreateVec3Init (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, float x, float y, float z)
		{
			// Four slots for (L…;FFF)I. For example, CreateVec3Init(b, 1f, 2f, 3f) fills slot 0
			// with b's handle and slots 1 to 3 with 1, 2 and 3, in x, y, z order. Reordering these
			// lines would change which float each Java parameter receives.
			const string __id = "createVec3Init.(Lcom/google/flatbuffers/FlatBufferBuilder;FFF)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (z);
				// The int from Java is returned as is, with no checks on the managed side.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec3Init']/method[@name='endVec3Init' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endVec3Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndVec3Init (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// In the FlatBuffers builder pattern, this ends a sequence begun by StartVec3Init,
			// with the Add calls in between. The Java int is returned unchanged.
			const string __id = "endVec3Init.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec3Init']/method[@name='getRootAsVec3Init' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsVec3Init", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/Vec3Init;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.Vec3Init GetRootAsVec3Init (global::Java.Nio.ByteBuffer _bb)
		{
			// The static reader takes only the buffer, so the Java method chooses the Vec3Init
			// object it hands back.
			const string __id = "getRootAsVec3Init.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/Vec3Init;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null buffer goes to Java as a null reference.
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The new wrapper owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.Vec3Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec3Init']/method[@name='getRootAsVec3Init' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.sceneform.Vec3Init']]"
		[global::Android.Runtime.Register ("getRootAsVec3Init", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/Vec3Init;)Lcom/google/ar/schemas/sceneform/Vec3Init;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.Vec3Init GetRootAsVec3Init (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Schemas.Sceneform.Vec3Init obj)
		{
			// This overload also sends obj, so the caller can hand Java an existing Vec3Init.
			// Either argument may be null and is then sent as a Java null.
			const string __id = "getRootAsVec3Init.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/Vec3Init;)Lcom/google/ar/schemas/sceneform/Vec3Init;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_bb == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.Vec3Init> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both the buffer and obj stay reachable until the call has returned, because both
				// of their handles are in the argument slots.
				GC.KeepAlive (_bb);
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec3Init']/method[@name='startVec3Init' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startVec3Init", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartVec3Init (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			// Takes only the builder and returns nothing. EndVec3Init supplies the int for the
			// sequence.
			const string __id = "startVec3Init.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec3Init']/method[@name='x' and count(parameter)=0]"
		[global::Android.Runtime.Register ("x", "()F", "")]
		public unsafe float X ()
		{
			// Takes no arguments, so the argument pointer is null. The ()F result arrives as a C#
			// float.
			const string __id = "x.()F";
			try {
				// this is the target, so the float comes from the Java object behind this wrapper.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec3Init']/method[@name='y' and count(parameter)=0]"
		[global::Android.Runtime.Register ("y", "()F", "")]
		public unsafe float Y ()
		{
			// Same as X, but calls the Java method y.
			const string __id = "y.()F";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.sceneform']/class[@name='Vec3Init']/method[@name='z' and count(parameter)=0]"
		[global::Android.Runtime.Register ("z", "()F", "")]
		public unsafe float Z ()
		{
			// Reads the third float through the Java method z. With no reference arguments, the
			// finally block is empty.
			const string __id = "z.()F";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
