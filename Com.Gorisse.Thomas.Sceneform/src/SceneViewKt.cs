/*
 * Binds the static helpers of the Java class SceneViewKt, which get and set an Environment and a
 * main-light value on a SceneView. Each helper copies its peers' handles into a stack-allocated
 * JNI argument array, with null becoming a zero handle. It then calls the Java static method by a
 * name-plus-signature key through the shared _members table and wraps any returned reference. A
 * finally block keeps every passed peer alive until Java has returned.
 */
using System;
using Android.Runtime;

namespace Com.Gorisse.Thomas.Sceneform
{
	/// <summary>
	/// <para>public final class SceneViewKt extends java.lang.Object
	/// implements </para>
	/// </summary>
	/// <java-name>
	/// com/gorisse/thomas/sceneform/SceneViewKt
	/// </java-name>
	[global::Android.Runtime.Register ("com/gorisse/thomas/sceneform/SceneViewKt", DoNotGenerateAcw=true)]
	public sealed class SceneViewKt : global::Java.Lang.Object {
		/// <summary>
		/// Class handle from _members, hiding the inherited class_ref.
		/// </summary>
		internal static new IntPtr
			class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Runtime entry point for wrapping a Java reference; transfer decides who owns it.
		/// </summary>
		internal SceneViewKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Register pairs this method with the Java name and signature used in the invoke key
		/// below; the two must stay identical.
		/// </summary>
		[global::Android.Runtime.Register ("getEnvironment", "(Lcom/google/ar/sceneform/SceneView;)Lcom/gorisse/thomas/sceneform/environment/Environment;", "")]
		public static unsafe global::Com.Gorisse.Thomas.Sceneform.Environment.Environment GetEnvironment (global::Com.Google.AR.Sceneform.SceneView? obj)
		{
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				__a [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object?) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// Static call on SceneViewKt with the view as its only argument; the returned
				// local reference is handed to GetObject on the next line.
				global::Java.Interop.JniObjectReference __urv = _members.StaticMethods.InvokeObjectMethod ("getEnvironment.(Lcom/google/ar/sceneform/SceneView;)Lcom/gorisse/thomas/sceneform/environment/Environment;", __a);
				return global::Java.Lang.Object.GetObject<global::Com.Gorisse.Thomas.Sceneform.Environment.Environment> (__urv.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (obj);
			}
		}
		/// <summary>
		/// The Java return type is a boxed Integer, so the value arrives as a Java.Lang.Integer
		/// peer rather than as an int.
		/// </summary>
		[global::Android.Runtime.Register ("getMainLight", "(Lcom/google/ar/sceneform/SceneView;)Ljava/lang/Integer;", "")]
		public static unsafe global::Java.Lang.Integer GetMainLight (global::Com.Google.AR.Sceneform.SceneView? obj)
		{
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				__a [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object?) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				global::Java.Interop.JniObjectReference __urv = _members.StaticMethods.InvokeObjectMethod ("getMainLight.(Lcom/google/ar/sceneform/SceneView;)Ljava/lang/Integer;", __a);
				// GetObject wraps the boxed Integer and releases the local reference it was
				// handed.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__urv.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the view peer reachable until after the call, so its handle stays valid
				// while Java uses it.
				GC.KeepAlive (obj);
			}
		}
		[global::Android.Runtime.Register ("setEnvironment", "(Lcom/google/ar/sceneform/SceneView;Lcom/gorisse/thomas/sceneform/environment/Environment;)V", "")]
		public static unsafe void SetEnvironment (global::Com.Google.AR.Sceneform.SceneView? obj, global::Com.Gorisse.Thomas.Sceneform.Environment.Environment? value)
		{
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object?) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// The second slot holds the Environment handle; passing null sends a Java null.
				__a [1] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object?) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// This is a void call, so there is no returned reference to take over.
				_members.StaticMethods.InvokeVoidMethod ("setEnvironment.(Lcom/google/ar/sceneform/SceneView;Lcom/gorisse/thomas/sceneform/environment/Environment;)V", __a);
			} finally {
				GC.KeepAlive (obj);
				GC.KeepAlive (value);
			}
		}
		[global::Android.Runtime.Register ("setMainLight", "(Lcom/google/ar/sceneform/SceneView;Ljava/lang/Integer;)V", "")]
		public static unsafe void SetMainLight (global::Com.Google.AR.Sceneform.SceneView? obj, global::Java.Lang.Integer? value)
		{
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object?) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// A null Integer reaches Java as null, not as zero, because the boxed type is
				// passed as an object handle.
				__a [1] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object?) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setMainLight.(Lcom/google/ar/sceneform/SceneView;Ljava/lang/Integer;)V", __a);
			} finally {
				// Both peers stay alive until the void call returns.
				GC.KeepAlive (obj);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Member table for SceneViewKt; every invoke key above is resolved through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/gorisse/thomas/sceneform/SceneViewKt", typeof (SceneViewKt));
	}
}
