/*
 * Exposes a Java FlatBuffers table class to .NET through JNI. Each member packs its arguments into
 * a stack-allocated JniArgumentValue array and calls the Java method named by its
 * name-and-signature string through the shared _members table. Any returned Java reference is
 * turned into a managed BoolInit. Static methods write a table into a FlatBufferBuilder, and
 * instance methods read one out of a ByteBuffer. Managed arguments are held with GC.KeepAlive
 * until the Java call returns, so their handles stay valid for the whole call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Sceneform
{
	[global::Android.Runtime.RegisterAttribute ("com/google/ar/schemas/sceneform/BoolInit", DoNotGenerateAcw=true)]
	public sealed class BoolInit : global::Com.Google.Flatbuffers.Table {
		/// <summary>
		/// Returns the JNI class handle of the bound Java class, taken from the same peer members
		/// that resolve every method call here.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both report this class's own Java peer class and
		/// managed type to the binding runtime.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object, and transfer says whether the
		/// wrapper takes over the JNI reference it is given.
		/// </summary>
		internal BoolInit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe BoolInit () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a handle is normally unset here; if one is
			// already set, the wrapper is bound and nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation happens in two steps around SetHandle: StartCreateInstance makes the
				// Java object for the runtime type from GetType(), SetHandle takes over its local
				// reference, and FinishCreateInstance completes the no-argument constructor on the
				// now-bound wrapper.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/BoolInit;", "")]
		public unsafe global::Com.Google.AR.Schemas.Sceneform.BoolInit __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null buffer is passed as a null JNI reference (IntPtr.Zero) instead of failing
				// in managed code.
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/BoolInit;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, and
				// GetObject may return an already existing wrapper for the same Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.BoolInit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps _bb reachable until the call ends; without it the collector could reclaim
				// the managed peer while Java is still using its handle.
				global::System.GC.KeepAlive (_bb);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("addValue", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", "")]
		public static unsafe void AddValue (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, bool value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("addValue.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("createBoolInit", "(Lcom/google/flatbuffers/FlatBufferBuilder;Z)I", "")]
		public static unsafe int CreateBoolInit (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, bool value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeInt32Method ("createBoolInit.(Lcom/google/flatbuffers/FlatBufferBuilder;Z)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("endBoolInit", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndBoolInit (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("endBoolInit.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getRootAsBoolInit", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/BoolInit;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.BoolInit GetRootAsBoolInit (global::Java.Nio.ByteBuffer _bb)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsBoolInit.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/BoolInit;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.BoolInit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getRootAsBoolInit", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/BoolInit;)Lcom/google/ar/schemas/sceneform/BoolInit;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Sceneform.BoolInit GetRootAsBoolInit (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Schemas.Sceneform.BoolInit obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Because obj is already typed as a BoolInit, its handle is read directly with no
				// cast to Java.Lang.Object.
				__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsBoolInit.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/BoolInit;)Lcom/google/ar/schemas/sceneform/BoolInit;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.BoolInit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("startBoolInit", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartBoolInit (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod ("startBoolInit.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("value", "()Z", "")]
		public unsafe bool Value ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("value.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Holds the JNI class and method lookups shared by all members, keyed by the Java class
		/// name and tied to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/BoolInit", typeof (BoolInit));
	}
}
