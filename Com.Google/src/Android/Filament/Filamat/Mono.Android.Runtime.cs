/*
 * Exposes the methods of a Java MaterialBuilder object to managed code through JNI, with two paths
 * for each Java method. Each public virtual method turns its managed arguments into JNI argument
 * values, calls the Java method by name and signature through _members, and wraps the returned
 * Java builder as a managed MaterialBuilder, so calls can be chained. The static n_ methods run
 * the other way: the runtime routes a call that Java makes on a managed subclass into them, and
 * they look up the managed peers and call the virtual method. Each Get...Handler method creates
 * its callback delegate on first request and caches it in a cb_ field. The Register attribute on
 * each public method names the handler that the runtime uses.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Google.Android.Filament.Filamat {
	public partial class MaterialBuilder : global::Java.Lang.Object {

		/// <summary>
		/// The attribute binds this method to the Java method "material" with the JNI signature
		/// (String) returning MaterialBuilder, and names the handler the runtime calls when a
		/// subclass overrides it.
		/// </summary>
		[global::Android.Runtime.Register ("material", "(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetMaterial_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Google.Android.Filament.Filamat.MaterialBuilder? Material (string? code)
		{
			// The managed string becomes a new Java string local reference before the call, and
			// the finally block releases it whether or not the Java call throws.
			IntPtr native_code = JNIEnv.NewString (code);
			try {
				// There is one slot per Java parameter, allocated on the stack, so the argument
				// array costs no heap allocation and disappears when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_code);
				// Virtual dispatch lets an override of material in a subclass run instead of the
				// base Java method. The key joins the method name and JNI signature with a dot and
				// must match the Register signature exactly, or the method lookup fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("material.(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it, so no local reference is left behind per call. A null Java result
				// gives a null managed result.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the string reference at once keeps JNI local references from piling up
				// when many builder calls run in a row, for example inside a loop.
				JNIEnv.DeleteLocalRef (native_code);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate once and stores it in its cb_ field, so every later request
		/// returns the same instance. The Register attribute on InvokeMaterialDomain names this
		/// method as its handler.
		/// </summary>
		static Delegate GetInvokeMaterialDomain_Lcom_google_android_filament_filamat_MaterialBuilder_MaterialDomain_Handler ()
		{
			// The null check makes creation lazy: no delegate is built until the runtime first
			// asks for this handler.
			if (cb_materialDomain_Lcom_google_android_filament_filamat_MaterialBuilder_MaterialDomain_ == null)
				cb_materialDomain_Lcom_google_android_filament_filamat_MaterialBuilder_MaterialDomain_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InvokeMaterialDomain_Lcom_google_android_filament_filamat_MaterialBuilder_MaterialDomain_);
			return cb_materialDomain_Lcom_google_android_filament_filamat_MaterialBuilder_MaterialDomain_;
		}

		/// <summary>
		/// Entry point for a Java call to materialDomain on an object backed by a managed subclass.
		/// jnienv and native__this identify the JNI environment and the Java object, and
		/// native_domain is the Java MaterialDomain argument.
		/// </summary>
		static IntPtr n_InvokeMaterialDomain_Lcom_google_android_filament_filamat_MaterialBuilder_MaterialDomain_ (IntPtr jnienv, IntPtr native__this, IntPtr native_domain)
		{
			// DoNotTransfer is used because the incoming references belong to the Java caller, so
			// the wrapper must not delete them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The null-forgiving operator only silences the compiler; if Java passed null, domain
			// reaches the override as null.
			var domain = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.MaterialDomain> (native_domain, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a fresh local reference to the returned builder, which
			// the Java caller then owns. A null result becomes a zero handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokeMaterialDomain (domain));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The managed name carries an Invoke prefix, while the Java method it maps to is
		/// materialDomain. Overriding this method changes what Java callers receive through the
		/// callback above.
		/// </summary>
		[global::Android.Runtime.Register ("materialDomain", "(Lcom/google/android/filament/filamat/MaterialBuilder$MaterialDomain;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetInvokeMaterialDomain_Lcom_google_android_filament_filamat_MaterialBuilder_MaterialDomain_Handler")]
		public unsafe virtual global::Com.Google.Android.Filament.Filamat.MaterialBuilder? InvokeMaterialDomain (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.MaterialDomain? domain)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null domain is sent as a zero handle, which Java sees as null. Otherwise the
				// peer's existing handle is passed without creating a new reference, so nothing
				// needs deleting afterwards.
				__args [0] = new JniArgumentValue (domain is null ? IntPtr.Zero : ((global::Java.Lang.Object) domain).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("materialDomain.(Lcom/google/android/filament/filamat/MaterialBuilder$MaterialDomain;)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed domain peer reachable until the Java call has returned.
				// Without it, the garbage collector could collect the peer, and release its Java
				// object, while its handle is still in use in __args.
				global::System.GC.KeepAlive (domain);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the materialVertex callback delegate, which Java reaches when
		/// MaterialVertex is overridden.
		/// </summary>
		static Delegate GetMaterialVertex_Ljava_lang_String_Handler ()
		{
			if (cb_materialVertex_Ljava_lang_String_ == null)
				cb_materialVertex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MaterialVertex_Ljava_lang_String_);
			return cb_materialVertex_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a Java call to materialVertex. native_code is a Java string reference owned
		/// by the caller.
		/// </summary>
		static IntPtr n_MaterialVertex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_code)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is converted to a managed string without taking ownership of
			// native_code; a null Java string yields null.
			string? code = JNIEnv.GetString (native_code, JniHandleOwnership.DoNotTransfer);
			// The override's returned builder goes back to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MaterialVertex (code));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("materialVertex", "(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetMaterialVertex_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Google.Android.Filament.Filamat.MaterialBuilder? MaterialVertex (string? code)
		{
			// As in Material, a Java string local reference is made from code for the length of
			// the call only.
			IntPtr native_code = JNIEnv.NewString (code);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_code);
				// The key string must match the signature in the Register attribute above
				// character for character.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("materialVertex.(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string reference even when the Java method throws, because the
				// finally block runs on both paths.
				JNIEnv.DeleteLocalRef (native_code);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// The delegate type here differs from the string and object handlers because the Java
		/// parameter is a boolean value, not a reference.
		/// </summary>
		static Delegate GetMultiBounceAmbientOcclusion_ZHandler ()
		{
			if (cb_multiBounceAmbientOcclusion_Z == null)
				cb_multiBounceAmbientOcclusion_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_MultiBounceAmbientOcclusion_Z);
			return cb_multiBounceAmbientOcclusion_Z;
		}

		/// <summary>
		/// The boolean arrives by value, so unlike the reference-taking callbacks there is no
		/// argument peer to look up.
		/// </summary>
		static IntPtr n_MultiBounceAmbientOcclusion_Z (IntPtr jnienv, IntPtr native__this, bool multiBounceAO)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned builder is turned into a new local reference for Java in the same
			// expression, with no temporary.
			return JNIEnv.ToLocalJniHandle (__this.MultiBounceAmbientOcclusion (multiBounceAO));
		}
#pragma warning restore 0169

		/// <summary>
		/// (Z) in the signature is a single Java boolean parameter.
		/// </summary>
		[global::Android.Runtime.Register ("multiBounceAmbientOcclusion", "(Z)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetMultiBounceAmbientOcclusion_ZHandler")]
		public unsafe virtual global::Com.Google.Android.Filament.Filamat.MaterialBuilder? MultiBounceAmbientOcclusion (bool multiBounceAO)
		{
			// The finally block is empty because a boolean argument creates no JNI reference to
			// delete and no managed peer that must be kept alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The boolean is stored directly in the argument slot as a JNI boolean.
				__args [0] = new JniArgumentValue (multiBounceAO);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("multiBounceAmbientOcclusion.(Z)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				// The builder returned by Java is wrapped the same way as in the other setters,
				// keeping the result chainable.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for the Java method name, used when Name is overridden in a
		/// subclass.
		/// </summary>
		static Delegate GetName_Ljava_lang_String_Handler ()
		{
			if (cb_name_Ljava_lang_String_ == null)
				cb_name_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Name_Ljava_lang_String_);
			return cb_name_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a Java call to name. native_name is the caller's String reference.
		/// </summary>
		static IntPtr n_Name_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java name is converted to a managed string and the caller keeps ownership of
			// native_name.
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Name (name));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Name to the Java method "name", which takes a String and returns the builder.
		/// </summary>
		[global::Android.Runtime.Register ("name", "(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetName_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Google.Android.Filament.Filamat.MaterialBuilder? Name (string? name)
		{
			// The name becomes a Java string local reference that must outlive the call and is
			// deleted in finally.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls the Java name method through virtual dispatch.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("name.(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference created at the start of the method.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for the Java method optimization, which takes a
		/// MaterialBuilder$Optimization value.
		/// </summary>
		static Delegate GetInvokeOptimization_Lcom_google_android_filament_filamat_MaterialBuilder_Optimization_Handler ()
		{
			if (cb_optimization_Lcom_google_android_filament_filamat_MaterialBuilder_Optimization_ == null)
				cb_optimization_Lcom_google_android_filament_filamat_MaterialBuilder_Optimization_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InvokeOptimization_Lcom_google_android_filament_filamat_MaterialBuilder_Optimization_);
			return cb_optimization_Lcom_google_android_filament_filamat_MaterialBuilder_Optimization_;
		}

		/// <summary>
		/// Callback for a Java call to optimization; both the builder and the Optimization argument
		/// are looked up as managed peers.
		/// </summary>
		static IntPtr n_InvokeOptimization_Lcom_google_android_filament_filamat_MaterialBuilder_Optimization_ (IntPtr jnienv, IntPtr native__this, IntPtr native_optimization)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The peer lookup uses DoNotTransfer, so the caller's Optimization reference is not
			// deleted here.
			var optimization = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Optimization> (native_optimization, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokeOptimization (optimization));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The managed InvokeOptimization maps to the Java method optimization.
		/// </summary>
		[global::Android.Runtime.Register ("optimization", "(Lcom/google/android/filament/filamat/MaterialBuilder$Optimization;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetInvokeOptimization_Lcom_google_android_filament_filamat_MaterialBuilder_Optimization_Handler")]
		public unsafe virtual global::Com.Google.Android.Filament.Filamat.MaterialBuilder? InvokeOptimization (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Optimization? optimization)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null optimization is passed as a zero handle; otherwise the peer's own handle
				// is used.
				__args [0] = new JniArgumentValue (optimization is null ? IntPtr.Zero : ((global::Java.Lang.Object) optimization).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("optimization.(Lcom/google/android/filament/filamat/MaterialBuilder$Optimization;)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Optimization peer alive until Java has finished with its handle.
				global::System.GC.KeepAlive (optimization);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for the Java method platform.
		/// </summary>
		static Delegate GetInvokePlatform_Lcom_google_android_filament_filamat_MaterialBuilder_Platform_Handler ()
		{
			if (cb_platform_Lcom_google_android_filament_filamat_MaterialBuilder_Platform_ == null)
				cb_platform_Lcom_google_android_filament_filamat_MaterialBuilder_Platform_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InvokePlatform_Lcom_google_android_filament_filamat_MaterialBuilder_Platform_);
			return cb_platform_Lcom_google_android_filament_filamat_MaterialBuilder_Platform_;
		}

		/// <summary>
		/// Callback for a Java call to platform, taking a MaterialBuilder$Platform argument.
		/// </summary>
		static IntPtr n_InvokePlatform_Lcom_google_android_filament_filamat_MaterialBuilder_Platform_ (IntPtr jnienv, IntPtr native__this, IntPtr native_platform)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var platform = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Platform> (native_platform, JniHandleOwnership.DoNotTransfer)!;
			// Java receives a new local reference to whatever builder the override returns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokePlatform (platform));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("platform", "(Lcom/google/android/filament/filamat/MaterialBuilder$Platform;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetInvokePlatform_Lcom_google_android_filament_filamat_MaterialBuilder_Platform_Handler")]
		public unsafe virtual global::Com.Google.Android.Filament.Filamat.MaterialBuilder? InvokePlatform (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Platform? platform)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// No new reference is created for platform, so the finally block only keeps the
				// peer alive.
				__args [0] = new JniArgumentValue (platform is null ? IntPtr.Zero : ((global::Java.Lang.Object) platform).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("platform.(Lcom/google/android/filament/filamat/MaterialBuilder$Platform;)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Prevents the Platform peer from being collected while Java is still reading the
				// handle in __args.
				global::System.GC.KeepAlive (platform);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for postLightingBlending, whose argument is a
		/// MaterialBuilder$BlendingMode.
		/// </summary>
		static Delegate GetPostLightingBlending_Lcom_google_android_filament_filamat_MaterialBuilder_BlendingMode_Handler ()
		{
			if (cb_postLightingBlending_Lcom_google_android_filament_filamat_MaterialBuilder_BlendingMode_ == null)
				cb_postLightingBlending_Lcom_google_android_filament_filamat_MaterialBuilder_BlendingMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PostLightingBlending_Lcom_google_android_filament_filamat_MaterialBuilder_BlendingMode_);
			return cb_postLightingBlending_Lcom_google_android_filament_filamat_MaterialBuilder_BlendingMode_;
		}

		/// <summary>
		/// Callback for a Java call to postLightingBlending; native_mode is the BlendingMode the
		/// caller passed.
		/// </summary>
		static IntPtr n_PostLightingBlending_Lcom_google_android_filament_filamat_MaterialBuilder_BlendingMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var mode = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode> (native_mode, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PostLightingBlending (mode));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the Invoke-prefixed methods, this managed name matches the Java method
		/// postLightingBlending.
		/// </summary>
		[global::Android.Runtime.Register ("postLightingBlending", "(Lcom/google/android/filament/filamat/MaterialBuilder$BlendingMode;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetPostLightingBlending_Lcom_google_android_filament_filamat_MaterialBuilder_BlendingMode_Handler")]
		public unsafe virtual global::Com.Google.Android.Filament.Filamat.MaterialBuilder? PostLightingBlending (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode? mode)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null mode becomes a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue (mode is null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("postLightingBlending.(Lcom/google/android/filament/filamat/MaterialBuilder$BlendingMode;)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the BlendingMode peer alive until the Java call returns.
				global::System.GC.KeepAlive (mode);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for refractionMode, whose argument is a
		/// MaterialBuilder$RefractionMode.
		/// </summary>
		static Delegate GetInvokeRefractionMode_Lcom_google_android_filament_filamat_MaterialBuilder_RefractionMode_Handler ()
		{
			if (cb_refractionMode_Lcom_google_android_filament_filamat_MaterialBuilder_RefractionMode_ == null)
				cb_refractionMode_Lcom_google_android_filament_filamat_MaterialBuilder_RefractionMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InvokeRefractionMode_Lcom_google_android_filament_filamat_MaterialBuilder_RefractionMode_);
			return cb_refractionMode_Lcom_google_android_filament_filamat_MaterialBuilder_RefractionMode_;
		}

		static IntPtr n_InvokeRefractionMode_Lcom_google_android_filament_filamat_MaterialBuilder_RefractionMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's RefractionMode reference without taking ownership of it.
			var mode = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionMode> (native_mode, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokeRefractionMode (mode));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds InvokeRefractionMode to the Java method refractionMode.
		/// </summary>
		[global::Android.Runtime.Register ("refractionMode", "(Lcom/google/android/filament/filamat/MaterialBuilder$RefractionMode;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetInvokeRefractionMode_Lcom_google_android_filament_filamat_MaterialBuilder_RefractionMode_Handler")]
		public unsafe virtual global::Com.Google.Android.Filament.Filamat.MaterialBuilder? InvokeRefractionMode (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionMode? mode)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The RefractionMode handle is passed straight through; no reference is created
				// here.
				__args [0] = new JniArgumentValue (mode is null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("refractionMode.(Lcom/google/android/filament/filamat/MaterialBuilder$RefractionMode;)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the RefractionMode peer reachable for the length of the call.
				global::System.GC.KeepAlive (mode);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for refractionType, whose argument is a
		/// MaterialBuilder$RefractionType.
		/// </summary>
		static Delegate GetInvokeRefractionType_Lcom_google_android_filament_filamat_MaterialBuilder_RefractionType_Handler ()
		{
			if (cb_refractionType_Lcom_google_android_filament_filamat_MaterialBuilder_RefractionType_ == null)
				cb_refractionType_Lcom_google_android_filament_filamat_MaterialBuilder_RefractionType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InvokeRefractionType_Lcom_google_android_filament_filamat_MaterialBuilder_RefractionType_);
			return cb_refractionType_Lcom_google_android_filament_filamat_MaterialBuilder_RefractionType_;
		}

		static IntPtr n_InvokeRefractionType_Lcom_google_android_filament_filamat_MaterialBuilder_RefractionType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is wrapped as a RefractionType peer; a null from Java stays null
			// despite the null-forgiving operator.
			var type = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionType> (native_type, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokeRefractionType (type));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds InvokeRefractionType to the Java method refractionType.
		/// </summary>
		[global::Android.Runtime.Register ("refractionType", "(Lcom/google/android/filament/filamat/MaterialBuilder$RefractionType;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetInvokeRefractionType_Lcom_google_android_filament_filamat_MaterialBuilder_RefractionType_Handler")]
		public unsafe virtual global::Com.Google.Android.Filament.Filamat.MaterialBuilder? InvokeRefractionType (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionType? type)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (type is null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("refractionType.(Lcom/google/android/filament/filamat/MaterialBuilder$RefractionType;)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the RefractionType peer alive until Java returns.
				global::System.GC.KeepAlive (type);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for require, whose argument is a MaterialBuilder$VertexAttribute.
		/// </summary>
		static Delegate GetRequire_Lcom_google_android_filament_filamat_MaterialBuilder_VertexAttribute_Handler ()
		{
			if (cb_require_Lcom_google_android_filament_filamat_MaterialBuilder_VertexAttribute_ == null)
				cb_require_Lcom_google_android_filament_filamat_MaterialBuilder_VertexAttribute_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Require_Lcom_google_android_filament_filamat_MaterialBuilder_VertexAttribute_);
			return cb_require_Lcom_google_android_filament_filamat_MaterialBuilder_VertexAttribute_;
		}

		static IntPtr n_Require_Lcom_google_android_filament_filamat_MaterialBuilder_VertexAttribute_ (IntPtr jnienv, IntPtr native__this, IntPtr native_attribute)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's VertexAttribute reference without taking ownership of it.
			var attribute = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.VertexAttribute> (native_attribute, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Require (attribute));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Require to the Java method require, which takes one VertexAttribute.
		/// </summary>
		[global::Android.Runtime.Register ("require", "(Lcom/google/android/filament/filamat/MaterialBuilder$VertexAttribute;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetRequire_Lcom_google_android_filament_filamat_MaterialBuilder_VertexAttribute_Handler")]
		public unsafe virtual global::Com.Google.Android.Filament.Filamat.MaterialBuilder? Require (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.VertexAttribute? attribute)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null attribute is passed as a zero handle.
				__args [0] = new JniArgumentValue (attribute is null ? IntPtr.Zero : ((global::Java.Lang.Object) attribute).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("require.(Lcom/google/android/filament/filamat/MaterialBuilder$VertexAttribute;)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the VertexAttribute peer reachable until the call completes.
				global::System.GC.KeepAlive (attribute);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for samplerParameter, the only method here with four parameters, so
		/// its delegate type takes four reference arguments.
		/// </summary>
		static Delegate GetSamplerParameter_Lcom_google_android_filament_filamat_MaterialBuilder_SamplerType_Lcom_google_android_filament_filamat_MaterialBuilder_SamplerFormat_Lcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_Handler ()
		{
			if (cb_samplerParameter_Lcom_google_android_filament_filamat_MaterialBuilder_SamplerType_Lcom_google_android_filament_filamat_MaterialBuilder_SamplerFormat_Lcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_ == null)
				cb_samplerParameter_Lcom_google_android_filament_filamat_MaterialBuilder_SamplerType_Lcom_google_android_filament_filamat_MaterialBuilder_SamplerFormat_Lcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_SamplerParameter_Lcom_google_android_filament_filamat_MaterialBuilder_SamplerType_Lcom_google_android_filament_filamat_MaterialBuilder_SamplerFormat_Lcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_);
			return cb_samplerParameter_Lcom_google_android_filament_filamat_MaterialBuilder_SamplerType_Lcom_google_android_filament_filamat_MaterialBuilder_SamplerFormat_Lcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a Java call to samplerParameter. The four native arguments come in the Java
		/// order: type, format, precision, name.
		/// </summary>
		static IntPtr n_SamplerParameter_Lcom_google_android_filament_filamat_MaterialBuilder_SamplerType_Lcom_google_android_filament_filamat_MaterialBuilder_SamplerFormat_Lcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_format, IntPtr native_precision, IntPtr native_name)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var type = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerType> (native_type, JniHandleOwnership.DoNotTransfer)!;
			var format = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerFormat> (native_format, JniHandleOwnership.DoNotTransfer)!;
			var precision = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.ParameterPrecision> (native_precision, JniHandleOwnership.DoNotTransfer)!;
			// Only name is a string and needs conversion; the other three are looked up as managed
			// peers.
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// All four converted arguments go to the managed SamplerParameter in the same order
			// they arrived.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SamplerParameter (type, format, precision, name));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("samplerParameter", "(Lcom/google/android/filament/filamat/MaterialBuilder$SamplerType;Lcom/google/android/filament/filamat/MaterialBuilder$SamplerFormat;Lcom/google/android/filament/filamat/MaterialBuilder$ParameterPrecision;Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetSamplerParameter_Lcom_google_android_filament_filamat_MaterialBuilder_SamplerType_Lcom_google_android_filament_filamat_MaterialBuilder_SamplerFormat_Lcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Google.Android.Filament.Filamat.MaterialBuilder? SamplerParameter (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerType? type, global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerFormat? format, global::Com.Google.Android.Filament.Filamat.MaterialBuilder.ParameterPrecision? precision, string? name)
		{
			// Only name needs a new local reference; type, format and precision already have Java
			// objects whose handles are passed as they are.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Four slots are ordered as in the JNI signature: type, format, precision, name.
				// Swapping two of them would pass objects of the wrong Java class.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Each null among type, format and precision becomes a zero handle on its own.
				__args [0] = new JniArgumentValue (type is null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (format is null ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
				__args [2] = new JniArgumentValue (precision is null ? IntPtr.Zero : ((global::Java.Lang.Object) precision).Handle);
				__args [3] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("samplerParameter.(Lcom/google/android/filament/filamat/MaterialBuilder$SamplerType;Lcom/google/android/filament/filamat/MaterialBuilder$SamplerFormat;Lcom/google/android/filament/filamat/MaterialBuilder$ParameterPrecision;Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup combines both patterns. For example, with all four arguments non-null,
				// one string reference is deleted here and three peers are kept reachable until
				// the Java call is over.
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (format);
				global::System.GC.KeepAlive (precision);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate for the Java method shading on first request and returns
		/// the cached instance afterwards, like every other handler here.
		/// </summary>
		static Delegate GetInvokeShading_Lcom_google_android_filament_filamat_MaterialBuilder_Shading_Handler ()
		{
			if (cb_shading_Lcom_google_android_filament_filamat_MaterialBuilder_Shading_ == null)
				cb_shading_Lcom_google_android_filament_filamat_MaterialBuilder_Shading_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InvokeShading_Lcom_google_android_filament_filamat_MaterialBuilder_Shading_);
			return cb_shading_Lcom_google_android_filament_filamat_MaterialBuilder_Shading_;
		}
	}
}
