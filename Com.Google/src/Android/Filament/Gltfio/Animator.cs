/*
 * Lets managed code drive a Java Animator object: read how many animations it has, their names and
 * durations, apply one animation at a given time, and update bone matrices. Each public member
 * packs its arguments into JNI values and invokes the Java method of the same name through the
 * shared _members table, which is keyed by a name.signature string. In the other direction, each
 * member has a static n_ callback and a lazily cached delegate, named in its Register attribute.
 * Through these, a call from Java reaches the virtual managed member, so an override in a managed
 * subclass runs.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Google.Android.Filament.Gltfio;

namespace Com.Google.Android.Filament.Gltfio {
	[global::Android.Runtime.Register ("com/google/android/filament/gltfio/Animator", DoNotGenerateAcw=true)]
	public partial class Animator : global::Java.Lang.Object {
		/// <summary>
		/// Binds the Java class name to this managed type; every member below looks up its Java
		/// method through it with a string such as getAnimationCount.()I.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/filament/gltfio/Animator", typeof (Animator));

		/// <summary>
		/// Handle of the Java class reference held by _members, for other bindings in the assembly;
		/// it hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class the same lookup table the members use, so its machinery
			// resolves methods against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the same handle as class_ref, so the runtime and this class's members target
			// one Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with _members, which is Animator itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper adopts the given JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected Animator (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for Java calls to getAnimationCount; null until the handler below first
		/// runs, then reused.
		/// </summary>
		static Delegate? cb_getAnimationCount;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third argument of the Register attribute on AnimationCount;
		/// builds the delegate once and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetAnimationCountHandler ()
		{
			if (cb_getAnimationCount is not null)
				return cb_getAnimationCount;
			cb_getAnimationCount = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAnimationCount);
			return cb_getAnimationCount;
		}

		/// <summary>
		/// Runs when Java calls getAnimationCount on an object backed by a managed peer; jnienv and
		/// native__this are raw JNI pointers.
		/// </summary>
		static int n_GetAnimationCount (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java this without taking its reference, which
			// stays with the Java caller; the ! asserts a wrapper exists.
			Com.Google.Android.Filament.Gltfio.Animator __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Filament.Gltfio.Animator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual property, so a managed override answers the Java call.
			return __this.AnimationCount;
		}
#pragma warning restore 0169

		public virtual unsafe int AnimationCount
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.gltfio']/class[@name='Animator']/method[@name='getAnimationCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAnimationCount", "()I", "GetGetAnimationCountHandler")]
			get {
				const string __id = "getAnimationCount.()I";
				try {
					// The argument list is null because the signature takes none; the int is
					// returned as received.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same caching and dispatch pattern as above, for applyAnimation.
		/// </summary>
		static Delegate? cb_applyAnimation_IF;
#pragma warning disable 0169
		static Delegate GetApplyAnimation_IFHandler ()
		{
			if (cb_applyAnimation_IF is not null)
				return cb_applyAnimation_IF;
			cb_applyAnimation_IF = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIF_V) n_ApplyAnimation_IF);
			return cb_applyAnimation_IF;
		}

		static void n_ApplyAnimation_IF (IntPtr jnienv, IntPtr native__this, int animationIndex, float time)
		{
			Com.Google.Android.Filament.Gltfio.Animator __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Filament.Gltfio.Animator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Both values are forwarded unchanged to the virtual method.
			__this.ApplyAnimation (animationIndex, time);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.gltfio']/class[@name='Animator']/method[@name='applyAnimation' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("applyAnimation", "(IF)V", "GetApplyAnimation_IFHandler")]
		public virtual unsafe void ApplyAnimation (int animationIndex, float time)
		{
			// Descriptor (IF)V means an int then a float, with no result; the slots below must
			// follow that order, so slot 0 holds animationIndex and slot 1 holds time.
			const string __id = "applyAnimation.(IF)V";
			try {
				// Two stack slots, one per parameter, with no heap allocation; the count must
				// match the descriptor.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (animationIndex);
				__args [1] = new JniArgumentValue (time);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Same caching and dispatch pattern, for getAnimationDuration.
		/// </summary>
		static Delegate? cb_getAnimationDuration_I;
#pragma warning disable 0169
		static Delegate GetGetAnimationDuration_IHandler ()
		{
			if (cb_getAnimationDuration_I is not null)
				return cb_getAnimationDuration_I;
			cb_getAnimationDuration_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_F) n_GetAnimationDuration_I);
			return cb_getAnimationDuration_I;
		}

		static float n_GetAnimationDuration_I (IntPtr jnienv, IntPtr native__this, int animationIndex)
		{
			Com.Google.Android.Filament.Gltfio.Animator __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Filament.Gltfio.Animator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.GetAnimationDuration (animationIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.gltfio']/class[@name='Animator']/method[@name='getAnimationDuration' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getAnimationDuration", "(I)F", "GetGetAnimationDuration_IHandler")]
		public virtual unsafe float GetAnimationDuration (int animationIndex)
		{
			// Descriptor (I)F means one int in and a float out, returned as received.
			const string __id = "getAnimationDuration.(I)F";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (animationIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Same caching and dispatch pattern, for getAnimationName.
		/// </summary>
		static Delegate? cb_getAnimationName_I;
#pragma warning disable 0169
		static Delegate GetGetAnimationName_IHandler ()
		{
			if (cb_getAnimationName_I is not null)
				return cb_getAnimationName_I;
			cb_getAnimationName_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetAnimationName_I);
			return cb_getAnimationName_I;
		}

		static IntPtr n_GetAnimationName_I (IntPtr jnienv, IntPtr native__this, int animationIndex)
		{
			Com.Google.Android.Filament.Gltfio.Animator __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Filament.Gltfio.Animator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed string into a new Java string reference handed back to the Java
			// caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.GetAnimationName (animationIndex));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.gltfio']/class[@name='Animator']/method[@name='getAnimationName' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getAnimationName", "(I)Ljava/lang/String;", "GetGetAnimationName_IHandler")]
		public virtual unsafe string? GetAnimationName (int animationIndex)
		{
			const string __id = "getAnimationName.(I)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (animationIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the conversion release the Java local reference after
				// reading its text, so repeated calls do not pile up references.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same caching and dispatch pattern, for updateBoneMatrices, which takes no arguments and
		/// returns nothing.
		/// </summary>
		static Delegate? cb_updateBoneMatrices;
#pragma warning disable 0169
		static Delegate GetUpdateBoneMatricesHandler ()
		{
			if (cb_updateBoneMatrices is not null)
				return cb_updateBoneMatrices;
			cb_updateBoneMatrices = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateBoneMatrices);
			return cb_updateBoneMatrices;
		}

		static void n_UpdateBoneMatrices (IntPtr jnienv, IntPtr native__this)
		{
			Com.Google.Android.Filament.Gltfio.Animator __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Filament.Gltfio.Animator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateBoneMatrices ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.gltfio']/class[@name='Animator']/method[@name='updateBoneMatrices' and count(parameter)=0]"
		[global::Android.Runtime.Register ("updateBoneMatrices", "()V", "GetUpdateBoneMatricesHandler")]
		public virtual unsafe void UpdateBoneMatrices ()
		{
			const string __id = "updateBoneMatrices.()V";
			try {
				// The argument list is null to match the ()V descriptor.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
