/*
 * Binds the Java gltfio FilamentInstance class so C# code can read its animator, its asset, its
 * root entity and its entity list. Each getter calls the matching Java method through the shared
 * _members table, looked up by a "name.signature" id string. Each member also has a static n_
 * callback that Java can call to reach the managed member, which may be overridden. That callback
 * is reached through a delegate that is created lazily and then cached. The only state is the
 * static delegate caches and the peer member table.
 */
#nullable disable
#pragma warning disable 108
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Filament.Gltfio;

[global::Android.Runtime.Register ("com/google/android/filament/gltfio/FilamentInstance", DoNotGenerateAcw=true)]
public class FilamentInstance : global::Java.Lang.Object {

	static Delegate? cb_getAnimator;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate on first use and returns the same instance after that. There is no
	/// lock, so threads racing on the first call may each build one, and the last write is the one
	/// kept.
	/// </summary>
	static Delegate GetGetAnimatorHandler ()
	{
		if (cb_getAnimator is null)
			cb_getAnimator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnimator);
		return cb_getAnimator;
	}

	static nint n_GetAnimator (nint jnienv, nint native__this)
	{
		// DoNotTransfer is used because Java still owns the incoming this reference, so the
		// managed wrapper must not release it.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentInstance> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Turns the managed Animator result into a new local JNI reference, because Java expects a
		// handle as the return value.
		return JNIEnv.ToLocalJniHandle (__this.Animator);
	}
#pragma warning restore 0169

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
	/// Keyed by the Java class name, and every InvokeVirtual call below resolves its Java method
	/// through this instance.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/filament/gltfio/FilamentInstance", typeof (FilamentInstance));
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Used when the runtime wraps a Java object that already exists; transfer decides whether this
	/// wrapper takes ownership of javaReference.
	/// </summary>
	protected FilamentInstance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	public unsafe virtual global::Com.Google.Android.Filament.Gltfio.Animator? Animator {
		[global::Android.Runtime.Register ("getAnimator", "()Lcom/google/android/filament/gltfio/Animator;", "GetGetAnimatorHandler")]
		get {
			const string __id = "getAnimator.()Lcom/google/android/filament/gltfio/Animator;";
			try {
				// Virtual dispatch runs the Java-side override, and the null argument list matches
				// the empty "()" signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the local reference returned by the
				// call, so that reference is not leaked.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.Animator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	static Delegate? cb_getAsset;
#pragma warning disable 0169
	static Delegate GetGetAssetHandler ()
	{
		if (cb_getAsset is null)
			cb_getAsset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAsset);
		return cb_getAsset;
	}

	static nint n_GetAsset (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentInstance> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Same handle conversion as the animator callback, applied to the FilamentAsset result.
		return JNIEnv.ToLocalJniHandle (__this.Asset);
	}
#pragma warning restore 0169

	public unsafe virtual global::Com.Google.Android.Filament.Gltfio.FilamentAsset? Asset {
		[global::Android.Runtime.Register ("getAsset", "()Lcom/google/android/filament/gltfio/FilamentAsset;", "GetGetAssetHandler")]
		get {
			const string __id = "getAsset.()Lcom/google/android/filament/gltfio/FilamentAsset;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentAsset> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	static Delegate? cb_getRoot;
#pragma warning disable 0169
	static Delegate GetGetRootHandler ()
	{
		if (cb_getRoot is null)
			cb_getRoot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRoot);
		return cb_getRoot;
	}

	static int n_GetRoot (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentInstance> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Returns the int directly, because the "()I" signature returns a primitive with no
		// reference to manage.
		return __this.Root;
	}
#pragma warning restore 0169

	public unsafe virtual int Root {
		[global::Android.Runtime.Register ("getRoot", "()I", "GetGetRootHandler")]
		get {
			const string __id = "getRoot.()I";
			try {
				// Primitive return, so unlike the object getters there is no handle to wrap or
				// release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	static Delegate? cb_getEntities;
#pragma warning disable 0169
	static Delegate GetGetEntitiesHandler ()
	{
		if (cb_getEntities is null)
			cb_getEntities = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEntities);
		return cb_getEntities;
	}

	static nint n_GetEntities (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.FilamentInstance> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Copies the managed int array into a new Java int array for the caller.
		return JNIEnv.NewArray (__this.GetEntities ());
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("getEntities", "()[I", "GetGetEntitiesHandler")]
	public unsafe virtual int[]? GetEntities ()
	{
		const string __id = "getEntities.()[I";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies the returned Java int[] into a managed int array and releases the local
			// reference that Java returned.
			return (int[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		} finally {
		}
	}

}
