/*
 * Connects the Java material builder methods to .NET in both directions through JNI. Each public
 * virtual method calls Java: it packs its arguments into a stack array of JniArgumentValue,
 * invokes the method named by a "name.signature" id through _members, and wraps the returned Java
 * reference as a MaterialBuilder, so calls can be chained. For overridable methods, a static
 * Get...Handler lazily builds and caches a delegate to an n_ callback. Java uses that delegate to
 * reach a managed override: the callback turns raw handles back into managed objects, calls the
 * virtual method and returns a new local handle. String arguments become Java strings that are
 * deleted after the call, and object arguments are kept alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Filament.Filamat {
	public partial class MaterialBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Entry point that Java calls for shading. It turns the receiver and argument handles into
		/// managed objects and calls the virtual InvokeShading, so a managed override runs in place
		/// of the binding below.
		/// </summary>
		static IntPtr n_InvokeShading_Lcom_google_android_filament_filamat_MaterialBuilder_Shading_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shading)
		{
			// DoNotTransfer leaves ownership of the incoming handle with JNI, so the wrapper must
			// not release it. The null-forgiving operator marks the receiver as always present for
			// an instance call.
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No null-forgiving operator is used here, so a null Java argument reaches
			// InvokeShading as null.
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Shading? shading = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Shading> (native_shading, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back to Java as a new local reference. The caller's JNI
			// frame owns and frees it.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.InvokeShading (shading));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder']/method[@name='shading' and count(parameter)=1 and parameter[1][@type='com.google.android.filament.filamat.MaterialBuilder.Shading']]"
		[global::Android.Runtime.Register ("shading", "(Lcom/google/android/filament/filamat/MaterialBuilder$Shading;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetInvokeShading_Lcom_google_android_filament_filamat_MaterialBuilder_Shading_Handler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? InvokeShading (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Shading? shading)
		{
			// The id joins the Java method name and its JNI signature with a dot. Both must match
			// the Java declaration exactly, or the method lookup fails when the call is made.
			const string __id = "shading.(Lcom/google/android/filament/filamat/MaterialBuilder$Shading;)Lcom/google/android/filament/filamat/MaterialBuilder;";
			try {
				// The argument buffer sits on the stack and lives only for this call, which is why
				// the method is unsafe. Its size is the Java parameter count, here 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null managed argument is sent as IntPtr.Zero, which Java receives as null.
				// Otherwise the peer's existing JNI handle is passed, without creating a new
				// reference.
				__args [0] = new JniArgumentValue ((shading == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shading).Handle);
				// Virtual dispatch on the Java side means a Java subclass override of shading is
				// honoured.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper layer. Using
				// DoNotTransfer here would leave that reference unreleased.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument's managed peer reachable until Java has finished with the
				// handle passed in slot 0. Without it, the collector could finalize the peer
				// during the call.
				global::System.GC.KeepAlive (shading);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate named in the shadowMultiplier Register attribute. The cached field
		/// keeps a single delegate alive for as long as native code may call it.
		/// </summary>
		static Delegate GetShadowMultiplier_ZHandler ()
		{
			// The delegate is built only on the first request. Later requests return the cached
			// instance.
			if (cb_shadowMultiplier_Z == null)
				cb_shadowMultiplier_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_ShadowMultiplier_Z);
			return cb_shadowMultiplier_Z;
		}

		/// <summary>
		/// The Java boolean arrives already marshalled as a bool, so only the receiver needs
		/// converting before the virtual call.
		/// </summary>
		static IntPtr n_ShadowMultiplier_Z (IntPtr jnienv, IntPtr native__this, bool shadowMultiplier)
		{
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calling through the virtual method lets a managed subclass override take effect. The
			// result goes back as a local handle.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ShadowMultiplier (shadowMultiplier));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder']/method[@name='shadowMultiplier' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("shadowMultiplier", "(Z)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetShadowMultiplier_ZHandler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? ShadowMultiplier (bool shadowMultiplier)
		{
			// The JNI signature (Z)L... names a boolean parameter and a MaterialBuilder return
			// value.
			const string __id = "shadowMultiplier.(Z)Lcom/google/android/filament/filamat/MaterialBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Value-type arguments are copied straight into the slot. No handle is involved,
				// so nothing needs KeepAlive.
				__args [0] = new JniArgumentValue (shadowMultiplier);
				// The returned reference may be null. GetObject then gives null, which is why the
				// method returns a nullable MaterialBuilder.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wrapping the local reference releases it once the managed peer has been
				// resolved.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder']/method[@name='shutdown' and count(parameter)=0]"
		[global::Android.Runtime.Register ("shutdown", "()V", "")]
		public static unsafe void Shutdown ()
		{
			// The Register attribute gives shutdown an empty connector, so no callback or handler
			// exists and it cannot be overridden from managed code.
			const string __id = "shutdown.()V";
			try {
				// Static Java methods take no receiver, hence null for the instance. A null
				// argument pointer is passed because the signature ()V has no parameters.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the callback delegate for specularAmbientOcclusion. Its delegate type
		/// must match the callback's shape of two IntPtr values plus one IntPtr argument, returning
		/// IntPtr.
		/// </summary>
		static Delegate GetInvokeSpecularAmbientOcclusion_Lcom_google_android_filament_filamat_MaterialBuilder_SpecularAmbientOcclusion_Handler ()
		{
			// The cached delegate is reused on every later request, so repeated Java registrations
			// see the same instance.
			if (cb_specularAmbientOcclusion_Lcom_google_android_filament_filamat_MaterialBuilder_SpecularAmbientOcclusion_ == null)
				cb_specularAmbientOcclusion_Lcom_google_android_filament_filamat_MaterialBuilder_SpecularAmbientOcclusion_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InvokeSpecularAmbientOcclusion_Lcom_google_android_filament_filamat_MaterialBuilder_SpecularAmbientOcclusion_);
			return cb_specularAmbientOcclusion_Lcom_google_android_filament_filamat_MaterialBuilder_SpecularAmbientOcclusion_;
		}

		/// <summary>
		/// Java-to-managed path for specularAmbientOcclusion. The argument arrives as a raw object
		/// handle that must be resolved to its managed peer.
		/// </summary>
		static IntPtr n_InvokeSpecularAmbientOcclusion_Lcom_google_android_filament_filamat_MaterialBuilder_SpecularAmbientOcclusion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_specularAO)
		{
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The handle is borrowed (DoNotTransfer). A zero handle yields a null specularAO.
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SpecularAmbientOcclusion? specularAO = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SpecularAmbientOcclusion> (native_specularAO, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method, so a subclass override receives the converted
			// value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.InvokeSpecularAmbientOcclusion (specularAO));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder']/method[@name='specularAmbientOcclusion' and count(parameter)=1 and parameter[1][@type='com.google.android.filament.filamat.MaterialBuilder.SpecularAmbientOcclusion']]"
		[global::Android.Runtime.Register ("specularAmbientOcclusion", "(Lcom/google/android/filament/filamat/MaterialBuilder$SpecularAmbientOcclusion;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetInvokeSpecularAmbientOcclusion_Lcom_google_android_filament_filamat_MaterialBuilder_SpecularAmbientOcclusion_Handler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? InvokeSpecularAmbientOcclusion (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SpecularAmbientOcclusion? specularAO)
		{
			// Nested Java types appear with a $ separator in the signature, as in
			// MaterialBuilder$SpecularAmbientOcclusion.
			const string __id = "specularAmbientOcclusion.(Lcom/google/android/filament/filamat/MaterialBuilder$SpecularAmbientOcclusion;)Lcom/google/android/filament/filamat/MaterialBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object reaches the Handle of the peer. Passing null sends
				// a Java null.
				__args [0] = new JniArgumentValue ((specularAO == null) ? IntPtr.Zero : ((global::Java.Lang.Object) specularAO).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps specularAO's peer alive until the Java call that uses its handle has
				// returned.
				global::System.GC.KeepAlive (specularAO);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for specularAntiAliasing. It follows the same lazy, cached creation as the other
		/// boolean handlers.
		/// </summary>
		static Delegate GetSpecularAntiAliasing_ZHandler ()
		{
			if (cb_specularAntiAliasing_Z == null)
				cb_specularAntiAliasing_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SpecularAntiAliasing_Z);
			return cb_specularAntiAliasing_Z;
		}

		/// <summary>
		/// Callback for specularAntiAliasing that receives the boolean directly from JNI.
		/// </summary>
		static IntPtr n_SpecularAntiAliasing_Z (IntPtr jnienv, IntPtr native__this, bool specularAntiAliasing)
		{
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the overridable method and hands the resulting builder back to Java as a local
			// handle.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SpecularAntiAliasing (specularAntiAliasing));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder']/method[@name='specularAntiAliasing' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("specularAntiAliasing", "(Z)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetSpecularAntiAliasing_ZHandler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? SpecularAntiAliasing (bool specularAntiAliasing)
		{
			// The id must stay in step with the Register attribute signature; a mismatch fails the
			// lookup at call time.
			const string __id = "specularAntiAliasing.(Z)Lcom/google/android/filament/filamat/MaterialBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A boolean needs no conversion and no cleanup, which is why the finally block is
				// empty.
				__args [0] = new JniArgumentValue (specularAntiAliasing);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for specularAntiAliasingThreshold. Its delegate type must fit a callback that
		/// takes a float.
		/// </summary>
		static Delegate GetSpecularAntiAliasingThreshold_FHandler ()
		{
			if (cb_specularAntiAliasingThreshold_F == null)
				cb_specularAntiAliasingThreshold_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_SpecularAntiAliasingThreshold_F);
			return cb_specularAntiAliasingThreshold_F;
		}

		/// <summary>
		/// The float threshold arrives by value. Only the receiver handle needs resolving.
		/// </summary>
		static IntPtr n_SpecularAntiAliasingThreshold_F (IntPtr jnienv, IntPtr native__this, float threshold)
		{
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The float is passed unchanged to the virtual method, so any range rules come from
			// the Java implementation or an override.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SpecularAntiAliasingThreshold (threshold));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder']/method[@name='specularAntiAliasingThreshold' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("specularAntiAliasingThreshold", "(F)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetSpecularAntiAliasingThreshold_FHandler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? SpecularAntiAliasingThreshold (float threshold)
		{
			// F in the signature is the JNI code for float, matching the single float parameter.
			const string __id = "specularAntiAliasingThreshold.(F)Lcom/google/android/filament/filamat/MaterialBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float is copied into the slot as it is. A value such as 0.2f reaches Java as
				// 0.2f, with no scaling.
				__args [0] = new JniArgumentValue (threshold);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for specularAntiAliasingVariance, built once and cached like the threshold
		/// handler.
		/// </summary>
		static Delegate GetSpecularAntiAliasingVariance_FHandler ()
		{
			if (cb_specularAntiAliasingVariance_F == null)
				cb_specularAntiAliasingVariance_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_SpecularAntiAliasingVariance_F);
			return cb_specularAntiAliasingVariance_F;
		}

		/// <summary>
		/// Callback for specularAntiAliasingVariance. Its shape matches the threshold callback: a
		/// receiver plus one float.
		/// </summary>
		static IntPtr n_SpecularAntiAliasingVariance_F (IntPtr jnienv, IntPtr native__this, float variance)
		{
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the variance to the virtual method and returns the builder as a local
			// handle.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SpecularAntiAliasingVariance (variance));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder']/method[@name='specularAntiAliasingVariance' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("specularAntiAliasingVariance", "(F)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetSpecularAntiAliasingVariance_FHandler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? SpecularAntiAliasingVariance (float variance)
		{
			// The id and the Register signature both describe a float parameter and a
			// MaterialBuilder return value.
			const string __id = "specularAntiAliasingVariance.(F)Lcom/google/android/filament/filamat/MaterialBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A float argument needs no reference management, so nothing is kept alive
				// afterwards.
				__args [0] = new JniArgumentValue (variance);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for targetApi. It wraps the object-argument callback, so it uses the same
		/// delegate shape as the other single-object handlers.
		/// </summary>
		static Delegate GetInvokeTargetApi_Lcom_google_android_filament_filamat_MaterialBuilder_TargetApi_Handler ()
		{
			if (cb_targetApi_Lcom_google_android_filament_filamat_MaterialBuilder_TargetApi_ == null)
				cb_targetApi_Lcom_google_android_filament_filamat_MaterialBuilder_TargetApi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InvokeTargetApi_Lcom_google_android_filament_filamat_MaterialBuilder_TargetApi_);
			return cb_targetApi_Lcom_google_android_filament_filamat_MaterialBuilder_TargetApi_;
		}

		/// <summary>
		/// Callback for targetApi. Both the receiver and the api value arrive as handles.
		/// </summary>
		static IntPtr n_InvokeTargetApi_Lcom_google_android_filament_filamat_MaterialBuilder_TargetApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_api)
		{
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The handle is borrowed. A zero handle becomes a null api.
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TargetApi? api = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TargetApi> (native_api, JniHandleOwnership.DoNotTransfer);
			// A managed override of InvokeTargetApi receives the resolved api value here.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.InvokeTargetApi (api));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder']/method[@name='targetApi' and count(parameter)=1 and parameter[1][@type='com.google.android.filament.filamat.MaterialBuilder.TargetApi']]"
		[global::Android.Runtime.Register ("targetApi", "(Lcom/google/android/filament/filamat/MaterialBuilder$TargetApi;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetInvokeTargetApi_Lcom_google_android_filament_filamat_MaterialBuilder_TargetApi_Handler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? InvokeTargetApi (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TargetApi? api)
		{
			// Signature naming the nested TargetApi type as the only parameter.
			const string __id = "targetApi.(Lcom/google/android/filament/filamat/MaterialBuilder$TargetApi;)Lcom/google/android/filament/filamat/MaterialBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Either Java null or the existing handle of the api peer.
				__args [0] = new JniArgumentValue ((api == null) ? IntPtr.Zero : ((global::Java.Lang.Object) api).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the api peer until Java has returned, so its handle stays valid during the
				// call.
				global::System.GC.KeepAlive (api);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for transparencyMode, cached after first use like every other handler here.
		/// </summary>
		static Delegate GetInvokeTransparencyMode_Lcom_google_android_filament_filamat_MaterialBuilder_TransparencyMode_Handler ()
		{
			if (cb_transparencyMode_Lcom_google_android_filament_filamat_MaterialBuilder_TransparencyMode_ == null)
				cb_transparencyMode_Lcom_google_android_filament_filamat_MaterialBuilder_TransparencyMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InvokeTransparencyMode_Lcom_google_android_filament_filamat_MaterialBuilder_TransparencyMode_);
			return cb_transparencyMode_Lcom_google_android_filament_filamat_MaterialBuilder_TransparencyMode_;
		}

		/// <summary>
		/// Callback for transparencyMode. It converts the mode handle before calling the virtual
		/// method.
		/// </summary>
		static IntPtr n_InvokeTransparencyMode_Lcom_google_android_filament_filamat_MaterialBuilder_TransparencyMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The handle is borrowed, as with every incoming argument here. A zero handle becomes
			// a null mode.
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TransparencyMode? mode = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TransparencyMode> (native_mode, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.InvokeTransparencyMode (mode));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder']/method[@name='transparencyMode' and count(parameter)=1 and parameter[1][@type='com.google.android.filament.filamat.MaterialBuilder.TransparencyMode']]"
		[global::Android.Runtime.Register ("transparencyMode", "(Lcom/google/android/filament/filamat/MaterialBuilder$TransparencyMode;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetInvokeTransparencyMode_Lcom_google_android_filament_filamat_MaterialBuilder_TransparencyMode_Handler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? InvokeTransparencyMode (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TransparencyMode? mode)
		{
			// Signature naming the nested TransparencyMode type.
			const string __id = "transparencyMode.(Lcom/google/android/filament/filamat/MaterialBuilder$TransparencyMode;)Lcom/google/android/filament/filamat/MaterialBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The mode is passed by its existing handle, or as Java null.
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the mode peer alive through the Java call.
				global::System.GC.KeepAlive (mode);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for transparentShadow, again using the boolean-argument delegate shape.
		/// </summary>
		static Delegate GetTransparentShadow_ZHandler ()
		{
			if (cb_transparentShadow_Z == null)
				cb_transparentShadow_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_TransparentShadow_Z);
			return cb_transparentShadow_Z;
		}

		/// <summary>
		/// Callback for transparentShadow with a boolean that needs no conversion.
		/// </summary>
		static IntPtr n_TransparentShadow_Z (IntPtr jnienv, IntPtr native__this, bool transparentShadow)
		{
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual method so a managed override is used when Java calls in.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TransparentShadow (transparentShadow));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder']/method[@name='transparentShadow' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("transparentShadow", "(Z)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetTransparentShadow_ZHandler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? TransparentShadow (bool transparentShadow)
		{
			// A (Z) signature returning the builder, as for the other boolean setters.
			const string __id = "transparentShadow.(Z)Lcom/google/android/filament/filamat/MaterialBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The boolean is written straight into the single slot.
				__args [0] = new JniArgumentValue (transparentShadow);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the three-argument uniformParameter overload. It differs from the
		/// two-argument handler because the Java signatures differ, so each overload has its own
		/// delegate and callback.
		/// </summary>
		static Delegate GetUniformParameter_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_Lcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_Handler ()
		{
			if (cb_uniformParameter_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_Lcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_ == null)
				cb_uniformParameter_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_Lcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_UniformParameter_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_Lcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_);
			return cb_uniformParameter_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_Lcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for uniformParameter(type, precision, name). The three argument handles are
		/// converted in declaration order.
		/// </summary>
		static IntPtr n_UniformParameter_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_Lcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_precision, IntPtr native_name)
		{
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType? type = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder.ParameterPrecision? precision = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.ParameterPrecision> (native_precision, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string and leaves the borrowed
			// reference with JNI.
			string? name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// This reaches the three-argument overload, so overriding one overload does not affect
			// the other.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.UniformParameter (type, precision, name));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder']/method[@name='uniformParameter' and count(parameter)=3 and parameter[1][@type='com.google.android.filament.filamat.MaterialBuilder.UniformType'] and parameter[2][@type='com.google.android.filament.filamat.MaterialBuilder.ParameterPrecision'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("uniformParameter", "(Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;Lcom/google/android/filament/filamat/MaterialBuilder$ParameterPrecision;Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetUniformParameter_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_Lcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? UniformParameter (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType? type, global::Com.Google.Android.Filament.Filamat.MaterialBuilder.ParameterPrecision? precision, string? name)
		{
			// Signature with three parameters in the order UniformType, ParameterPrecision,
			// String. The slot order below has to follow it.
			const string __id = "uniformParameter.(Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;Lcom/google/android/filament/filamat/MaterialBuilder$ParameterPrecision;Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder;";
			// The Java string is created before the try block so that the finally block can always
			// delete it, even when the call throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// Three slots, one per Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Slot 0 is the uniform type's handle, or Java null.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// Slot 1 is the precision's handle, or Java null.
				__args [1] = new JniArgumentValue ((precision == null) ? IntPtr.Zero : ((global::Java.Lang.Object) precision).Handle);
				// Slot 2 carries the Java string created above, not a peer handle.
				__args [2] = new JniArgumentValue (native_name);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Resolves the returned builder and releases its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string made for this call. Without this, every call would leave a
				// local reference behind in the current JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				// The two object arguments are kept alive, but the string needs no KeepAlive: its
				// Java copy is owned by native_name until it is deleted.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (precision);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the two-argument uniformParameter overload, which has its own delegate and
		/// callback.
		/// </summary>
		static Delegate GetUniformParameter_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_Ljava_lang_String_Handler ()
		{
			if (cb_uniformParameter_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_Ljava_lang_String_ == null)
				cb_uniformParameter_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_UniformParameter_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_Ljava_lang_String_);
			return cb_uniformParameter_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for uniformParameter(type, name) with no precision argument.
		/// </summary>
		static IntPtr n_UniformParameter_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_name)
		{
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType? type = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType> (native_type, JniHandleOwnership.DoNotTransfer);
			// Copies the name from the borrowed Java string without taking ownership.
			string? name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the two-argument overload only.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.UniformParameter (type, name));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder']/method[@name='uniformParameter' and count(parameter)=2 and parameter[1][@type='com.google.android.filament.filamat.MaterialBuilder.UniformType'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("uniformParameter", "(Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetUniformParameter_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? UniformParameter (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType? type, string? name)
		{
			// Signature of the shorter overload: UniformType then String.
			const string __id = "uniformParameter.(Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder;";
			// A new local Java string for the name. It is released in the finally block below.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// Two slots, in the same order as the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// Slot 1 holds the name's Java string handle.
				__args [1] = new JniArgumentValue (native_name);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the name's local reference whether the call returned or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				// Only type needs KeepAlive, because name was already copied into a Java string.
				global::System.GC.KeepAlive (type);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for uniformParameterArray. Its delegate shape includes an int among the object
		/// handles: type, size, precision, name.
		/// </summary>
		static Delegate GetUniformParameterArray_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_ILcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_Handler ()
		{
			if (cb_uniformParameterArray_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_ILcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_ == null)
				cb_uniformParameterArray_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_ILcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_L) n_UniformParameterArray_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_ILcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_);
			return cb_uniformParameterArray_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_ILcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for uniformParameterArray. The int size arrives by value between the type and
		/// precision handles.
		/// </summary>
		static IntPtr n_UniformParameterArray_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_ILcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, int size, IntPtr native_precision, IntPtr native_name)
		{
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType? type = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder.ParameterPrecision? precision = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.ParameterPrecision> (native_precision, JniHandleOwnership.DoNotTransfer);
			// The name string is copied, and the JNI reference stays owned by the caller.
			string? name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// Forwards all four values in the Java order to the overridable method.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.UniformParameterArray (type, size, precision, name));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder']/method[@name='uniformParameterArray' and count(parameter)=4 and parameter[1][@type='com.google.android.filament.filamat.MaterialBuilder.UniformType'] and parameter[2][@type='int'] and parameter[3][@type='com.google.android.filament.filamat.MaterialBuilder.ParameterPrecision'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("uniformParameterArray", "(Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;ILcom/google/android/filament/filamat/MaterialBuilder$ParameterPrecision;Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetUniformParameterArray_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_ILcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? UniformParameterArray (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType? type, int size, global::Com.Google.Android.Filament.Filamat.MaterialBuilder.ParameterPrecision? precision, string? name)
		{
			// Signature with an I (int) between the two nested types, matching the size
			// parameter's position.
			const string __id = "uniformParameterArray.(Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;ILcom/google/android/filament/filamat/MaterialBuilder$ParameterPrecision;Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder;";
			// Allocated before the try so that the finally block always frees it.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// Four slots. For example, UniformParameterArray(type, 4, precision, "weights")
				// fills slot 0 with type, slot 1 with 4, slot 2 with precision and slot 3 with the
				// Java "weights" string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// The int is copied as it is. Any check on the array size is left to Java.
				__args [1] = new JniArgumentValue (size);
				// Slot 2 is the precision handle, or Java null.
				__args [2] = new JniArgumentValue ((precision == null) ? IntPtr.Zero : ((global::Java.Lang.Object) precision).Handle);
				// The last slot is the name string, matching the final String in the signature.
				__args [3] = new JniArgumentValue (native_name);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns the builder peer and takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary Java string.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				// Keeps type and precision alive until the Java call has completed; size is a
				// plain value and needs no such step.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (precision);
			}
		}
	}
}
