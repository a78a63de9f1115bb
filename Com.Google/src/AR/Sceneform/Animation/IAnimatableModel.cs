/*
 * Binds the Java interface com.google.ar.sceneform.animation.AnimatableModel to .NET so managed
 * code can query and play a model's animations, and so a managed class can implement that
 * interface for Java callers. Calls run in two directions. A member with a body looks up its Java
 * method in the shared _members table by a name-and-signature string and invokes it virtually on
 * the object's Java peer. Each static n_ method is the entry Java uses to reach a managed
 * implementer: it resolves the peer to IAnimatableModel and forwards to the same member. The
 * Get...Handler methods build those entry delegates on first request and cache them in matching
 * static cb_ fields, while the Register attributes tie each Java method to its handler.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Com.Google.AR.Sceneform.Animation {
	/// <summary>
	/// Maps the interface to its Java type. When Java hands over an object with no managed
	/// implementer, the named invoker type wraps it. That invoker also holds the JNI handlers for
	/// the members below that are declared without a body.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/ar/sceneform/animation/AnimatableModel", "", "Com.Google.AR.Sceneform.Animation.IAnimatableModelInvoker")]
	public interface IAnimatableModel : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Every bodied member resolves its __id through this table, which is keyed by the Java
		/// class name and marked as an interface. Resolved method IDs are looked up here rather
		/// than being rebuilt for each call.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/animation/AnimatableModel", typeof (IAnimatableModel), true);

		/// <summary>
		/// Declared without a body, so the value comes from the implementing class, or from the
		/// invoker for a pure Java object. The "()I" descriptor in the attribute means the Java
		/// side returns an int.
		/// </summary>
		int AnimationCount {
			[global::Android.Runtime.Register ("getAnimationCount", "()I", "GetGetAnimationCountHandler:Com.Google.AR.Sceneform.Animation.IAnimatableModelInvoker, RenveRio.Mobile.Imagescanner.Binding")]
			get;
		}

		/// <summary>
		/// <para>Avoid calling this directly as it won't properly update the animator.</para>
		/// </summary>
		/// <returns>
		/// <para>True if the change was successfully applied, false if there was an error.</para>
		/// </returns>
		/// <param name="animation">The animation with the changes. Must contain valid data.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='AnimatableModel']/method[@name='applyAnimationChange' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.animation.ModelAnimation']]"
		[global::Android.Runtime.Register ("applyAnimationChange", "(Lcom/google/ar/sceneform/animation/ModelAnimation;)Z", "GetApplyAnimationChange_Lcom_google_ar_sceneform_animation_ModelAnimation_Handler:Com.Google.AR.Sceneform.Animation.IAnimatableModelInvoker, RenveRio.Mobile.Imagescanner.Binding")]
		bool ApplyAnimationChange (global::Com.Google.AR.Sceneform.Animation.ModelAnimation animation);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='AnimatableModel']/method[@name='getAnimation' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getAnimation", "(I)Lcom/google/ar/sceneform/animation/ModelAnimation;", "GetGetAnimation_IHandler:Com.Google.AR.Sceneform.Animation.IAnimatableModelInvoker, RenveRio.Mobile.Imagescanner.Binding")]
		global::Com.Google.AR.Sceneform.Animation.ModelAnimation? GetAnimation (int index);

		/// <summary>
		/// Cached JNI callback for getAnimationNames. It stays null until
		/// GetGetAnimationNamesHandler first runs.
		/// </summary>
		private static Delegate? cb_getAnimationNames;

		/// <summary>
		/// Named by the Register attribute on AnimationNames, so the runtime asks for it when it
		/// registers a managed implementer's native methods. The delegate wrapping
		/// n_GetAnimationNames is built once, then reused.
		/// </summary>
		private static Delegate GetGetAnimationNamesHandler ()
		{
			if (cb_getAnimationNames == null)
				cb_getAnimationNames = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAnimationNames));
			return cb_getAnimationNames;
		}

		/// <summary>
		/// Runs when Java calls getAnimationNames on an object implemented in .NET. The Java
		/// reference is resolved without taking ownership, so the caller's reference stays valid.
		/// The managed list is then converted into a new java.util.List local reference, which Java
		/// receives.
		/// </summary>
		private static IntPtr n_GetAnimationNames (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IAnimatableModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.AnimationNames);
		}

		global::System.Collections.Generic.IList<string> AnimationNames {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='AnimatableModel']/method[@name='getAnimationNames' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAnimationNames", "()Ljava/util/List;", "GetGetAnimationNamesHandler:Com.Google.AR.Sceneform.Animation.IAnimatableModel, RenveRio.Mobile.Imagescanner.Binding")]
			get {
				// The text after the dot is the JNI descriptor: no arguments, returning
				// java.util.List. It must match the Java method exactly, or the lookup in _members
				// fails when the property is first read.
				const string __id = "getAnimationNames.()Ljava/util/List;";
				try {
					// With no arguments, null stands in for the argument pointer. The call yields
					// a local reference that the next line hands over.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the JavaList wrapper ownership of the returned local
					// reference, so it must not be deleted here as well.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached JNI callback for hasAnimations. It is filled on the first call to
		/// GetHasAnimationsHandler.
		/// </summary>
		private static Delegate? cb_hasAnimations;

		private static Delegate GetHasAnimationsHandler ()
		{
			if (cb_hasAnimations == null)
				cb_hasAnimations = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_HasAnimations));
			return cb_hasAnimations;
		}

		/// <summary>
		/// Java's hasAnimations entry for managed implementers. A bool needs no handle conversion
		/// and goes back to Java as is.
		/// </summary>
		private static bool n_HasAnimations (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IAnimatableModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasAnimations;
		}

		bool HasAnimations {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='AnimatableModel']/method[@name='hasAnimations' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasAnimations", "()Z", "GetHasAnimationsHandler:Com.Google.AR.Sceneform.Animation.IAnimatableModel, RenveRio.Mobile.Imagescanner.Binding")]
			get {
				const string __id = "hasAnimations.()Z";
				try {
					// InvokeVirtualBooleanMethod returns the Java boolean as a bool, so no
					// reference needs releasing afterwards.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached JNI callback for animate(boolean), which is separate from the three array
		/// overloads that share the Java name.
		/// </summary>
		private static Delegate? cb_animate_Z;

		private static Delegate GetAnimate_ZHandler ()
		{
			if (cb_animate_Z == null)
				cb_animate_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_Animate_Z));
			return cb_animate_Z;
		}

		/// <summary>
		/// Java's animate(boolean) entry. The repeat flag arrives as a bool. The ObjectAnimator
		/// returned by the managed implementation goes back to Java as a new local reference.
		/// </summary>
		private static IntPtr n_Animate_Z (IntPtr jnienv, IntPtr native__this, bool repeat)
		{
			var __this = global::Java.Lang.Object.GetObject<IAnimatableModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Animate (repeat));
		}

		/// <summary>
		/// <para>Creates an object animator for playing all animation sets from a model together, in sequence.</para>
		/// </summary>
		/// <returns>
		/// <para>ObjectAnimator for playing all animations sequentially.</para>
		/// </returns>
		/// <param name="repeat">Indicates if the animation should repeat indefinitely.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='AnimatableModel']/method[@name='animate' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("animate", "(Z)Landroid/animation/ObjectAnimator;", "GetAnimate_ZHandler:Com.Google.AR.Sceneform.Animation.IAnimatableModel, RenveRio.Mobile.Imagescanner.Binding")]
		unsafe global::Android.Animation.ObjectAnimator? Animate (bool repeat)
		{
			// Four Animate overloads share the Java name animate and differ only in this
			// descriptor; (Z) selects the boolean one. For example, Animate(true) from C# reaches
			// this method, Animate(0, 2) binds to the int[] overload, and Animate("Walk") binds to
			// the string[] overload.
			const string __id = "animate.(Z)Landroid/animation/ObjectAnimator;";
			try {
				// One stack slot holds the single JNI argument. It lives only for this call, which
				// is enough because the Java method reads its arguments during the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (repeat);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the wrapper take over and release the returned local
				// reference. A Java null comes back as a null ObjectAnimator, which the nullable
				// return type allows.
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached JNI callback for the animate(ModelAnimation...) overload.
		/// </summary>
		private static Delegate? cb_animate_arrayLcom_google_ar_sceneform_animation_ModelAnimation_;

		private static Delegate GetAnimate_arrayLcom_google_ar_sceneform_animation_ModelAnimation_Handler ()
		{
			if (cb_animate_arrayLcom_google_ar_sceneform_animation_ModelAnimation_ == null)
				cb_animate_arrayLcom_google_ar_sceneform_animation_ModelAnimation_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Animate_arrayLcom_google_ar_sceneform_animation_ModelAnimation_));
			return cb_animate_arrayLcom_google_ar_sceneform_animation_ModelAnimation_;
		}

		/// <summary>
		/// Java's animate(ModelAnimation...) entry. The Java array is read into a managed
		/// ModelAnimation[] whose elements wrap the same Java objects, and then the managed
		/// implementation runs. Afterwards the managed array is written back over the Java array,
		/// so slot replacements made by the implementation reach the Java caller.
		/// </summary>
		private static IntPtr n_Animate_arrayLcom_google_ar_sceneform_animation_ModelAnimation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_animations)
		{
			var __this = global::Java.Lang.Object.GetObject<IAnimatableModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var animations = (global::Com.Google.AR.Sceneform.Animation.ModelAnimation[]?) JNIEnv.GetArray (native_animations, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.AR.Sceneform.Animation.ModelAnimation));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Animate (animations));
			// The copy-back is skipped when the managed array is null, since there is nothing to
			// write.
			if (animations != null)
				JNIEnv.CopyArray<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (animations, native_animations);
			return __ret;
		}

		/// <summary>
		/// <para>Creates an object animator playing all animation sets from the passed in animations.</para>
		/// </summary>
		/// <returns>
		/// <para>The animation object animator.</para>
		/// </returns>
		/// <param name="animations">The ModelAnimation's to play back to back.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='AnimatableModel']/method[@name='animate' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.animation.ModelAnimation...']]"
		[global::Android.Runtime.Register ("animate", "([Lcom/google/ar/sceneform/animation/ModelAnimation;)Landroid/animation/ObjectAnimator;", "GetAnimate_arrayLcom_google_ar_sceneform_animation_ModelAnimation_Handler:Com.Google.AR.Sceneform.Animation.IAnimatableModel, RenveRio.Mobile.Imagescanner.Binding")]
		unsafe global::Android.Animation.ObjectAnimator? Animate (params global::Com.Google.AR.Sceneform.Animation.ModelAnimation[]? animations)
		{
			const string __id = "animate.([Lcom/google/ar/sceneform/animation/ModelAnimation;)Landroid/animation/ObjectAnimator;";
			// The Java array of element peers is created before the try block, so its local
			// reference exists for both the call and the cleanup in finally.
			IntPtr native_animations = JNIEnv.NewArray<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (animations);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_animations);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Because this runs in finally, the copy-back happens even if the Java call
				// throws. Java-side changes are first written into the caller's params array, and
				// only then is the local reference deleted, because copying needs a valid handle.
				// Deleting it stops repeated calls from piling up references in the current JNI
				// frame. Both steps are skipped for a null array.
				if (animations != null) {
					JNIEnv.CopyArray<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (native_animations, animations);
					JNIEnv.DeleteLocalRef (native_animations);
				}
				// Keeps the managed array, and through it the element peers, reachable until the
				// Java call and the copy-back have finished.
				global::System.GC.KeepAlive (animations);
			}
		}

		/// <summary>
		/// Cached JNI callback for the animate(int...) overload.
		/// </summary>
		private static Delegate? cb_animate_arrayI;

		private static Delegate GetAnimate_arrayIHandler ()
		{
			if (cb_animate_arrayI == null)
				cb_animate_arrayI = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Animate_arrayI));
			return cb_animate_arrayI;
		}

		private static IntPtr n_Animate_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_animationIndexes)
		{
			var __this = global::Java.Lang.Object.GetObject<IAnimatableModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// For int[], the Java ints are copied into a new managed array. Changes the
			// implementation makes to that array reach Java only through the CopyArray below.
			var animationIndexes = (int[]?) JNIEnv.GetArray (native_animationIndexes, JniHandleOwnership.DoNotTransfer, typeof (int));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Animate (animationIndexes));
			if (animationIndexes != null)
				JNIEnv.CopyArray (animationIndexes, native_animationIndexes);
			return __ret;
		}

		/// <summary>
		/// <para>Creates an object animator playing all animation sets from the passed in animations.</para>
		/// </summary>
		/// <returns>
		/// <para>The animation object animator.</para>
		/// </returns>
		/// <param name="animationIndexes">The indices in the ModelData container to get the animations from in order.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='AnimatableModel']/method[@name='animate' and count(parameter)=1 and parameter[1][@type='int...']]"
		[global::Android.Runtime.Register ("animate", "([I)Landroid/animation/ObjectAnimator;", "GetAnimate_arrayIHandler:Com.Google.AR.Sceneform.Animation.IAnimatableModel, RenveRio.Mobile.Imagescanner.Binding")]
		unsafe global::Android.Animation.ObjectAnimator? Animate (params int[]? animationIndexes)
		{
			const string __id = "animate.([I)Landroid/animation/ObjectAnimator;";
			// For example, Animate(0, 2) builds a two-element Java int array holding 0 and 2, in
			// that order.
			IntPtr native_animationIndexes = JNIEnv.NewArray (animationIndexes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_animationIndexes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (animationIndexes != null) {
					// Same order as the ModelAnimation overload: values are copied back first,
					// then the reference is released.
					JNIEnv.CopyArray (native_animationIndexes, animationIndexes);
					JNIEnv.DeleteLocalRef (native_animationIndexes);
				}
				// Holds the managed int array until the finally block has finished with it.
				global::System.GC.KeepAlive (animationIndexes);
			}
		}

		/// <summary>
		/// Cached JNI callback for the animate(String...) overload.
		/// </summary>
		private static Delegate? cb_animate_arrayLjava_lang_String_;

		private static Delegate GetAnimate_arrayLjava_lang_String_Handler ()
		{
			if (cb_animate_arrayLjava_lang_String_ == null)
				cb_animate_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Animate_arrayLjava_lang_String_));
			return cb_animate_arrayLjava_lang_String_;
		}

		private static IntPtr n_Animate_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_animationNames)
		{
			var __this = global::Java.Lang.Object.GetObject<IAnimatableModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each Java String element becomes a .NET string. Strings cannot change, so the
			// copy-back below only matters if the implementation replaces array slots.
			var animationNames = (string[]?) JNIEnv.GetArray (native_animationNames, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Animate (animationNames));
			if (animationNames != null)
				JNIEnv.CopyArray (animationNames, native_animationNames);
			return __ret;
		}

		/// <summary>
		/// <para>Creates an object animator playing all animation sets from the passed in animations.</para>
		/// </summary>
		/// <returns>
		/// <para>The animation object animator.</para>
		/// </returns>
		/// <param name="animationNames">The animation names to play back in order.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='AnimatableModel']/method[@name='animate' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
		[global::Android.Runtime.Register ("animate", "([Ljava/lang/String;)Landroid/animation/ObjectAnimator;", "GetAnimate_arrayLjava_lang_String_Handler:Com.Google.AR.Sceneform.Animation.IAnimatableModel, RenveRio.Mobile.Imagescanner.Binding")]
		unsafe global::Android.Animation.ObjectAnimator? Animate (params string[]? animationNames)
		{
			const string __id = "animate.([Ljava/lang/String;)Landroid/animation/ObjectAnimator;";
			// Each .NET string becomes a java.lang.String element of a new Java array, whose local
			// reference is released in finally.
			IntPtr native_animationNames = JNIEnv.NewArray (animationNames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_animationNames);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (animationNames != null) {
					// Copies any replaced slots back into the caller's array, then frees the Java
					// array reference. Both steps are skipped when the caller passed null.
					JNIEnv.CopyArray (native_animationNames, animationNames);
					JNIEnv.DeleteLocalRef (native_animationNames);
				}
				global::System.GC.KeepAlive (animationNames);
			}
		}

		/// <summary>
		/// Cached JNI callback for getAnimation(String).
		/// </summary>
		private static Delegate? cb_getAnimation_Ljava_lang_String_;

		private static Delegate GetGetAnimation_Ljava_lang_String_Handler ()
		{
			if (cb_getAnimation_Ljava_lang_String_ == null)
				cb_getAnimation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetAnimation_Ljava_lang_String_));
			return cb_getAnimation_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's getAnimation(String) entry. The Java String is copied into a .NET string without
		/// taking the caller's reference, and the resulting ModelAnimation goes back as a new local
		/// reference.
		/// </summary>
		private static IntPtr n_GetAnimation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = global::Java.Lang.Object.GetObject<IAnimatableModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAnimation (name));
			return __ret;
		}

		/// <summary>
		/// <para>Getter.</para>
		/// </summary>
		/// <returns>
		/// <para>animation with name.</para>
		/// </returns>
		/// <param name="name">name of animation.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='AnimatableModel']/method[@name='getAnimation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getAnimation", "(Ljava/lang/String;)Lcom/google/ar/sceneform/animation/ModelAnimation;", "GetGetAnimation_Ljava_lang_String_Handler:Com.Google.AR.Sceneform.Animation.IAnimatableModel, RenveRio.Mobile.Imagescanner.Binding")]
		unsafe global::Com.Google.AR.Sceneform.Animation.ModelAnimation? GetAnimation (string? name)
		{
			const string __id = "getAnimation.(Ljava/lang/String;)Lcom/google/ar/sceneform/animation/ModelAnimation;";
			// NewString creates a local reference to a new Java String. The finally block deletes
			// it whether the call returns or throws, because the argument's reference stays owned
			// here.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is nullable here, unlike GetAnimationOrThrow, so a Java null simply
				// returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached JNI callback for getAnimationIndex(String).
		/// </summary>
		private static Delegate? cb_getAnimationIndex_Ljava_lang_String_;

		private static Delegate GetGetAnimationIndex_Ljava_lang_String_Handler ()
		{
			if (cb_getAnimationIndex_Ljava_lang_String_ == null)
				cb_getAnimationIndex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_GetAnimationIndex_Ljava_lang_String_));
			return cb_getAnimationIndex_Ljava_lang_String_;
		}

		private static int n_GetAnimationIndex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = global::Java.Lang.Object.GetObject<IAnimatableModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// The int index needs no marshaling and returns to Java unchanged.
			int __ret = __this.GetAnimationIndex (name);
			return __ret;
		}

		/// <summary>
		/// <para>Gets the animation index based onthe animation name.</para>
		/// </summary>
		/// <returns>
		/// <para>Animation index.</para>
		/// </returns>
		/// <param name="name">Animation name.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='AnimatableModel']/method[@name='getAnimationIndex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getAnimationIndex", "(Ljava/lang/String;)I", "GetGetAnimationIndex_Ljava_lang_String_Handler:Com.Google.AR.Sceneform.Animation.IAnimatableModel, RenveRio.Mobile.Imagescanner.Binding")]
		unsafe int GetAnimationIndex (string? name)
		{
			const string __id = "getAnimationIndex.(Ljava/lang/String;)I";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// InvokeVirtualInt32Method returns the Java int directly, so whatever Java yields
				// for a given name is passed through without translation.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Frees the argument string's local reference. Only the argument needs freeing
				// here, since an int result holds no reference.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached JNI callback for getAnimationName(int).
		/// </summary>
		private static Delegate? cb_getAnimationName_I;

		private static Delegate GetGetAnimationName_IHandler ()
		{
			if (cb_getAnimationName_I == null)
				cb_getAnimationName_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetAnimationName_I));
			return cb_getAnimationName_I;
		}

		private static IntPtr n_GetAnimationName_I (IntPtr jnienv, IntPtr native__this, int animationIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<IAnimatableModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed name is returned to Java as a new java.lang.String local reference.
			return JNIEnv.NewString (__this.GetAnimationName (animationIndex));
		}

		/// <summary>
		/// <para>Get the name of an animation by it's index.</para>
		/// </summary>
		/// <returns>
		/// <para>Animation name if found, throws if not found.</para>
		/// </returns>
		/// <param name="animationIndex">animation index.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='AnimatableModel']/method[@name='getAnimationName' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getAnimationName", "(I)Ljava/lang/String;", "GetGetAnimationName_IHandler:Com.Google.AR.Sceneform.Animation.IAnimatableModel, RenveRio.Mobile.Imagescanner.Binding")]
		unsafe string GetAnimationName (int animationIndex)
		{
			const string __id = "getAnimationName.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The index is passed as a JNI int with no range check on the managed side, so an
				// out-of-range index is handled entirely by the Java implementation.
				__args [0] = new JniArgumentValue (animationIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString with TransferLocalRef copies the returned Java String into a .NET
				// string and releases the reference. A Java exception thrown for the index
				// propagates out of the invoke call above, before this line.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Cached JNI callback for getAnimationOrThrow(String).
		/// </summary>
		private static Delegate? cb_getAnimationOrThrow_Ljava_lang_String_;

		private static Delegate GetGetAnimationOrThrow_Ljava_lang_String_Handler ()
		{
			if (cb_getAnimationOrThrow_Ljava_lang_String_ == null)
				cb_getAnimationOrThrow_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetAnimationOrThrow_Ljava_lang_String_));
			return cb_getAnimationOrThrow_Ljava_lang_String_;
		}

		private static IntPtr n_GetAnimationOrThrow_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = global::Java.Lang.Object.GetObject<IAnimatableModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted to a local reference, just as getAnimation(String)
			// does, though this variant's managed signature is non-nullable.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAnimationOrThrow (name));
			return __ret;
		}

		/// <summary>
		/// <para>Getter.</para>
		/// </summary>
		/// <returns>
		/// <para>Animation with name.</para>
		/// </returns>
		/// <param name="name">Animation name.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='AnimatableModel']/method[@name='getAnimationOrThrow' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getAnimationOrThrow", "(Ljava/lang/String;)Lcom/google/ar/sceneform/animation/ModelAnimation;", "GetGetAnimationOrThrow_Ljava_lang_String_Handler:Com.Google.AR.Sceneform.Animation.IAnimatableModel, RenveRio.Mobile.Imagescanner.Binding")]
		unsafe global::Com.Google.AR.Sceneform.Animation.ModelAnimation GetAnimationOrThrow (string? name)
		{
			const string __id = "getAnimationOrThrow.(Ljava/lang/String;)Lcom/google/ar/sceneform/animation/ModelAnimation;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The null-forgiving operator matches the non-nullable return type; nothing on the
				// managed side checks the handle.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the argument string even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached JNI callback for onModelAnimationChanged.
		/// </summary>
		private static Delegate? cb_onModelAnimationChanged_Lcom_google_ar_sceneform_animation_ModelAnimation_;

		private static Delegate GetOnModelAnimationChanged_Lcom_google_ar_sceneform_animation_ModelAnimation_Handler ()
		{
			if (cb_onModelAnimationChanged_Lcom_google_ar_sceneform_animation_ModelAnimation_ == null)
				cb_onModelAnimationChanged_Lcom_google_ar_sceneform_animation_ModelAnimation_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnModelAnimationChanged_Lcom_google_ar_sceneform_animation_ModelAnimation_));
			return cb_onModelAnimationChanged_Lcom_google_ar_sceneform_animation_ModelAnimation_;
		}

		private static void n_OnModelAnimationChanged_Lcom_google_ar_sceneform_animation_ModelAnimation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_animation)
		{
			var __this = global::Java.Lang.Object.GetObject<IAnimatableModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The animation is wrapped without ownership because the reference belongs to the Java
			// caller. A Java null becomes a null ModelAnimation before it reaches the
			// implementation.
			var animation = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (native_animation, JniHandleOwnership.DoNotTransfer);
			__this.OnModelAnimationChanged (animation);
		}

		/// <summary>
		/// <para>Called when an animation is updated.</para>
		/// </summary>
		/// <param name="animation">The updated animation.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='AnimatableModel']/method[@name='onModelAnimationChanged' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.animation.ModelAnimation']]"
		[global::Android.Runtime.Register ("onModelAnimationChanged", "(Lcom/google/ar/sceneform/animation/ModelAnimation;)V", "GetOnModelAnimationChanged_Lcom_google_ar_sceneform_animation_ModelAnimation_Handler:Com.Google.AR.Sceneform.Animation.IAnimatableModel, RenveRio.Mobile.Imagescanner.Binding")]
		unsafe void OnModelAnimationChanged (global::Com.Google.AR.Sceneform.Animation.ModelAnimation? animation)
		{
			const string __id = "onModelAnimationChanged.(Lcom/google/ar/sceneform/animation/ModelAnimation;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null animation is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((animation == null) ? IntPtr.Zero : animation.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the animation's managed peer alive until the call returns, so its handle
				// cannot be released while Java is still reading it.
				global::System.GC.KeepAlive (animation);
			}
		}

		/// <summary>
		/// Cached JNI callback for setAnimationsFramePosition(int).
		/// </summary>
		private static Delegate? cb_setAnimationsFramePosition_I;

		private static Delegate GetSetAnimationsFramePosition_IHandler ()
		{
			if (cb_setAnimationsFramePosition_I == null)
				cb_setAnimationsFramePosition_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetAnimationsFramePosition_I));
			return cb_setAnimationsFramePosition_I;
		}

		private static void n_SetAnimationsFramePosition_I (IntPtr jnienv, IntPtr native__this, int framePosition)
		{
			var __this = global::Java.Lang.Object.GetObject<IAnimatableModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the frame number to the managed implementation unchanged. A void method
			// needs no return marshaling.
			__this.SetAnimationsFramePosition (framePosition);
		}

		/// <summary>
		/// <para>Sets the animations front and end frame to position the animation to a specific point.</para>
		/// </summary>
		/// <param name="framePosition">The position in frame numbers.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='AnimatableModel']/method[@name='setAnimationsFramePosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setAnimationsFramePosition", "(I)V", "GetSetAnimationsFramePosition_IHandler:Com.Google.AR.Sceneform.Animation.IAnimatableModel, RenveRio.Mobile.Imagescanner.Binding")]
		unsafe void SetAnimationsFramePosition (int framePosition)
		{
			const string __id = "setAnimationsFramePosition.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The frame number is passed as a JNI int unchanged. Any range check is left to
				// the Java implementation.
				__args [0] = new JniArgumentValue (framePosition);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached JNI callback for setAnimationsTimePosition(float).
		/// </summary>
		private static Delegate? cb_setAnimationsTimePosition_F;

		private static Delegate GetSetAnimationsTimePosition_FHandler ()
		{
			if (cb_setAnimationsTimePosition_F == null)
				cb_setAnimationsTimePosition_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_V (n_SetAnimationsTimePosition_F));
			return cb_setAnimationsTimePosition_F;
		}

		private static void n_SetAnimationsTimePosition_F (IntPtr jnienv, IntPtr native__this, float timePosition)
		{
			var __this = global::Java.Lang.Object.GetObject<IAnimatableModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The float arrives from Java already unboxed and is forwarded as is.
			__this.SetAnimationsTimePosition (timePosition);
		}

		/// <summary>
		/// <para>Sets the time position as a scalar to all animations by multiplying by their (end time - start time) and setting their time position to that value.</para>
		/// </summary>
		/// <param name="timePosition">The position in scalar form between 0 and 1.0.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='AnimatableModel']/method[@name='setAnimationsTimePosition' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setAnimationsTimePosition", "(F)V", "GetSetAnimationsTimePosition_FHandler:Com.Google.AR.Sceneform.Animation.IAnimatableModel, RenveRio.Mobile.Imagescanner.Binding")]
		unsafe void SetAnimationsTimePosition (float timePosition)
		{
			const string __id = "setAnimationsTimePosition.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The scalar is forwarded as a JNI float without clamping, so values outside 0 to
				// 1.0 reach the Java implementation unchanged.
				__args [0] = new JniArgumentValue (timePosition);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}
