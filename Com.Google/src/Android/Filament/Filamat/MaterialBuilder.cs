/*
 * Lets .NET code drive a Java MaterialBuilder object through JNI, and lets Java call back into
 * managed overrides of the same methods. Each bound Java method has three linked parts: a static
 * cached delegate field, a Get…Handler method that fills that field on first use, and an n_…
 * callback that turns raw JNI handles back into managed objects. The callback then calls the
 * public virtual method, whose default body packs its arguments and invokes the Java method by
 * name and signature through _members. Most methods return a MaterialBuilder wrapper, so calls can
 * be chained; Build returns a MaterialPackage.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Filament.Filamat {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder']"
	[global::Android.Runtime.Register ("com/google/android/filament/filamat/MaterialBuilder", DoNotGenerateAcw=true)]
	public partial class MaterialBuilder : global::Java.Lang.Object {

		static Delegate? cb_blending_Lcom_google_android_filament_filamat_MaterialBuilder_BlendingMode_;
		static Delegate? cb_build;
		static Delegate? cb_build_Ljava_lang_Object_;
		static Delegate? cb_clearCoatIorChange_Z;
		static Delegate? cb_colorWrite_Z;
		static Delegate? cb_culling_Lcom_google_android_filament_filamat_MaterialBuilder_CullingMode_;
		static Delegate? cb_customSurfaceShading_Z;
		static Delegate? cb_depthCulling_Z;
		static Delegate? cb_depthWrite_Z;
		static Delegate? cb_doubleSided_Z;
		static Delegate? cb_flipUV_Z;
		static Delegate? cb_interpolation_Lcom_google_android_filament_filamat_MaterialBuilder_Interpolation_;
		static Delegate? cb_maskThreshold_F;
		static Delegate? cb_material_Ljava_lang_String_;
		static Delegate? cb_materialDomain_Lcom_google_android_filament_filamat_MaterialBuilder_MaterialDomain_;
		static Delegate? cb_materialVertex_Ljava_lang_String_;
		static Delegate? cb_multiBounceAmbientOcclusion_Z;
		static Delegate? cb_name_Ljava_lang_String_;
		static Delegate? cb_optimization_Lcom_google_android_filament_filamat_MaterialBuilder_Optimization_;
		static Delegate? cb_platform_Lcom_google_android_filament_filamat_MaterialBuilder_Platform_;
		static Delegate? cb_postLightingBlending_Lcom_google_android_filament_filamat_MaterialBuilder_BlendingMode_;
		static Delegate? cb_refractionMode_Lcom_google_android_filament_filamat_MaterialBuilder_RefractionMode_;
		static Delegate? cb_refractionType_Lcom_google_android_filament_filamat_MaterialBuilder_RefractionType_;
		static Delegate? cb_require_Lcom_google_android_filament_filamat_MaterialBuilder_VertexAttribute_;
		/// <summary>
		/// Four parameters: SamplerType, SamplerFormat, ParameterPrecision and a String. The name
		/// spells out the full JNI signature, which is what separates the overloads.
		/// </summary>
		static Delegate? cb_samplerParameter_Lcom_google_android_filament_filamat_MaterialBuilder_SamplerType_Lcom_google_android_filament_filamat_MaterialBuilder_SamplerFormat_Lcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_;
		static Delegate? cb_shading_Lcom_google_android_filament_filamat_MaterialBuilder_Shading_;
		static Delegate? cb_shadowMultiplier_Z;
		static Delegate? cb_specularAmbientOcclusion_Lcom_google_android_filament_filamat_MaterialBuilder_SpecularAmbientOcclusion_;
		static Delegate? cb_specularAntiAliasing_Z;
		static Delegate? cb_specularAntiAliasingThreshold_F;
		static Delegate? cb_specularAntiAliasingVariance_F;
		static Delegate? cb_targetApi_Lcom_google_android_filament_filamat_MaterialBuilder_TargetApi_;
		static Delegate? cb_transparencyMode_Lcom_google_android_filament_filamat_MaterialBuilder_TransparencyMode_;
		static Delegate? cb_transparentShadow_Z;
		static Delegate? cb_uniformParameter_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_Lcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_;
		static Delegate? cb_uniformParameter_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_Ljava_lang_String_;
		static Delegate? cb_uniformParameterArray_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_ILcom_google_android_filament_filamat_MaterialBuilder_ParameterPrecision_Ljava_lang_String_;
		static Delegate? cb_uniformParameterArray_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_ILjava_lang_String_;
		/// <summary>
		/// No parameter suffix, so this slot is for a Java method that takes no arguments.
		/// </summary>
		static Delegate? cb_useLegacyMorphing;
		static Delegate? cb_variable_Lcom_google_android_filament_filamat_MaterialBuilder_Variable_Ljava_lang_String_;
		static Delegate? cb_variantFilter_I;
		static Delegate? cb_vertexDomain_Lcom_google_android_filament_filamat_MaterialBuilder_VertexDomain_;

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members table rather than looked
		/// up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the member table that every Invoke… call in this class
		/// goes through.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Java class handle of this binding. The base runtime compares it with an instance's real
		/// Java class to see whether it is dealing with exactly MaterialBuilder or a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the .NET type that _members is bound to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer value
		/// decides whether this wrapper takes ownership of javaReference or only borrows it.
		/// </summary>
		protected MaterialBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a fresh Java MaterialBuilder by calling its no-argument Java constructor, with
		/// signature ()V.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MaterialBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be attached when this managed object is being created for an
			// existing Java instance. Returning here prevents a second Java object from being
			// constructed.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes the runtime type rather than typeof(MaterialBuilder), so that a managed
				// subclass is matched to its own Java type. The result is a local reference to the
				// new, not yet constructed, Java object.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The wrapper takes over the local reference, so it must not be released
				// separately afterwards.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor only after the handle has been attached. If the order
				// were reversed, the wrapper would have no handle while Java code in the
				// constructor might call back into it.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		/// <summary>
		/// Handler getter named in the Register attribute of Blending. The cast to
		/// _JniMarshal_PPL_L fixes the delegate shape that n_Blending… must match: two pointers
		/// plus one object handle, returning a handle.
		/// </summary>
		static Delegate GetBlending_Lcom_google_android_filament_filamat_MaterialBuilder_BlendingMode_Handler ()
		{
			// Builds the delegate on the first request only and returns the cached one on every
			// later request.
			if (cb_blending_Lcom_google_android_filament_filamat_MaterialBuilder_BlendingMode_ == null)
				cb_blending_Lcom_google_android_filament_filamat_MaterialBuilder_BlendingMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Blending_Lcom_google_android_filament_filamat_MaterialBuilder_BlendingMode_);
			return cb_blending_Lcom_google_android_filament_filamat_MaterialBuilder_BlendingMode_;
		}

		/// <summary>
		/// Entry point for a Java call to blending on an object whose managed class overrides
		/// Blending. It converts the raw handles, dispatches virtually and returns a JNI local
		/// reference.
		/// </summary>
		static IntPtr n_Blending_Lcom_google_android_filament_filamat_MaterialBuilder_BlendingMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			// Looks up the managed peer for the Java receiver. DoNotTransfer leaves ownership of
			// native__this with the JNI caller.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var mode = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode> (native_mode, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed result back into a local JNI reference for the Java caller. A
			// null result would be returned to Java as a zero handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Blending (mode));
			return __ret;
		}

		/// <summary>
		/// Connects the Java name and JNI signature to the handler getter named in the attribute.
		/// The runtime uses that getter when it needs a native callback for a managed override of
		/// this method.
		/// </summary>
		[global::Android.Runtime.Register ("blending", "(Lcom/google/android/filament/filamat/MaterialBuilder$BlendingMode;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetBlending_Lcom_google_android_filament_filamat_MaterialBuilder_BlendingMode_Handler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? Blending (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode? mode)
		{
			try {
				// One slot per Java parameter, allocated on the stack. It lives only for this
				// call, which is enough because the Java method finishes before the method
				// returns.
				var __args = stackalloc JniArgumentValue [1];
				// A null managed mode is sent as handle zero, so the Java method receives null.
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				// The lookup key is "javaName.jniSignature". Changing either part breaks the match
				// with the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("blending.(Lcom/google/android/filament/filamat/MaterialBuilder$BlendingMode;)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				// Wraps the returned local reference and takes ownership of it, so it is released
				// by the wrapper rather than leaking in the JNI frame.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps mode reachable until the JNI call has finished. Only its raw handle was
				// stored in __args, so without this the garbage collector could finalize it
				// mid-call.
				GC.KeepAlive (mode);
			}
		}

		/// <summary>
		/// Cached getter for the callback of the parameterless build overload, typed as
		/// _JniMarshal_PP_L: receiver only, handle returned.
		/// </summary>
		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
			return cb_build;
		}

		/// <summary>
		/// Java-to-managed path for build(). It resolves the receiver and hands the MaterialPackage
		/// result back as a local reference.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}

		/// <summary>
		/// Calls the Java build() and wraps the MaterialPackage it returns. If Java returns null,
		/// the wrapped result is null as well.
		/// </summary>
		[global::Android.Runtime.Register ("build", "()Lcom/google/android/filament/filamat/MaterialPackage;", "GetBuildHandler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialPackage? Build ()
		{
			try {
				// Passes null as the argument array because the Java signature ()L…; takes no
				// parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/google/android/filament/filamat/MaterialPackage;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialPackage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Separate cache slot for the build overload that takes an Object, so each of the two
		/// build overloads has its own delegate.
		/// </summary>
		static Delegate GetBuild_Ljava_lang_Object_Handler ()
		{
			if (cb_build_Ljava_lang_Object_ == null)
				cb_build_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Build_Ljava_lang_Object_);
			return cb_build_Ljava_lang_Object_;
		}

		/// <summary>
		/// Callback for build(Object) invoked from Java. It unwraps the provider and forwards it to
		/// the managed Build overload that takes a Java.Lang.Object.
		/// </summary>
		static IntPtr n_Build_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jobSystemProvider)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Has no null-forgiving operator, unlike the receiver lookup. A null provider from
			// Java reaches Build as null, and Build then sends zero back to Java.
			var jobSystemProvider = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_jobSystemProvider, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (jobSystemProvider));
			return __ret;
		}

		/// <summary>
		/// The provider is typed only as Java.Lang.Object, so any Java object handle can be passed
		/// to the Java build(Object) method.
		/// </summary>
		[global::Android.Runtime.Register ("build", "(Ljava/lang/Object;)Lcom/google/android/filament/filamat/MaterialPackage;", "GetBuild_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialPackage? Build (global::Java.Lang.Object? jobSystemProvider)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null maps to handle zero. Otherwise the provider's own handle is passed, and no
				// copy of the object is made.
				__args [0] = new JniArgumentValue ((jobSystemProvider == null) ? IntPtr.Zero : jobSystemProvider.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("build.(Ljava/lang/Object;)Lcom/google/android/filament/filamat/MaterialPackage;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialPackage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the provider alive until the Java call returns, since only its raw handle
				// was placed in the argument slot.
				GC.KeepAlive (jobSystemProvider);
			}
		}

		/// <summary>
		/// Cached getter for the clearCoatIorChange callback. _JniMarshal_PPZ_L is the delegate
		/// shape for one boolean argument returning a handle.
		/// </summary>
		static Delegate GetClearCoatIorChange_ZHandler ()
		{
			if (cb_clearCoatIorChange_Z == null)
				cb_clearCoatIorChange_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_ClearCoatIorChange_Z);
			return cb_clearCoatIorChange_Z;
		}

		/// <summary>
		/// The boolean arrives already unwrapped, so only the receiver needs a lookup before the
		/// virtual call.
		/// </summary>
		static IntPtr n_ClearCoatIorChange_Z (IntPtr jnienv, IntPtr native__this, bool clearCoatIorChange)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ClearCoatIorChange (clearCoatIorChange));
			return __ret;
		}

		/// <summary>
		/// Fluent setter for clearCoatIorChange. Its result is the builder that Java returns,
		/// wrapped again.
		/// </summary>
		[global::Android.Runtime.Register ("clearCoatIorChange", "(Z)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetClearCoatIorChange_ZHandler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? ClearCoatIorChange (bool clearCoatIorChange)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A bool is stored by value in the argument slot, so there is no object to keep
				// alive and the finally block stays empty.
				__args [0] = new JniArgumentValue (clearCoatIorChange);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("clearCoatIorChange.(Z)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same lazy caching pattern as the other boolean setters, kept in the slot for colorWrite.
		/// </summary>
		static Delegate GetColorWrite_ZHandler ()
		{
			if (cb_colorWrite_Z == null)
				cb_colorWrite_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_ColorWrite_Z);
			return cb_colorWrite_Z;
		}

		/// <summary>
		/// Callback for Java's colorWrite(Z) on an object whose managed class overrides ColorWrite.
		/// </summary>
		static IntPtr n_ColorWrite_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ColorWrite (enable));
			return __ret;
		}

		/// <summary>
		/// Calls Java colorWrite(boolean) and returns the builder so that more settings can be
		/// chained.
		/// </summary>
		[global::Android.Runtime.Register ("colorWrite", "(Z)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetColorWrite_ZHandler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? ColorWrite (bool enable)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enable);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("colorWrite.(Z)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Handler getter for culling. It shares the object-argument delegate shape with blending
		/// and interpolation.
		/// </summary>
		static Delegate GetCulling_Lcom_google_android_filament_filamat_MaterialBuilder_CullingMode_Handler ()
		{
			if (cb_culling_Lcom_google_android_filament_filamat_MaterialBuilder_CullingMode_ == null)
				cb_culling_Lcom_google_android_filament_filamat_MaterialBuilder_CullingMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Culling_Lcom_google_android_filament_filamat_MaterialBuilder_CullingMode_);
			return cb_culling_Lcom_google_android_filament_filamat_MaterialBuilder_CullingMode_;
		}

		/// <summary>
		/// Unwraps the CullingMode handle into its managed wrapper before calling Culling.
		/// </summary>
		static IntPtr n_Culling_Lcom_google_android_filament_filamat_MaterialBuilder_CullingMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var mode = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.CullingMode> (native_mode, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Culling (mode));
			return __ret;
		}

		/// <summary>
		/// Sets the culling mode through Java culling(CullingMode).
		/// </summary>
		[global::Android.Runtime.Register ("culling", "(Lcom/google/android/filament/filamat/MaterialBuilder$CullingMode;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetCulling_Lcom_google_android_filament_filamat_MaterialBuilder_CullingMode_Handler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? Culling (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.CullingMode? mode)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null becomes handle zero, the same as in Blending. The cast to Java.Lang.Object
				// reaches the Handle of the enum-like wrapper.
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("culling.(Lcom/google/android/filament/filamat/MaterialBuilder$CullingMode;)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The wrapper for mode has to outlive the JNI call, because only its handle was
				// passed.
				GC.KeepAlive (mode);
			}
		}

		/// <summary>
		/// Lazily created delegate for customSurfaceShading(Z).
		/// </summary>
		static Delegate GetCustomSurfaceShading_ZHandler ()
		{
			if (cb_customSurfaceShading_Z == null)
				cb_customSurfaceShading_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_CustomSurfaceShading_Z);
			return cb_customSurfaceShading_Z;
		}

		static IntPtr n_CustomSurfaceShading_Z (IntPtr jnienv, IntPtr native__this, bool customSurfaceShading)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CustomSurfaceShading (customSurfaceShading));
			return __ret;
		}

		/// <summary>
		/// Forwards the flag to Java customSurfaceShading(boolean) and wraps the builder it
		/// returns.
		/// </summary>
		[global::Android.Runtime.Register ("customSurfaceShading", "(Z)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetCustomSurfaceShading_ZHandler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? CustomSurfaceShading (bool customSurfaceShading)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (customSurfaceShading);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("customSurfaceShading.(Z)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Lazily created delegate for depthCulling(Z).
		/// </summary>
		static Delegate GetDepthCulling_ZHandler ()
		{
			if (cb_depthCulling_Z == null)
				cb_depthCulling_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_DepthCulling_Z);
			return cb_depthCulling_Z;
		}

		static IntPtr n_DepthCulling_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DepthCulling (enable));
			return __ret;
		}

		/// <summary>
		/// Forwards enable to Java depthCulling(boolean). Boolean values need no marshalling beyond
		/// the argument slot.
		/// </summary>
		[global::Android.Runtime.Register ("depthCulling", "(Z)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetDepthCulling_ZHandler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? DepthCulling (bool enable)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enable);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("depthCulling.(Z)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Lazily created delegate for depthWrite(Z).
		/// </summary>
		static Delegate GetDepthWrite_ZHandler ()
		{
			if (cb_depthWrite_Z == null)
				cb_depthWrite_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_DepthWrite_Z);
			return cb_depthWrite_Z;
		}

		static IntPtr n_DepthWrite_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DepthWrite (enable));
			return __ret;
		}

		/// <summary>
		/// Forwards enable to Java depthWrite(boolean) and returns the wrapped builder.
		/// </summary>
		[global::Android.Runtime.Register ("depthWrite", "(Z)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetDepthWrite_ZHandler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? DepthWrite (bool enable)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enable);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("depthWrite.(Z)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Lazily created delegate for doubleSided(Z).
		/// </summary>
		static Delegate GetDoubleSided_ZHandler ()
		{
			if (cb_doubleSided_Z == null)
				cb_doubleSided_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_DoubleSided_Z);
			return cb_doubleSided_Z;
		}

		static IntPtr n_DoubleSided_Z (IntPtr jnienv, IntPtr native__this, bool doubleSided)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DoubleSided (doubleSided));
			return __ret;
		}

		/// <summary>
		/// Forwards the flag to Java doubleSided(boolean) and returns the wrapped builder.
		/// </summary>
		[global::Android.Runtime.Register ("doubleSided", "(Z)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetDoubleSided_ZHandler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? DoubleSided (bool doubleSided)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (doubleSided);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("doubleSided.(Z)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Lazily created delegate for flipUV(Z).
		/// </summary>
		static Delegate GetFlipUV_ZHandler ()
		{
			if (cb_flipUV_Z == null)
				cb_flipUV_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_FlipUV_Z);
			return cb_flipUV_Z;
		}

		static IntPtr n_FlipUV_Z (IntPtr jnienv, IntPtr native__this, bool flipUV)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FlipUV (flipUV));
			return __ret;
		}

		/// <summary>
		/// Forwards the flag to Java flipUV(boolean) and returns the wrapped builder.
		/// </summary>
		[global::Android.Runtime.Register ("flipUV", "(Z)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetFlipUV_ZHandler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? FlipUV (bool flipUV)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (flipUV);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("flipUV.(Z)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Calls the static Java init(). The connector string is empty, so unlike the instance
		/// methods there is no handler and no managed override path for it.
		/// </summary>
		[global::Android.Runtime.Register ("init", "()V", "")]
		public static unsafe void Init ()
		{
			try {
				// Goes through StaticMethods with no receiver and no arguments, matching the
				// signature ()V.
				_members.StaticMethods.InvokeVoidMethod ("init.()V", null);
			} finally {
			}
		}

		/// <summary>
		/// Getter for the interpolation callback. Its name carries an Invoke prefix, but it fills
		/// the cb_interpolation… slot.
		/// </summary>
		static Delegate GetInvokeInterpolation_Lcom_google_android_filament_filamat_MaterialBuilder_Interpolation_Handler ()
		{
			if (cb_interpolation_Lcom_google_android_filament_filamat_MaterialBuilder_Interpolation_ == null)
				cb_interpolation_Lcom_google_android_filament_filamat_MaterialBuilder_Interpolation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InvokeInterpolation_Lcom_google_android_filament_filamat_MaterialBuilder_Interpolation_);
			return cb_interpolation_Lcom_google_android_filament_filamat_MaterialBuilder_Interpolation_;
		}

		static IntPtr n_InvokeInterpolation_Lcom_google_android_filament_filamat_MaterialBuilder_Interpolation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interpolation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var interpolation = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Interpolation> (native_interpolation, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokeInterpolation (interpolation));
			return __ret;
		}

		/// <summary>
		/// The Java method is interpolation, as the Register attribute shows; on the managed side
		/// it is exposed as InvokeInterpolation.
		/// </summary>
		[global::Android.Runtime.Register ("interpolation", "(Lcom/google/android/filament/filamat/MaterialBuilder$Interpolation;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetInvokeInterpolation_Lcom_google_android_filament_filamat_MaterialBuilder_Interpolation_Handler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? InvokeInterpolation (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Interpolation? interpolation)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null interpolation is passed to Java as handle zero.
				__args [0] = new JniArgumentValue ((interpolation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) interpolation).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("interpolation.(Lcom/google/android/filament/filamat/MaterialBuilder$Interpolation;)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps interpolation reachable until Java has finished reading its handle.
				GC.KeepAlive (interpolation);
			}
		}

		/// <summary>
		/// Getter for maskThreshold(F). The _JniMarshal_PPF_L shape carries a float argument
		/// instead of a handle.
		/// </summary>
		static Delegate GetMaskThreshold_FHandler ()
		{
			if (cb_maskThreshold_F == null)
				cb_maskThreshold_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_MaskThreshold_F);
			return cb_maskThreshold_F;
		}

		/// <summary>
		/// The float is passed through unchanged from Java to MaskThreshold. There is no range
		/// check here, so any limits are enforced only on the Java side, if at all.
		/// </summary>
		static IntPtr n_MaskThreshold_F (IntPtr jnienv, IntPtr native__this, float threshold)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MaskThreshold (threshold));
			return __ret;
		}

		/// <summary>
		/// Calls Java maskThreshold(float). For example, MaskThreshold(0.4f) stores 0.4 in the
		/// single slot, calls "maskThreshold.(F)L…MaterialBuilder;", and wraps the builder that
		/// comes back.
		/// </summary>
		[global::Android.Runtime.Register ("maskThreshold", "(F)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetMaskThreshold_FHandler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder? MaskThreshold (float threshold)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (threshold);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("maskThreshold.(F)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Lazily created delegate for material(String), shaped like the other single-handle
		/// callbacks.
		/// </summary>
		static Delegate GetMaterial_Ljava_lang_String_Handler ()
		{
			if (cb_material_Ljava_lang_String_ == null)
				cb_material_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Material_Ljava_lang_String_);
			return cb_material_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java's material(String). It converts the Java string into a .NET string
		/// before calling the managed Material.
		/// </summary>
		static IntPtr n_Material_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_code)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string's characters into a managed string. DoNotTransfer leaves the
			// caller's reference unreleased.
			var code = JNIEnv.GetString (native_code, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Material (code));
			return __ret;
		}
	}
}
