/*
 * Lets managed code use a Java AssetLoader to build FilamentAsset objects from a binary or JSON
 * buffer and to build instances of an asset. It can also build an asset together with an array of
 * instances, destroy assets or the loader, and toggle diagnostics. Each public method turns its
 * managed arguments into JNI handles, sending Java null for a null argument. It then calls the
 * Java method through _members and wraps the returned reference in a managed object. GC.KeepAlive
 * holds the argument wrappers until each call ends, and the array overload copies elements across
 * in both directions. The static n_ callbacks and cached delegates form the reverse path, so Java
 * calls land on the virtual managed methods.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Google.Android.Filament.Gltfio;

namespace Com.Google.Android.Filament.Gltfio {
	[global::Android.Runtime.Register ("com/google/android/filament/gltfio/AssetLoader", DoNotGenerateAcw=true)]
	public partial class AssetLoader : global::Java.Lang.Object {
		/// <summary>
		/// Maps this managed type to the Java AssetLoader class; every method lookup below goes
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/filament/gltfio/AssetLoader", typeof (AssetLoader));

		/// <summary>
		/// Class reference handle from _members, for other bindings in the assembly; it hides the
		/// inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the lookup table to the base class so its machinery targets this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same handle as class_ref, keeping the runtime and this class's members pointed at
			// one Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with _members, which is AssetLoader itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java AssetLoader reference; transfer decides whether the wrapper
		/// adopts that JNI reference.
		/// </summary>
		protected AssetLoader (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for Java calls to createAssetFromBinary; stays null until its handler
		/// first runs, then is reused.
		/// </summary>
		static Delegate? cb_createAssetFromBinary_Ljava_nio_Buffer_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third argument of the Register attribute on
		/// CreateAssetFromBinary.
		/// </summary>
		static Delegate GetCreateAssetFromBinary_Ljava_nio_Buffer_Handler ()
		{
			if (cb_createAssetFromBinary_Ljava_nio_Buffer_ is not null)
				return cb_createAssetFromBinary_Ljava_nio_Buffer_;
			cb_createAssetFromBinary_Ljava_nio_Buffer_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateAssetFromBinary_Ljava_nio_Buffer_);
			return cb_createAssetFromBinary_Ljava_nio_Buffer_;
		}

		/// <summary>
		/// Runs when Java calls createAssetFromBinary on an object with a managed peer.
		/// </summary>
		static IntPtr n_CreateAssetFromBinary_Ljava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer)
		{
			Com.Google.Android.Filament.Gltfio.AssetLoader __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Filament.Gltfio.AssetLoader> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming buffer without taking its reference, which the Java caller still
			// owns.
			global::Java.Nio.Buffer? buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_buffer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Filament.Gltfio.FilamentAsset? __ret = __this.CreateAssetFromBinary (buffer);
			// Hands the managed result back to Java as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.gltfio']/class[@name='AssetLoader']/method[@name='createAssetFromBinary' and count(parameter)=1 and parameter[1][@type='java.nio.Buffer']]"
		[global::Android.Runtime.Register ("createAssetFromBinary", "(Ljava/nio/Buffer;)Lcom/google/android/filament/gltfio/FilamentAsset;", "GetCreateAssetFromBinary_Ljava_nio_Buffer_Handler")]
		public virtual unsafe global::Com.Google.Android.Filament.Gltfio.FilamentAsset? CreateAssetFromBinary (global::Java.Nio.Buffer? buffer)
		{
			// Descriptor: one java.nio.Buffer in, a FilamentAsset out.
			const string __id = "createAssetFromBinary.(Ljava/nio/Buffer;)Lcom/google/android/filament/gltfio/FilamentAsset;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null buffer is sent as IntPtr.Zero, which Java sees as null; otherwise the
				// wrapper's own handle is passed.
				__args [0] = new JniArgumentValue ((buffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference as a FilamentAsset; TransferLocalRef makes the
				// wrapper take over the local reference so it is not left behind.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed buffer wrapper reachable until the Java call returns, so
				// collection cannot release its handle mid-call.
				GC.KeepAlive (buffer);
			}
		}

		/// <summary>
		/// Same delegate caching and dispatch as the binary path, bound to createAssetFromJson.
		/// </summary>
		static Delegate? cb_createAssetFromJson_Ljava_nio_Buffer_;
#pragma warning disable 0169
		static Delegate GetCreateAssetFromJson_Ljava_nio_Buffer_Handler ()
		{
			if (cb_createAssetFromJson_Ljava_nio_Buffer_ is not null)
				return cb_createAssetFromJson_Ljava_nio_Buffer_;
			cb_createAssetFromJson_Ljava_nio_Buffer_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateAssetFromJson_Ljava_nio_Buffer_);
			return cb_createAssetFromJson_Ljava_nio_Buffer_;
		}

		static IntPtr n_CreateAssetFromJson_Ljava_nio_Buffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer)
		{
			Com.Google.Android.Filament.Gltfio.AssetLoader __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Filament.Gltfio.AssetLoader> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.Buffer? buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_buffer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Filament.Gltfio.FilamentAsset? __ret = __this.CreateAssetFromJson (buffer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.gltfio']/class[@name='AssetLoader']/method[@name='createAssetFromJson' and count(parameter)=1 and parameter[1][@type='java.nio.Buffer']]"
		[global::Android.Runtime.Register ("createAssetFromJson", "(Ljava/nio/Buffer;)Lcom/google/android/filament/gltfio/FilamentAsset;", "GetCreateAssetFromJson_Ljava_nio_Buffer_Handler")]
		public virtual unsafe global::Com.Google.Android.Filament.Gltfio.FilamentAsset? CreateAssetFromJson (global::Java.Nio.Buffer? buffer)
		{
			// Same descriptor shape and conversions as CreateAssetFromBinary; only the Java method
			// name differs.
			const string __id = "createAssetFromJson.(Ljava/nio/Buffer;)Lcom/google/android/filament/gltfio/FilamentAsset;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((buffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (buffer);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to createInstance, built on first use.
		/// </summary>
		static Delegate? cb_createInstance_Lcom_google_android_filament_gltfio_FilamentAsset_;
#pragma warning disable 0169
		static Delegate GetCreateInstance_Lcom_google_android_filament_gltfio_FilamentAsset_Handler ()
		{
			if (cb_createInstance_Lcom_google_android_filament_gltfio_FilamentAsset_ is not null)
				return cb_createInstance_Lcom_google_android_filament_gltfio_FilamentAsset_;
			cb_createInstance_Lcom_google_android_filament_gltfio_FilamentAsset_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateInstance_Lcom_google_android_filament_gltfio_FilamentAsset_);
			return cb_createInstance_Lcom_google_android_filament_gltfio_FilamentAsset_;
		}

		/// <summary>
		/// Wraps this and the asset argument without taking their references, calls the virtual
		/// CreateInstance, and returns the FilamentInstance as a new local reference.
		/// </summary>
		static IntPtr n_CreateInstance_Lcom_google_android_filament_gltfio_FilamentAsset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_asset)
		{
			Com.Google.Android.Filament.Gltfio.AssetLoader __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Filament.Gltfio.AssetLoader> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.Android.Filament.Gltfio.FilamentAsset? asset = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (native_asset, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Filament.Gltfio.FilamentInstance? __ret = __this.CreateInstance (asset);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.gltfio']/class[@name='AssetLoader']/method[@name='createInstance' and count(parameter)=1 and parameter[1][@type='com.google.android.filament.gltfio.FilamentAsset']]"
		[global::Android.Runtime.Register ("createInstance", "(Lcom/google/android/filament/gltfio/FilamentAsset;)Lcom/google/android/filament/gltfio/FilamentInstance;", "GetCreateInstance_Lcom_google_android_filament_gltfio_FilamentAsset_Handler")]
		public virtual unsafe global::Com.Google.Android.Filament.Gltfio.FilamentInstance? CreateInstance (global::Com.Google.Android.Filament.Gltfio.FilamentAsset? asset)
		{
			// Descriptor: a FilamentAsset in, a FilamentInstance out.
			const string __id = "createInstance.(Lcom/google/android/filament/gltfio/FilamentAsset;)Lcom/google/android/filament/gltfio/FilamentInstance;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null asset reaches Java as null.
				__args [0] = new JniArgumentValue ((asset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) asset).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentInstance> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the asset wrapper alive until the call has finished.
				GC.KeepAlive (asset);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to createInstancedAsset.
		/// </summary>
		static Delegate? cb_createInstancedAsset_Ljava_nio_Buffer_arrayLcom_google_android_filament_gltfio_FilamentInstance_;
#pragma warning disable 0169
		static Delegate GetCreateInstancedAsset_Ljava_nio_Buffer_arrayLcom_google_android_filament_gltfio_FilamentInstance_Handler ()
		{
			if (cb_createInstancedAsset_Ljava_nio_Buffer_arrayLcom_google_android_filament_gltfio_FilamentInstance_ is not null)
				return cb_createInstancedAsset_Ljava_nio_Buffer_arrayLcom_google_android_filament_gltfio_FilamentInstance_;
			cb_createInstancedAsset_Ljava_nio_Buffer_arrayLcom_google_android_filament_gltfio_FilamentInstance_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateInstancedAsset_Ljava_nio_Buffer_arrayLcom_google_android_filament_gltfio_FilamentInstance_);
			return cb_createInstancedAsset_Ljava_nio_Buffer_arrayLcom_google_android_filament_gltfio_FilamentInstance_;
		}

		/// <summary>
		/// Reverse path for the array overload; Java passes the instance array as a raw handle.
		/// </summary>
		static IntPtr n_CreateInstancedAsset_Ljava_nio_Buffer_arrayLcom_google_android_filament_gltfio_FilamentInstance_ (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, IntPtr native_instances)
		{
			Com.Google.Android.Filament.Gltfio.AssetLoader __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Filament.Gltfio.AssetLoader> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.Buffer? buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_buffer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed FilamentInstance array, leaving the Java
			// reference with the caller; the result may be null, as the check below allows.
			global::Com.Google.Android.Filament.Gltfio.FilamentInstance[]? instances = (global::Com.Google.Android.Filament.Gltfio.FilamentInstance[]?) global::Android.Runtime.JNIEnv.GetArray (native_instances, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Android.Filament.Gltfio.FilamentInstance));
			global::Com.Google.Android.Filament.Gltfio.FilamentAsset? __ret = __this.CreateInstancedAsset (buffer, instances);
			IntPtr __dst = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			// Writes the managed elements back into the Java array, so slots a managed override
			// filled become visible to the Java caller; for example, if an override sets both
			// entries of a 2-slot array, Java sees both wrappers.
			if (instances != null) {
				global::Android.Runtime.JNIEnv.CopyArray (instances, native_instances);
			}
			return __dst;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.gltfio']/class[@name='AssetLoader']/method[@name='createInstancedAsset' and count(parameter)=2 and parameter[1][@type='java.nio.Buffer'] and parameter[2][@type='com.google.android.filament.gltfio.FilamentInstance[]']]"
		[global::Android.Runtime.Register ("createInstancedAsset", "(Ljava/nio/Buffer;[Lcom/google/android/filament/gltfio/FilamentInstance;)Lcom/google/android/filament/gltfio/FilamentAsset;", "GetCreateInstancedAsset_Ljava_nio_Buffer_arrayLcom_google_android_filament_gltfio_FilamentInstance_Handler")]
		public virtual unsafe global::Com.Google.Android.Filament.Gltfio.FilamentAsset? CreateInstancedAsset (global::Java.Nio.Buffer? buffer, global::Com.Google.Android.Filament.Gltfio.FilamentInstance[]? instances)
		{
			// Copies the managed instances into a new Java array, since Java cannot read the
			// managed array directly.
			var native_instances = global::Android.Runtime.JNIEnv.NewArray (instances);
			// Descriptor: a Buffer and a FilamentInstance array in, a FilamentAsset out.
			const string __id = "createInstancedAsset.(Ljava/nio/Buffer;[Lcom/google/android/filament/gltfio/FilamentInstance;)Lcom/google/android/filament/gltfio/FilamentAsset;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((buffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				// Passes the temporary Java array, not the managed one.
				__args [1] = new JniArgumentValue (native_instances);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs only when a managed array was given. It copies the Java array back so
				// entries written during the call appear in the caller's array, then frees the
				// temporary local reference. For example, with new FilamentInstance[2], whatever
				// Java stores in slots 0 and 1 is visible afterward. Being in finally, this also
				// runs if the call throws.
				if (instances != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_instances, instances);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_instances);
				}
				// Both wrappers stay reachable until the Java call and the copy-back are done.
				GC.KeepAlive (buffer);
				GC.KeepAlive (instances);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to destroy.
		/// </summary>
		static Delegate? cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy is not null)
				return cb_destroy;
			cb_destroy = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
			return cb_destroy;
		}

		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			Com.Google.Android.Filament.Gltfio.AssetLoader __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Filament.Gltfio.AssetLoader> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards a Java destroy call to the virtual managed Destroy.
			__this.Destroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.gltfio']/class[@name='AssetLoader']/method[@name='destroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// Descriptor ()V means no arguments and no result, so the argument list is null.
			const string __id = "destroy.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to destroyAsset.
		/// </summary>
		static Delegate? cb_destroyAsset_Lcom_google_android_filament_gltfio_FilamentAsset_;
#pragma warning disable 0169
		static Delegate GetDestroyAsset_Lcom_google_android_filament_gltfio_FilamentAsset_Handler ()
		{
			if (cb_destroyAsset_Lcom_google_android_filament_gltfio_FilamentAsset_ is not null)
				return cb_destroyAsset_Lcom_google_android_filament_gltfio_FilamentAsset_;
			cb_destroyAsset_Lcom_google_android_filament_gltfio_FilamentAsset_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DestroyAsset_Lcom_google_android_filament_gltfio_FilamentAsset_);
			return cb_destroyAsset_Lcom_google_android_filament_gltfio_FilamentAsset_;
		}

		static void n_DestroyAsset_Lcom_google_android_filament_gltfio_FilamentAsset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_asset)
		{
			Com.Google.Android.Filament.Gltfio.AssetLoader __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Filament.Gltfio.AssetLoader> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java asset argument without taking its reference; it may be null and is
			// passed on as is.
			global::Com.Google.Android.Filament.Gltfio.FilamentAsset? asset = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (native_asset, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DestroyAsset (asset);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.gltfio']/class[@name='AssetLoader']/method[@name='destroyAsset' and count(parameter)=1 and parameter[1][@type='com.google.android.filament.gltfio.FilamentAsset']]"
		[global::Android.Runtime.Register ("destroyAsset", "(Lcom/google/android/filament/gltfio/FilamentAsset;)V", "GetDestroyAsset_Lcom_google_android_filament_gltfio_FilamentAsset_Handler")]
		public virtual unsafe void DestroyAsset (global::Com.Google.Android.Filament.Gltfio.FilamentAsset? asset)
		{
			const string __id = "destroyAsset.(Lcom/google/android/filament/gltfio/FilamentAsset;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null asset reaches Java as null.
				__args [0] = new JniArgumentValue ((asset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) asset).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the asset wrapper alive through the call.
				GC.KeepAlive (asset);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to enableDiagnostics.
		/// </summary>
		static Delegate? cb_enableDiagnostics_Z;
#pragma warning disable 0169
		static Delegate GetEnableDiagnostics_ZHandler ()
		{
			if (cb_enableDiagnostics_Z is not null)
				return cb_enableDiagnostics_Z;
			cb_enableDiagnostics_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableDiagnostics_Z);
			return cb_enableDiagnostics_Z;
		}

		/// <summary>
		/// Receives the JNI boolean already marshalled as a C# bool and forwards it unchanged.
		/// </summary>
		static void n_EnableDiagnostics_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			Com.Google.Android.Filament.Gltfio.AssetLoader __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Filament.Gltfio.AssetLoader> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.EnableDiagnostics (enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.gltfio']/class[@name='AssetLoader']/method[@name='enableDiagnostics' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableDiagnostics", "(Z)V", "GetEnableDiagnostics_ZHandler")]
		public virtual unsafe void EnableDiagnostics (bool enable)
		{
			// Descriptor (Z)V means one boolean and no result; the bool goes straight into the
			// single argument slot.
			const string __id = "enableDiagnostics.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enable);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
