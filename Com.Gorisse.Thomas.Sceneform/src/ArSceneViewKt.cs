/*
 * Binds the static helpers of the Java class ArSceneViewKt, which read and write environment-light
 * estimates and a light-estimation configuration for an ArSceneView. Each helper packs its
 * arguments into a stack-allocated JNI argument array, turning a null peer into a zero handle. It
 * then invokes the Java static method named by a name-plus-signature key through the shared
 * _members table and wraps any returned reference as a managed peer. A finally block keeps every
 * passed peer alive until the call is over. The nested WhenMappings type binds the Java class
 * ArSceneViewKt$WhenMappings and exposes nothing beyond its peer plumbing.
 */
using System;
using Android.Runtime;

namespace Com.Gorisse.Thomas.Sceneform
{
	/// <summary>
	/// <para>public final class ArSceneViewKt extends java.lang.Object
	/// implements </para>
	/// </summary>
	/// <java-name>
	/// com/gorisse/thomas/sceneform/ArSceneViewKt
	/// </java-name>
	[global::Android.Runtime.Register ("com/gorisse/thomas/sceneform/ArSceneViewKt", DoNotGenerateAcw=true)]
	public sealed class ArSceneViewKt : global::Java.Lang.Object {
		/// <summary>
		/// Global JNI class handle from _members; it hides Java.Lang.Object.class_ref so code in
		/// this type uses ArSceneViewKt's own class.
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
		/// Runtime entry point for wrapping a Java reference; transfer decides whether this peer
		/// owns that reference afterwards.
		/// </summary>
		internal ArSceneViewKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// The attribute pairs this method with its Java name and JNI signature, and that signature
		/// must match the one in the invoke key below.
		/// </summary>
		[global::Android.Runtime.Register ("getEstimatedEnvironmentLights", "(Lcom/google/ar/sceneform/ArSceneView;)Lcom/gorisse/thomas/sceneform/light/EnvironmentLightsEstimate;", "")]
		public static unsafe global::Com.Gorisse.Thomas.Sceneform.Light.EnvironmentLightsEstimate GetEstimatedEnvironmentLights (global::Com.Google.AR.Sceneform.ArSceneView? obj)
		{
			try {
				// One slot per Java parameter; stackalloc memory lives only for this call, which
				// is all InvokeObjectMethod needs.
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null managed peer becomes IntPtr.Zero, which Java receives as null.
				__a [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object?) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// The key is the method name, a dot, then its JNI signature. _members resolves it
				// against the Java class, so a mismatch only shows up at run time.
				global::Java.Interop.JniObjectReference __urv = _members.StaticMethods.InvokeObjectMethod ("getEstimatedEnvironmentLights.(Lcom/google/ar/sceneform/ArSceneView;)Lcom/gorisse/thomas/sceneform/light/EnvironmentLightsEstimate;", __a);
				// TransferLocalRef hands the local reference to GetObject, which releases it after
				// wrapping; the trailing ! only affects the compiler's nullability check.
				return global::Java.Lang.Object.GetObject<global::Com.Gorisse.Thomas.Sceneform.Light.EnvironmentLightsEstimate> (__urv.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps obj reachable until after the JNI call, so the garbage collector cannot
				// reclaim the peer and its handle while Java is still using it.
				GC.KeepAlive (obj);
			}
		}
		[global::Android.Runtime.Register ("getLightEstimationConfig", "(Lcom/google/ar/sceneform/ArSceneView;)Lcom/gorisse/thomas/sceneform/light/LightEstimationConfig;", "")]
		public static unsafe global::Com.Gorisse.Thomas.Sceneform.Light.LightEstimationConfig GetLightEstimationConfig (global::Com.Google.AR.Sceneform.ArSceneView? obj)
		{
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				__a [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object?) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				global::Java.Interop.JniObjectReference __urv = _members.StaticMethods.InvokeObjectMethod ("getLightEstimationConfig.(Lcom/google/ar/sceneform/ArSceneView;)Lcom/gorisse/thomas/sceneform/light/LightEstimationConfig;", __a);
				return global::Java.Lang.Object.GetObject<global::Com.Gorisse.Thomas.Sceneform.Light.LightEstimationConfig> (__urv.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (obj);
			}
		}
		[global::Android.Runtime.Register ("setEstimatedEnvironmentLights", "(Lcom/google/ar/sceneform/ArSceneView;Lcom/gorisse/thomas/sceneform/light/EnvironmentLightsEstimate;)V", "")]
		public static unsafe void SetEstimatedEnvironmentLights (global::Com.Google.AR.Sceneform.ArSceneView? obj, global::Com.Gorisse.Thomas.Sceneform.Light.EnvironmentLightsEstimate? value)
		{
			try {
				// Two slots, matching the Java method's two parameters in order: the view first,
				// then the estimate.
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object?) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__a [1] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object?) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// This is a void call, so nothing comes back and there is no local reference to
				// release.
				_members.StaticMethods.InvokeVoidMethod ("setEstimatedEnvironmentLights.(Lcom/google/ar/sceneform/ArSceneView;Lcom/gorisse/thomas/sceneform/light/EnvironmentLightsEstimate;)V", __a);
			} finally {
				// Both peers are kept alive, since either handle could otherwise be freed during
				// the call.
				GC.KeepAlive (obj);
				GC.KeepAlive (value);
			}
		}
		/// <summary>
		/// Follows the same pattern as SetEstimatedEnvironmentLights, with a LightEstimationConfig
		/// as the second argument.
		/// </summary>
		[global::Android.Runtime.Register ("setLightEstimationConfig", "(Lcom/google/ar/sceneform/ArSceneView;Lcom/gorisse/thomas/sceneform/light/LightEstimationConfig;)V", "")]
		public static unsafe void SetLightEstimationConfig (global::Com.Google.AR.Sceneform.ArSceneView? obj, global::Com.Gorisse.Thomas.Sceneform.Light.LightEstimationConfig? value)
		{
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object?) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__a [1] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object?) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setLightEstimationConfig.(Lcom/google/ar/sceneform/ArSceneView;Lcom/gorisse/thomas/sceneform/light/LightEstimationConfig;)V", __a);
			} finally {
				GC.KeepAlive (obj);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Shared JNI member table for this class. Every static invoke key above is looked up
		/// through it, and its class name must match the Register attribute on the type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/gorisse/thomas/sceneform/ArSceneViewKt", typeof (ArSceneViewKt));
		[global::Android.Runtime.Register ("com/gorisse/thomas/sceneform/ArSceneViewKt$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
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

			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The nested class has its own member table, keyed by the $-separated JNI name rather
			/// than by the outer class name.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("com/gorisse/thomas/sceneform/ArSceneViewKt$WhenMappings", typeof (ArSceneViewKt.WhenMappings));
		}

	}
}
