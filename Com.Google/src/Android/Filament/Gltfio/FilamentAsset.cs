/*
 * Wraps a Java gltfio FilamentAsset object so managed code can call its methods through JNI, and
 * so Java can reach managed overrides of those methods. Every Java-mapped member has two halves. A
 * public virtual wrapper finds the Java method by a name-plus-signature key in the shared static
 * _members table and converts arguments and results between managed and JNI forms. A static n_
 * callback, reached through a lazily built delegate that the Register attribute names, handles
 * calls from Java into managed code. Entity values cross as plain ints, and text and lists cross
 * as Java strings and arrays that are copied into new managed objects.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Filament.Gltfio
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.filament.gltfio']/class[@name='FilamentAsset']"
	[global::Android.Runtime.Register ("com/google/android/filament/gltfio/FilamentAsset", DoNotGenerateAcw=true)]
	public class FilamentAsset : global::Java.Lang.Object
	{
		/// <summary>
		/// One table per class, shared by all instances: it holds the Java class reference and
		/// caches method IDs keyed by the __id strings used below, so each JNI method lookup
		/// happens once per key rather than once per call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/filament/gltfio/FilamentAsset", typeof (FilamentAsset));

		/// <summary>
		/// Raw JNI handle of the Java class. It is read from the same peer table as ThresholdClass,
		/// so both always name the same Java class.
		/// </summary>
		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor adopts an existing Java reference. transfer tells the base whether
		/// to take ownership of that handle (for example TransferLocalRef) or to leave it with the
		/// caller (DoNotTransfer). Instances therefore always wrap an object that already exists on
		/// the Java side.
		/// </summary>
		protected FilamentAsset (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached marshalling delegate for the getAnimator callback. It stays null until Java first
		/// asks for the handler, and after that it is reused.
		/// </summary>
		static Delegate? cb_getAnimator;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Animator getter. The runtime calls it when
		/// registering native methods for a managed subclass, and the delegate wraps n_GetAnimator
		/// so that managed exceptions are marshalled back to Java instead of crossing the JNI
		/// boundary raw.
		/// </summary>
		static Delegate? GetGetAnimatorHandler ()
		{
			if (cb_getAnimator is null)
				cb_getAnimator = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAnimator));
			return cb_getAnimator;
		}

		static nint n_GetAnimator (nint jnienv, nint native__this)
		{
			// The incoming this-handle belongs to the Java caller's frame, so DoNotTransfer is
			// used: the lookup must not delete a reference it does not own.
			global::Com.Google.Android.Filament.Gltfio.FilamentAsset __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result becomes a new local reference that Java receives as the method's
			// return value. A null Animator yields a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.Animator);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Google.Android.Filament.Gltfio.Animator? Animator {
			[global::Android.Runtime.Register ("getAnimator", "()Lcom/google/android/filament/gltfio/Animator;", "GetGetAnimatorHandler")]
			get {
				const string __id = "getAnimator.()Lcom/google/android/filament/gltfio/Animator;";
				try {
					// A null argument pointer is passed because getAnimator takes no parameters.
					// The returned JNI reference is still a local reference owned by this frame.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetObject take over and release the local reference.
					// It returns an existing managed peer if one is registered for the Java
					// object, or otherwise builds a new Animator wrapper around it.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.Animator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getRoot;
#pragma warning disable 0169
		static Delegate? GetGetRootHandler ()
		{
			if (cb_getRoot is null)
				cb_getRoot = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetRoot));
			return cb_getRoot;
		}

		static int n_GetRoot (nint jnienv, nint native__this)
		{
			global::Com.Google.Android.Filament.Gltfio.FilamentAsset __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Root is returned directly as an int, because primitives need no reference handling
			// in either direction.
			return __this.Root;
		}
#pragma warning restore 0169

		public virtual unsafe int Root {
			[global::Android.Runtime.Register ("getRoot", "()I", "GetGetRootHandler")]
			get {
				const string __id = "getRoot.()I";
				try {
					// The "()I" signature in the key must match the Java method exactly; a
					// mismatch makes the method-ID lookup fail when this getter is first read.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_applyMaterialVariant_I;
#pragma warning disable 0169
		static Delegate? GetApplyMaterialVariant_IHandler ()
		{
			if (cb_applyMaterialVariant_I is null)
				cb_applyMaterialVariant_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_ApplyMaterialVariant_I));
			return cb_applyMaterialVariant_I;
		}

		/// <summary>
		/// The int argument arrives already unboxed from JNI, so the callback only has to resolve
		/// the peer and forward the call.
		/// </summary>
		static void n_ApplyMaterialVariant_I (nint jnienv, nint native__this, int variantIndex)
		{
			global::Com.Google.Android.Filament.Gltfio.FilamentAsset __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ApplyMaterialVariant (variantIndex);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("applyMaterialVariant", "(I)V", "GetApplyMaterialVariant_IHandler")]
		public virtual unsafe void ApplyMaterialVariant (int variantIndex)
		{
			const string __id = "applyMaterialVariant.(I)V";
			try {
				// One stack slot per Java parameter. The buffer lives only for this call, so there
				// is nothing to free afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// variantIndex is passed through unchanged, and this wrapper does no range check
				// on it; whatever happens for an out-of-range index is decided on the Java side.
				__args [0] = new JniArgumentValue (variantIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_getCameraEntities;
#pragma warning disable 0169
		static Delegate? GetGetCameraEntitiesHandler ()
		{
			if (cb_getCameraEntities is null)
				cb_getCameraEntities = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCameraEntities));
			return cb_getCameraEntities;
		}

		static nint n_GetCameraEntities (nint jnienv, nint native__this)
		{
			global::Com.Google.Android.Filament.Gltfio.FilamentAsset __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed int array into a new Java int[] local reference. Java
			// sees a snapshot, so later changes to the managed array do not reach it.
			return JNIEnv.NewArray (__this.GetCameraEntities ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getCameraEntities", "()[I", "GetGetCameraEntitiesHandler")]
		public virtual unsafe int[]? GetCameraEntities ()
		{
			const string __id = "getCameraEntities.()[I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java int[] element by element into a new managed int[] and
				// releases the local reference. A Java null result comes back as a null array
				// rather than an empty one.
				return (int[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		static Delegate? cb_getEntities;
#pragma warning disable 0169
		static Delegate? GetGetEntitiesHandler ()
		{
			if (cb_getEntities is null)
				cb_getEntities = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEntities));
			return cb_getEntities;
		}

		static nint n_GetEntities (nint jnienv, nint native__this)
		{
			global::Com.Google.Android.Filament.Gltfio.FilamentAsset __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetEntities ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getEntities", "()[I", "GetGetEntitiesHandler")]
		public virtual unsafe int[]? GetEntities ()
		{
			const string __id = "getEntities.()[I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same copy-out path as GetCameraEntities. The caller owns the returned managed
				// array, and changing it has no effect on the Java side.
				return (int[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		static Delegate? cb_getEntitiesByName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate? GetGetEntitiesByName_Ljava_lang_String_Handler ()
		{
			if (cb_getEntitiesByName_Ljava_lang_String_ is null)
				cb_getEntitiesByName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetEntitiesByName_Ljava_lang_String_));
			return cb_getEntitiesByName_Ljava_lang_String_;
		}

		static nint n_GetEntitiesByName_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_name)
		{
			global::Com.Google.Android.Filament.Gltfio.FilamentAsset __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The name handle is borrowed from the Java caller, so it is read into a managed
			// string without deleting it. A null Java string becomes a null managed string.
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted into a Java array before returning, and the __ret
			// local holds that new local handle until it is passed back.
			var __ret = JNIEnv.NewArray (__this.GetEntitiesByName (name));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getEntitiesByName", "(Ljava/lang/String;)[I", "GetGetEntitiesByName_Ljava_lang_String_Handler")]
		public virtual unsafe int[]? GetEntitiesByName (string? name)
		{
			// NewString allocates a Java string local reference, which is why the finally block
			// must delete it. A long-running thread that skipped the delete would keep growing the
			// JNI local reference table on every call.
			IntPtr native_name = JNIEnv.NewString (name);
			const string __id = "getEntitiesByName.(Ljava/lang/String;)[I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The name string stays alive during the call because its local reference is not
				// deleted until the finally block, after GetArray has already copied the result.
				return (int[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				// This runs even when the Java call throws, so exactly one local reference is
				// created and exactly one is deleted per call.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static Delegate? cb_getEntitiesByPrefix_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate? GetGetEntitiesByPrefix_Ljava_lang_String_Handler ()
		{
			if (cb_getEntitiesByPrefix_Ljava_lang_String_ is null)
				cb_getEntitiesByPrefix_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetEntitiesByPrefix_Ljava_lang_String_));
			return cb_getEntitiesByPrefix_Ljava_lang_String_;
		}

		static nint n_GetEntitiesByPrefix_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_prefix)
		{
			global::Com.Google.Android.Filament.Gltfio.FilamentAsset __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same borrowed-handle handling as the name callback: the prefix is read without
			// taking ownership.
			string? prefix = JNIEnv.GetString (native_prefix, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.GetEntitiesByPrefix (prefix));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getEntitiesByPrefix", "(Ljava/lang/String;)[I", "GetGetEntitiesByPrefix_Ljava_lang_String_Handler")]
		public virtual unsafe int[]? GetEntitiesByPrefix (string? prefix)
		{
			// The prefix goes through the same create, call, delete pattern as GetEntitiesByName,
			// with its own cached method key.
			IntPtr native_prefix = JNIEnv.NewString (prefix);
			const string __id = "getEntitiesByPrefix.(Ljava/lang/String;)[I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_prefix);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (int[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				// The delete happens after the result array has been copied out, so the ordering
				// inside the try block is what makes it safe to release the prefix here.
				JNIEnv.DeleteLocalRef (native_prefix);
			}
		}

		static Delegate? cb_getExtras_I;
#pragma warning disable 0169
		static Delegate? GetGetExtras_IHandler ()
		{
			if (cb_getExtras_I is null)
				cb_getExtras_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetExtras_I));
			return cb_getExtras_I;
		}

		static nint n_GetExtras_I (nint jnienv, nint native__this, int entity)
		{
			global::Com.Google.Android.Filament.Gltfio.FilamentAsset __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string returned by the override becomes a new Java string local
			// reference for the caller. A null result becomes a zero handle.
			return JNIEnv.NewString (__this.GetExtras (entity));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getExtras", "(I)Ljava/lang/String;", "GetGetExtras_IHandler")]
		public virtual unsafe string? GetExtras (int entity)
		{
			const string __id = "getExtras.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (entity);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java string is copied into a managed string, and TransferLocalRef frees the
				// Java reference afterwards. A null Java result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_getFirstEntityByName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate? GetGetFirstEntityByName_Ljava_lang_String_Handler ()
		{
			if (cb_getFirstEntityByName_Ljava_lang_String_ is null)
				cb_getFirstEntityByName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_GetFirstEntityByName_Ljava_lang_String_));
			return cb_getFirstEntityByName_Ljava_lang_String_;
		}

		/// <summary>
		/// This callback returns a plain int, so only the name string needs conversion and nothing
		/// has to be copied back.
		/// </summary>
		static int n_GetFirstEntityByName_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_name)
		{
			global::Com.Google.Android.Filament.Gltfio.FilamentAsset __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetFirstEntityByName (name);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getFirstEntityByName", "(Ljava/lang/String;)I", "GetGetFirstEntityByName_Ljava_lang_String_Handler")]
		public virtual unsafe int GetFirstEntityByName (string? name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			const string __id = "getFirstEntityByName.(Ljava/lang/String;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The int result is held in __rm so that the finally block can release the name
				// string before the method returns.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Only the argument reference is deleted; the int result involves no JNI
				// reference.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static Delegate? cb_getLightEntities;
#pragma warning disable 0169
		static Delegate? GetGetLightEntitiesHandler ()
		{
			if (cb_getLightEntities is null)
				cb_getLightEntities = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLightEntities));
			return cb_getLightEntities;
		}

		static nint n_GetLightEntities (nint jnienv, nint native__this)
		{
			global::Com.Google.Android.Filament.Gltfio.FilamentAsset __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same snapshot conversion as the other entity-list callbacks: a fresh Java int[]
			// built from the managed result.
			return JNIEnv.NewArray (__this.GetLightEntities ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getLightEntities", "()[I", "GetGetLightEntitiesHandler")]
		public virtual unsafe int[]? GetLightEntities ()
		{
			const string __id = "getLightEntities.()[I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java array is copied into a new managed int[], and the local reference is
				// released after the copy.
				return (int[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		static Delegate? cb_getMaterialVariantNames;
#pragma warning disable 0169
		static Delegate? GetGetMaterialVariantNamesHandler ()
		{
			if (cb_getMaterialVariantNames is null)
				cb_getMaterialVariantNames = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMaterialVariantNames));
			return cb_getMaterialVariantNames;
		}

		static nint n_GetMaterialVariantNames (nint jnienv, nint native__this)
		{
			global::Com.Google.Android.Filament.Gltfio.FilamentAsset __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// For a string array, NewArray builds a Java String[] and creates a Java string for
			// each element.
			return JNIEnv.NewArray (__this.GetMaterialVariantNames ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getMaterialVariantNames", "()[Ljava/lang/String;", "GetGetMaterialVariantNamesHandler")]
		public virtual unsafe string[]? GetMaterialVariantNames ()
		{
			const string __id = "getMaterialVariantNames.()[Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// typeof(string) makes GetArray turn each Java element into a managed string, so a
				// Java String[] of length 3 becomes a managed string[] of length 3. The same copy
				// is used for the other string-array getters.
				return (string[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		static Delegate? cb_getMorphTargetNames_I;
#pragma warning disable 0169
		static Delegate? GetGetMorphTargetNames_IHandler ()
		{
			if (cb_getMorphTargetNames_I is null)
				cb_getMorphTargetNames_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetMorphTargetNames_I));
			return cb_getMorphTargetNames_I;
		}

		/// <summary>
		/// The entity int is forwarded unchanged, and the managed string array is converted back
		/// into a Java String[].
		/// </summary>
		static nint n_GetMorphTargetNames_I (nint jnienv, nint native__this, int entity)
		{
			global::Com.Google.Android.Filament.Gltfio.FilamentAsset __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetMorphTargetNames (entity));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getMorphTargetNames", "(I)[Ljava/lang/String;", "GetGetMorphTargetNames_IHandler")]
		public virtual unsafe string[]? GetMorphTargetNames (int entity)
		{
			const string __id = "getMorphTargetNames.(I)[Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (entity);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Every element of the Java result is copied into managed memory before the
				// array's local reference is freed.
				return (string[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		static Delegate? cb_getName_I;
#pragma warning disable 0169
		static Delegate? GetGetName_IHandler ()
		{
			if (cb_getName_I is null)
				cb_getName_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetName_I));
			return cb_getName_I;
		}

		static nint n_GetName_I (nint jnienv, nint native__this, int entity)
		{
			global::Com.Google.Android.Filament.Gltfio.FilamentAsset __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString builds the Java return value from the override's result. Java receives a
			// new local reference that it then owns.
			return JNIEnv.NewString (__this.GetName (entity));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getName", "(I)Ljava/lang/String;", "GetGetName_IHandler")]
		public virtual unsafe string? GetName (int entity)
		{
			const string __id = "getName.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (entity);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The name comes back as a managed copy, so the Java string's local reference can
				// be freed immediately.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_getResourceUris;
#pragma warning disable 0169
		static Delegate? GetGetResourceUrisHandler ()
		{
			if (cb_getResourceUris is null)
				cb_getResourceUris = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetResourceUris));
			return cb_getResourceUris;
		}

		static nint n_GetResourceUris (nint jnienv, nint native__this)
		{
			global::Com.Google.Android.Filament.Gltfio.FilamentAsset __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The resource list is returned to Java as a newly allocated String[] built from the
			// managed override's result.
			return JNIEnv.NewArray (__this.GetResourceUris ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getResourceUris", "()[Ljava/lang/String;", "GetGetResourceUrisHandler")]
		public virtual unsafe string[]? GetResourceUris ()
		{
			const string __id = "getResourceUris.()[Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same element-wise copy as GetMaterialVariantNames, but with its own cached
				// method key.
				return (string[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		static Delegate? cb_popRenderable;
#pragma warning disable 0169
		static Delegate? GetPopRenderableHandler ()
		{
			if (cb_popRenderable is null)
				cb_popRenderable = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_PopRenderable));
			return cb_popRenderable;
		}

		static int n_PopRenderable (nint jnienv, nint native__this)
		{
			global::Com.Google.Android.Filament.Gltfio.FilamentAsset __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int returned by the managed override goes straight back to Java as the method
			// result.
			return __this.PopRenderable ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("popRenderable", "()I", "GetPopRenderableHandler")]
		public virtual unsafe int PopRenderable ()
		{
			const string __id = "popRenderable.()I";
			try {
				// The call takes no arguments, so no JNI buffer or references are needed, and the
				// int result is returned as-is.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_popRenderables_arrayI;
#pragma warning disable 0169
		static Delegate? GetPopRenderables_arrayIHandler ()
		{
			if (cb_popRenderables_arrayI is null)
				cb_popRenderables_arrayI = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_PopRenderables_arrayI));
			return cb_popRenderables_arrayI;
		}

		/// <summary>
		/// A callback whose array argument doubles as output: Java passes in an int[], and whatever
		/// the managed override writes into it has to reach the Java array before the callback
		/// returns.
		/// </summary>
		static int n_PopRenderables_arrayI (nint jnienv, nint native__this, nint native_entities)
		{
			global::Com.Google.Android.Filament.Gltfio.FilamentAsset __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is copied into a temporary managed array. The Java handle is
			// borrowed, so it stays with the Java caller.
			int[]? entities = (int[]?) JNIEnv.GetArray (native_entities, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.PopRenderables (entities);
			// After the override runs, the managed contents are copied back into the caller's Java
			// array. Without this step, values written by a managed override would be lost,
			// because the override only saw the copy.
			if (entities != null)
				JNIEnv.CopyArray (entities, native_entities);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("popRenderables", "([I)I", "GetPopRenderables_arrayIHandler")]
		public virtual unsafe int PopRenderables (int[]? entities)
		{
			// The managed array is copied into a new Java int[] of the same length. A 4-element
			// array produces a 4-element Java array holding the same four values.
			IntPtr native_entities = JNIEnv.NewArray (entities);
			const string __id = "popRenderables.([I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_entities);
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Runs after the Java call, so that anything Java wrote into its array is visible.
				// When entities is null, there is no managed array to copy back into.
				if (entities != null) {
					// This copy-back is what turns the parameter into an output: values Java
					// placed in the Java array overwrite the caller's managed elements in place,
					// index by index.
					JNIEnv.CopyArray (native_entities, entities);
					// The local reference is deleted only after the copy-back, because deleting it
					// first would leave CopyArray without a valid source.
					JNIEnv.DeleteLocalRef (native_entities);
				}
				// Keeps the managed array reachable until the copy-back has finished, so it cannot
				// be collected while Java data is still being written into it.
				GC.KeepAlive (entities);
			}
		}

		static Delegate? cb_releaseSourceData;
#pragma warning disable 0169
		static Delegate? GetReleaseSourceDataHandler ()
		{
			if (cb_releaseSourceData is null)
				cb_releaseSourceData = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ReleaseSourceData));
			return cb_releaseSourceData;
		}

		static void n_ReleaseSourceData (nint jnienv, nint native__this)
		{
			global::Com.Google.Android.Filament.Gltfio.FilamentAsset __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No arguments or result are involved, so the callback only has to resolve the peer
			// and forward the call.
			__this.ReleaseSourceData ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("releaseSourceData", "()V", "GetReleaseSourceDataHandler")]
		public virtual unsafe void ReleaseSourceData ()
		{
			const string __id = "releaseSourceData.()V";
			try {
				// A void call with a null argument pointer. Any Java exception raised here
				// surfaces as a managed exception from this call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
