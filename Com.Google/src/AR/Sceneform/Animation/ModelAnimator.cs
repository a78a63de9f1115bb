/*
 * Calls a Java animator factory class from C# over JNI. Every static method packs its arguments
 * into a stack buffer of JniArgumentValue and invokes a Java static method through the shared
 * _members table. The method is named by a "name.signature" key, and the returned local reference
 * is wrapped as an ObjectAnimator, an Android PropertyValuesHolder or a list. Array and string
 * arguments are first copied into temporary Java objects. After the call, arrays are copied back
 * into the caller's managed array and the local references are freed. The nested
 * PropertyValuesHolder class follows the same pattern, and its results can be handed to
 * OfPropertyValuesHolder.
 */
#nullable restore
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Animation {
	/// <summary>
	/// Binds this managed type to an existing Java class. DoNotGenerateAcw=true means no extra Java
	/// wrapper class is produced for it, so Java code can only see the class named in the
	/// attribute.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/ar/sceneform/animation/ModelAnimator", DoNotGenerateAcw=true)]
	public class ModelAnimator : global::Java.Lang.Object {
		/// <summary>
		/// Per-class JNI lookup table keyed by the Java class name. Every constructor and static
		/// call below resolves its Java method through this one instance, so the class name here
		/// must match the one in the RegisterAttribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/animation/ModelAnimator", typeof (ModelAnimator));

		/// <summary>
		/// Raw JNI class handle taken from the lookup table; other code in the assembly can use it
		/// wherever a jclass is needed.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's lookup table, so inherited members resolve
		/// methods against this Java class and not the base one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class compares this class handle and ThresholdType against the runtime type to
		/// tell a plain wrapper from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. For a subclass of ModelAnimator the runtime type
		/// differs from this value, which is how the base class detects derived types.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the given reference or only copies it.
		/// </summary>
		protected ModelAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The "()V" signature picks the Java no-argument constructor. The base call starts with no
		/// handle, and the body below creates the Java object.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ModelAnimator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer was already attached before this body ran, so
			// creating a second Java object here would orphan the first.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Passing the runtime type, not typeof(ModelAnimator), lets a managed subclass get
				// a Java instance of its own matching class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// TransferLocalRef makes this wrapper own the new reference: the local reference
				// is consumed and the wrapper keeps its own handle from then on. Nothing else
				// should delete o afterwards.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above. It must come after
				// SetHandle so the constructor works on the handle now stored in this wrapper.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Takes a single model argument and returns one animator from the Java ofAllAnimations
		/// method. A Java null result comes back as a C# null, hence the nullable return type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ofAllAnimations", "(Lcom/google/ar/sceneform/animation/AnimatableModel;)Landroid/animation/ObjectAnimator;", "")]
		public static unsafe global::Android.Animation.ObjectAnimator? OfAllAnimations (global::Com.Google.AR.Sceneform.Animation.IAnimatableModel? model)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null model is sent as a Java null. A non-null model is cast to
				// Java.Lang.Object, so an IAnimatableModel implemented by a class outside that
				// hierarchy throws InvalidCastException before any Java call is made.
				__args [0] = new JniArgumentValue (model == null ? IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofAllAnimations.(Lcom/google/ar/sceneform/animation/AnimatableModel;)Landroid/animation/ObjectAnimator;", __args);
				// GetObject with TransferLocalRef takes ownership of the returned local reference
				// and reuses or creates the managed wrapper for it, so the caller gets no raw
				// handle to free.
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the model wrapper reachable until the Java call has returned. Otherwise
				// the collector could finalize it and release its handle while Java is still using
				// it.
				GC.KeepAlive (model);
			}
		}

		/// <summary>
		/// The ModelAnimation[] overload. Because of params, callers can list animations inline,
		/// and C# picks this overload over the int and string ones purely by element type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ofAnimation", "(Lcom/google/ar/sceneform/animation/AnimatableModel;[Lcom/google/ar/sceneform/animation/ModelAnimation;)Landroid/animation/ObjectAnimator;", "")]
		public static unsafe global::Android.Animation.ObjectAnimator? OfAnimation (global::Com.Google.AR.Sceneform.Animation.IAnimatableModel? model, params global::Com.Google.AR.Sceneform.Animation.ModelAnimation[]? animations)
		{
			// Copies the managed array into a new Java array before the call. The Java side works
			// on that copy, not on the C# array.
			IntPtr native_animations = JNIEnv.NewArray (animations);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (model == null ? IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				__args [1] = new JniArgumentValue (native_animations);
				// The text after the dot is the JNI signature, and it alone selects among the Java
				// ofAnimation overloads. Here [L…ModelAnimation; means an array of that class.
				// Changing this method's parameter types without changing this string would call
				// the wrong Java method or fail lookup.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofAnimation.(Lcom/google/ar/sceneform/animation/AnimatableModel;[Lcom/google/ar/sceneform/animation/ModelAnimation;)Landroid/animation/ObjectAnimator;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// A null animations array was never given a Java copy, so there is nothing to copy
				// back or delete; the check keeps DeleteLocalRef from receiving a zero handle.
				if (animations != null) {
					// Writes the Java array's contents back into the caller's array, so any change
					// Java made to the elements is visible afterwards. The local reference is then
					// freed at once, so repeated calls don't fill the JNI local-reference table.
					JNIEnv.CopyArray (native_animations, animations);
					JNIEnv.DeleteLocalRef (native_animations);
				}
				GC.KeepAlive (model);
				// The managed array is kept alive as well, because its elements are the wrappers
				// whose handles were copied into the Java array.
				GC.KeepAlive (animations);
			}
		}

		/// <summary>
		/// The int[] overload selects animations by index. Example: OfAnimation(model, 0, 2) builds
		/// a two-element Java int array {0, 2} and matches the "[I" signature.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ofAnimation", "(Lcom/google/ar/sceneform/animation/AnimatableModel;[I)Landroid/animation/ObjectAnimator;", "")]
		public static unsafe global::Android.Animation.ObjectAnimator? OfAnimation (global::Com.Google.AR.Sceneform.Animation.IAnimatableModel? model, params int[]? animationIndexes)
		{
			IntPtr native_animationIndexes = JNIEnv.NewArray (animationIndexes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (model == null ? IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				__args [1] = new JniArgumentValue (native_animationIndexes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofAnimation.(Lcom/google/ar/sceneform/animation/AnimatableModel;[I)Landroid/animation/ObjectAnimator;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (animationIndexes != null) {
					JNIEnv.CopyArray (native_animationIndexes, animationIndexes);
					JNIEnv.DeleteLocalRef (native_animationIndexes);
				}
				GC.KeepAlive (model);
				GC.KeepAlive (animationIndexes);
			}
		}

		/// <summary>
		/// The string[] overload selects animations by name. Every string is copied into the Java
		/// array, and the array is copied back and freed in finally like the other arrays.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ofAnimation", "(Lcom/google/ar/sceneform/animation/AnimatableModel;[Ljava/lang/String;)Landroid/animation/ObjectAnimator;", "")]
		public static unsafe global::Android.Animation.ObjectAnimator? OfAnimation (global::Com.Google.AR.Sceneform.Animation.IAnimatableModel? model, params string[]? animationNames)
		{
			IntPtr native_animationNames = JNIEnv.NewArray (animationNames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (model == null ? IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				__args [1] = new JniArgumentValue (native_animationNames);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofAnimation.(Lcom/google/ar/sceneform/animation/AnimatableModel;[Ljava/lang/String;)Landroid/animation/ObjectAnimator;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (animationNames != null) {
					JNIEnv.CopyArray (native_animationNames, animationNames);
					JNIEnv.DeleteLocalRef (native_animationNames);
				}
				GC.KeepAlive (model);
				GC.KeepAlive (animationNames);
			}
		}

		/// <summary>
		/// Takes an animation object plus any number of float values, sent as a Java float array
		/// ("[F"). Example: OfAnimationFraction(model, anim, 0f, 0.5f) passes {0, 0.5} unchanged;
		/// their meaning is decided by the Java method.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ofAnimationFraction", "(Lcom/google/ar/sceneform/animation/AnimatableModel;Lcom/google/ar/sceneform/animation/ModelAnimation;[F)Landroid/animation/ObjectAnimator;", "")]
		public static unsafe global::Android.Animation.ObjectAnimator? OfAnimationFraction (global::Com.Google.AR.Sceneform.Animation.IAnimatableModel? model, global::Com.Google.AR.Sceneform.Animation.ModelAnimation? animation, params float[]? fractions)
		{
			IntPtr native_fractions = JNIEnv.NewArray (fractions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (model == null ? IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				// The animation wrapper goes through the same null-to-zero rule and
				// Java.Lang.Object cast as the model, and it is kept alive in finally for the same
				// reason.
				__args [1] = new JniArgumentValue (animation == null ? IntPtr.Zero : ((global::Java.Lang.Object) animation).Handle);
				__args [2] = new JniArgumentValue (native_fractions);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofAnimationFraction.(Lcom/google/ar/sceneform/animation/AnimatableModel;Lcom/google/ar/sceneform/animation/ModelAnimation;[F)Landroid/animation/ObjectAnimator;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (fractions != null) {
					JNIEnv.CopyArray (native_fractions, fractions);
					JNIEnv.DeleteLocalRef (native_fractions);
				}
				GC.KeepAlive (model);
				GC.KeepAlive (animation);
				GC.KeepAlive (fractions);
			}
		}

		/// <summary>
		/// Chooses the animation by int index. The index is a primitive JNI argument, so it needs
		/// no Java copy and no cleanup.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ofAnimationFraction", "(Lcom/google/ar/sceneform/animation/AnimatableModel;I[F)Landroid/animation/ObjectAnimator;", "")]
		public static unsafe global::Android.Animation.ObjectAnimator? OfAnimationFraction (global::Com.Google.AR.Sceneform.Animation.IAnimatableModel? model, int animationIndex, params float[]? fractions)
		{
			IntPtr native_fractions = JNIEnv.NewArray (fractions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (model == null ? IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				// JniArgumentValue(int) stores the value directly, matching the "I" in the
				// signature. Passing it through any other constructor would mismatch the Java
				// parameter type.
				__args [1] = new JniArgumentValue (animationIndex);
				__args [2] = new JniArgumentValue (native_fractions);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofAnimationFraction.(Lcom/google/ar/sceneform/animation/AnimatableModel;I[F)Landroid/animation/ObjectAnimator;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (fractions != null) {
					JNIEnv.CopyArray (native_fractions, fractions);
					JNIEnv.DeleteLocalRef (native_fractions);
				}
				GC.KeepAlive (model);
				GC.KeepAlive (fractions);
			}
		}

		/// <summary>
		/// Chooses the animation by name. The string is copied into a Java string before the call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ofAnimationFraction", "(Lcom/google/ar/sceneform/animation/AnimatableModel;Ljava/lang/String;[F)Landroid/animation/ObjectAnimator;", "")]
		public static unsafe global::Android.Animation.ObjectAnimator? OfAnimationFraction (global::Com.Google.AR.Sceneform.Animation.IAnimatableModel? model, string? animationName, params float[]? fractions)
		{
			// The Java string is created before the array and outside try, so if NewArray throws,
			// this string's local reference is never deleted.
			IntPtr native_animationName = JNIEnv.NewString (animationName);
			IntPtr native_fractions = JNIEnv.NewArray (fractions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (model == null ? IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				__args [1] = new JniArgumentValue (native_animationName);
				__args [2] = new JniArgumentValue (native_fractions);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofAnimationFraction.(Lcom/google/ar/sceneform/animation/AnimatableModel;Ljava/lang/String;[F)Landroid/animation/ObjectAnimator;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The name's local reference is deleted whether or not the string was null. The
				// managed string needs no KeepAlive because Java holds its own copy.
				JNIEnv.DeleteLocalRef (native_animationName);
				if (fractions != null) {
					JNIEnv.CopyArray (native_fractions, fractions);
					JNIEnv.DeleteLocalRef (native_fractions);
				}
				GC.KeepAlive (model);
				GC.KeepAlive (fractions);
			}
		}

		/// <summary>
		/// Frame overloads mirror the fraction overloads but take int values and use the "[I"
		/// signature. Example: OfAnimationFrame(model, anim, 0, 30) passes {0, 30}.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ofAnimationFrame", "(Lcom/google/ar/sceneform/animation/AnimatableModel;Lcom/google/ar/sceneform/animation/ModelAnimation;[I)Landroid/animation/ObjectAnimator;", "")]
		public static unsafe global::Android.Animation.ObjectAnimator? OfAnimationFrame (global::Com.Google.AR.Sceneform.Animation.IAnimatableModel? model, global::Com.Google.AR.Sceneform.Animation.ModelAnimation? animation, params int[]? frames)
		{
			IntPtr native_frames = JNIEnv.NewArray (frames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (model == null ? IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				__args [1] = new JniArgumentValue (animation == null ? IntPtr.Zero : ((global::Java.Lang.Object) animation).Handle);
				__args [2] = new JniArgumentValue (native_frames);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofAnimationFrame.(Lcom/google/ar/sceneform/animation/AnimatableModel;Lcom/google/ar/sceneform/animation/ModelAnimation;[I)Landroid/animation/ObjectAnimator;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (frames != null) {
					JNIEnv.CopyArray (native_frames, frames);
					JNIEnv.DeleteLocalRef (native_frames);
				}
				GC.KeepAlive (model);
				GC.KeepAlive (animation);
				GC.KeepAlive (frames);
			}
		}

		/// <summary>
		/// Frame variant keyed by animation index. It has the same argument layout as the
		/// index-based fraction overload, but with an int array in the third slot.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ofAnimationFrame", "(Lcom/google/ar/sceneform/animation/AnimatableModel;I[I)Landroid/animation/ObjectAnimator;", "")]
		public static unsafe global::Android.Animation.ObjectAnimator? OfAnimationFrame (global::Com.Google.AR.Sceneform.Animation.IAnimatableModel? model, int animationIndex, params int[]? frames)
		{
			IntPtr native_frames = JNIEnv.NewArray (frames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (model == null ? IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				__args [1] = new JniArgumentValue (animationIndex);
				__args [2] = new JniArgumentValue (native_frames);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofAnimationFrame.(Lcom/google/ar/sceneform/animation/AnimatableModel;I[I)Landroid/animation/ObjectAnimator;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (frames != null) {
					JNIEnv.CopyArray (native_frames, frames);
					JNIEnv.DeleteLocalRef (native_frames);
				}
				GC.KeepAlive (model);
				GC.KeepAlive (frames);
			}
		}

		/// <summary>
		/// Frame variant keyed by animation name. The name string and the frames array are each
		/// created and released on their own, as in the other name overloads.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ofAnimationFrame", "(Lcom/google/ar/sceneform/animation/AnimatableModel;Ljava/lang/String;[I)Landroid/animation/ObjectAnimator;", "")]
		public static unsafe global::Android.Animation.ObjectAnimator? OfAnimationFrame (global::Com.Google.AR.Sceneform.Animation.IAnimatableModel? model, string? animationName, params int[]? frames)
		{
			IntPtr native_animationName = JNIEnv.NewString (animationName);
			IntPtr native_frames = JNIEnv.NewArray (frames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (model == null ? IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				__args [1] = new JniArgumentValue (native_animationName);
				__args [2] = new JniArgumentValue (native_frames);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofAnimationFrame.(Lcom/google/ar/sceneform/animation/AnimatableModel;Ljava/lang/String;[I)Landroid/animation/ObjectAnimator;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_animationName);
				if (frames != null) {
					JNIEnv.CopyArray (native_frames, frames);
					JNIEnv.DeleteLocalRef (native_frames);
				}
				GC.KeepAlive (model);
				GC.KeepAlive (frames);
			}
		}

		/// <summary>
		/// Time overloads take float values in a "[F" array. Example: OfAnimationTime(model, anim,
		/// 1.5f) sends a one-element array {1.5}.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ofAnimationTime", "(Lcom/google/ar/sceneform/animation/AnimatableModel;Lcom/google/ar/sceneform/animation/ModelAnimation;[F)Landroid/animation/ObjectAnimator;", "")]
		public static unsafe global::Android.Animation.ObjectAnimator? OfAnimationTime (global::Com.Google.AR.Sceneform.Animation.IAnimatableModel? model, global::Com.Google.AR.Sceneform.Animation.ModelAnimation? animation, params float[]? times)
		{
			IntPtr native_times = JNIEnv.NewArray (times);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (model == null ? IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				__args [1] = new JniArgumentValue (animation == null ? IntPtr.Zero : ((global::Java.Lang.Object) animation).Handle);
				__args [2] = new JniArgumentValue (native_times);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofAnimationTime.(Lcom/google/ar/sceneform/animation/AnimatableModel;Lcom/google/ar/sceneform/animation/ModelAnimation;[F)Landroid/animation/ObjectAnimator;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (times != null) {
					JNIEnv.CopyArray (native_times, times);
					JNIEnv.DeleteLocalRef (native_times);
				}
				GC.KeepAlive (model);
				GC.KeepAlive (animation);
				GC.KeepAlive (times);
			}
		}

		/// <summary>
		/// Time variant keyed by animation index. The index is a primitive, and only the times
		/// array needs copy-back and release.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ofAnimationTime", "(Lcom/google/ar/sceneform/animation/AnimatableModel;I[F)Landroid/animation/ObjectAnimator;", "")]
		public static unsafe global::Android.Animation.ObjectAnimator? OfAnimationTime (global::Com.Google.AR.Sceneform.Animation.IAnimatableModel? model, int animationIndex, params float[]? times)
		{
			IntPtr native_times = JNIEnv.NewArray (times);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (model == null ? IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				__args [1] = new JniArgumentValue (animationIndex);
				__args [2] = new JniArgumentValue (native_times);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofAnimationTime.(Lcom/google/ar/sceneform/animation/AnimatableModel;I[F)Landroid/animation/ObjectAnimator;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (times != null) {
					JNIEnv.CopyArray (native_times, times);
					JNIEnv.DeleteLocalRef (native_times);
				}
				GC.KeepAlive (model);
				GC.KeepAlive (times);
			}
		}

		/// <summary>
		/// Time variant keyed by animation name. Only model and times get KeepAlive, since the name
		/// has already been copied to Java.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ofAnimationTime", "(Lcom/google/ar/sceneform/animation/AnimatableModel;Ljava/lang/String;[F)Landroid/animation/ObjectAnimator;", "")]
		public static unsafe global::Android.Animation.ObjectAnimator? OfAnimationTime (global::Com.Google.AR.Sceneform.Animation.IAnimatableModel? model, string? animationName, params float[]? times)
		{
			IntPtr native_animationName = JNIEnv.NewString (animationName);
			IntPtr native_times = JNIEnv.NewArray (times);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (model == null ? IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				__args [1] = new JniArgumentValue (native_animationName);
				__args [2] = new JniArgumentValue (native_times);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofAnimationTime.(Lcom/google/ar/sceneform/animation/AnimatableModel;Ljava/lang/String;[F)Landroid/animation/ObjectAnimator;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_animationName);
				if (times != null) {
					JNIEnv.CopyArray (native_times, times);
					JNIEnv.DeleteLocalRef (native_times);
				}
				GC.KeepAlive (model);
				GC.KeepAlive (times);
			}
		}

		/// <summary>
		/// Unlike the other factories, this returns a list of animators for the given names instead
		/// of a single animator.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ofMultipleAnimations", "(Lcom/google/ar/sceneform/animation/AnimatableModel;[Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Android.Animation.ObjectAnimator>? OfMultipleAnimations (global::Com.Google.AR.Sceneform.Animation.IAnimatableModel? model, params string[]? animationNames)
		{
			IntPtr native_animationNames = JNIEnv.NewArray (animationNames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (model == null ? IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				__args [1] = new JniArgumentValue (native_animationNames);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofMultipleAnimations.(Lcom/google/ar/sceneform/animation/AnimatableModel;[Ljava/lang/String;)Ljava/util/List;", __args);
				// Wraps the returned java.util.List as an IList<ObjectAnimator> that reads through
				// to the Java list; a Java null yields null.
				return global::Android.Runtime.JavaList<global::Android.Animation.ObjectAnimator>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (animationNames != null) {
					JNIEnv.CopyArray (native_animationNames, animationNames);
					JNIEnv.DeleteLocalRef (native_animationNames);
				}
				GC.KeepAlive (model);
				GC.KeepAlive (animationNames);
			}
		}

		/// <summary>
		/// The parameter type is written in full because inside ModelAnimator the short name
		/// PropertyValuesHolder means the nested class below, not the Android type this Java method
		/// expects.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ofPropertyValuesHolder", "(Lcom/google/ar/sceneform/animation/AnimatableModel;[Landroid/animation/PropertyValuesHolder;)Landroid/animation/ObjectAnimator;", "")]
		public static unsafe global::Android.Animation.ObjectAnimator? OfPropertyValuesHolder (global::Com.Google.AR.Sceneform.Animation.IAnimatableModel? model, params global::Android.Animation.PropertyValuesHolder[]? values)
		{
			// Holder objects from the nested factories below can be collected in this array; each
			// element's handle is copied into the Java array.
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (model == null ? IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				__args [1] = new JniArgumentValue (native_values);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofPropertyValuesHolder.(Lcom/google/ar/sceneform/animation/AnimatableModel;[Landroid/animation/PropertyValuesHolder;)Landroid/animation/ObjectAnimator;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				GC.KeepAlive (model);
				GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Binds a separate nested Java class. Its factories return Android PropertyValuesHolder
		/// objects that can be combined and passed to ModelAnimator.OfPropertyValuesHolder.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/google/ar/sceneform/animation/ModelAnimator$PropertyValuesHolder", DoNotGenerateAcw=true)]
		public class PropertyValuesHolder : global::Java.Lang.Object {
			/// <summary>
			/// Has its own lookup table, which hides the outer _members inside this class, so every
			/// call below resolves against the nested Java class and not ModelAnimator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/animation/ModelAnimator$PropertyValuesHolder", typeof (PropertyValuesHolder));

			internal static IntPtr class_ref {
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
			/// Wraps an existing Java reference of the nested class, with the same ownership rules
			/// as the outer wrapping constructor.
			/// </summary>
			protected PropertyValuesHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe PropertyValuesHolder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Builds a holder from one animation object, with no value list; a null animation is
			/// passed to Java as null.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ofAnimation", "(Lcom/google/ar/sceneform/animation/ModelAnimation;)Landroid/animation/PropertyValuesHolder;", "")]
			public static unsafe global::Android.Animation.PropertyValuesHolder? OfAnimation (global::Com.Google.AR.Sceneform.Animation.ModelAnimation? animation)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (animation == null ? IntPtr.Zero : ((global::Java.Lang.Object) animation).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("ofAnimation.(Lcom/google/ar/sceneform/animation/ModelAnimation;)Landroid/animation/PropertyValuesHolder;", __args);
					// The return type is fully qualified as the Android class, because within this
					// class the short name would refer to the nested type itself.
					return global::Java.Lang.Object.GetObject<global::Android.Animation.PropertyValuesHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (animation);
				}
			}

			/// <summary>
			/// Pairs an animation object with float values. The array follows the same copy-in,
			/// copy-back and free cycle as the outer methods.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ofAnimationFraction", "(Lcom/google/ar/sceneform/animation/ModelAnimation;[F)Landroid/animation/PropertyValuesHolder;", "")]
			public static unsafe global::Android.Animation.PropertyValuesHolder? OfAnimationFraction (global::Com.Google.AR.Sceneform.Animation.ModelAnimation? animation, params float[]? fractions)
			{
				IntPtr native_fractions = JNIEnv.NewArray (fractions);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (animation == null ? IntPtr.Zero : ((global::Java.Lang.Object) animation).Handle);
					__args [1] = new JniArgumentValue (native_fractions);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("ofAnimationFraction.(Lcom/google/ar/sceneform/animation/ModelAnimation;[F)Landroid/animation/PropertyValuesHolder;", __args);
					return global::Java.Lang.Object.GetObject<global::Android.Animation.PropertyValuesHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					if (fractions != null) {
						JNIEnv.CopyArray (native_fractions, fractions);
						JNIEnv.DeleteLocalRef (native_fractions);
					}
					GC.KeepAlive (animation);
					GC.KeepAlive (fractions);
				}
			}

			/// <summary>
			/// Name-based variant that takes no model. finally keeps only the fractions array
			/// alive; there is no managed wrapper to protect for the name.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ofAnimationFraction", "(Ljava/lang/String;[F)Landroid/animation/PropertyValuesHolder;", "")]
			public static unsafe global::Android.Animation.PropertyValuesHolder? OfAnimationFraction (string? animationName, params float[]? fractions)
			{
				IntPtr native_animationName = JNIEnv.NewString (animationName);
				IntPtr native_fractions = JNIEnv.NewArray (fractions);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_animationName);
					__args [1] = new JniArgumentValue (native_fractions);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("ofAnimationFraction.(Ljava/lang/String;[F)Landroid/animation/PropertyValuesHolder;", __args);
					return global::Java.Lang.Object.GetObject<global::Android.Animation.PropertyValuesHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleted unconditionally, as in the outer name overloads; the fractions array
					// is freed only when a Java copy was made.
					JNIEnv.DeleteLocalRef (native_animationName);
					if (fractions != null) {
						JNIEnv.CopyArray (native_fractions, fractions);
						JNIEnv.DeleteLocalRef (native_fractions);
					}
					GC.KeepAlive (fractions);
				}
			}

			/// <summary>
			/// Frame-based holder from an animation object, sent with the "[I" signature.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ofAnimationFrame", "(Lcom/google/ar/sceneform/animation/ModelAnimation;[I)Landroid/animation/PropertyValuesHolder;", "")]
			public static unsafe global::Android.Animation.PropertyValuesHolder? OfAnimationFrame (global::Com.Google.AR.Sceneform.Animation.ModelAnimation? animation, params int[]? frames)
			{
				IntPtr native_frames = JNIEnv.NewArray (frames);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (animation == null ? IntPtr.Zero : ((global::Java.Lang.Object) animation).Handle);
					__args [1] = new JniArgumentValue (native_frames);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("ofAnimationFrame.(Lcom/google/ar/sceneform/animation/ModelAnimation;[I)Landroid/animation/PropertyValuesHolder;", __args);
					return global::Java.Lang.Object.GetObject<global::Android.Animation.PropertyValuesHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					if (frames != null) {
						JNIEnv.CopyArray (native_frames, frames);
						JNIEnv.DeleteLocalRef (native_frames);
					}
					GC.KeepAlive (animation);
					GC.KeepAlive (frames);
				}
			}

			/// <summary>
			/// Frame-based holder from an animation name. It has the same cleanup order as the
			/// name-based fraction variant: string first, then the array.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ofAnimationFrame", "(Ljava/lang/String;[I)Landroid/animation/PropertyValuesHolder;", "")]
			public static unsafe global::Android.Animation.PropertyValuesHolder? OfAnimationFrame (string? animationName, params int[]? frames)
			{
				IntPtr native_animationName = JNIEnv.NewString (animationName);
				IntPtr native_frames = JNIEnv.NewArray (frames);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_animationName);
					__args [1] = new JniArgumentValue (native_frames);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("ofAnimationFrame.(Ljava/lang/String;[I)Landroid/animation/PropertyValuesHolder;", __args);
					return global::Java.Lang.Object.GetObject<global::Android.Animation.PropertyValuesHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_animationName);
					if (frames != null) {
						JNIEnv.CopyArray (native_frames, frames);
						JNIEnv.DeleteLocalRef (native_frames);
					}
					GC.KeepAlive (frames);
				}
			}

			/// <summary>
			/// Time-based holder from an animation object, sent as a float array with the "[F"
			/// signature.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ofAnimationTime", "(Lcom/google/ar/sceneform/animation/ModelAnimation;[F)Landroid/animation/PropertyValuesHolder;", "")]
			public static unsafe global::Android.Animation.PropertyValuesHolder? OfAnimationTime (global::Com.Google.AR.Sceneform.Animation.ModelAnimation? animation, params float[]? times)
			{
				IntPtr native_times = JNIEnv.NewArray (times);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (animation == null ? IntPtr.Zero : ((global::Java.Lang.Object) animation).Handle);
					__args [1] = new JniArgumentValue (native_times);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("ofAnimationTime.(Lcom/google/ar/sceneform/animation/ModelAnimation;[F)Landroid/animation/PropertyValuesHolder;", __args);
					return global::Java.Lang.Object.GetObject<global::Android.Animation.PropertyValuesHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					if (times != null) {
						JNIEnv.CopyArray (native_times, times);
						JNIEnv.DeleteLocalRef (native_times);
					}
					GC.KeepAlive (animation);
					GC.KeepAlive (times);
				}
			}

			/// <summary>
			/// Time-based holder from an animation name. It needs two temporary Java objects, and
			/// both are released in finally.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ofAnimationTime", "(Ljava/lang/String;[F)Landroid/animation/PropertyValuesHolder;", "")]
			public static unsafe global::Android.Animation.PropertyValuesHolder? OfAnimationTime (string? animationName, params float[]? times)
			{
				IntPtr native_animationName = JNIEnv.NewString (animationName);
				IntPtr native_times = JNIEnv.NewArray (times);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_animationName);
					__args [1] = new JniArgumentValue (native_times);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("ofAnimationTime.(Ljava/lang/String;[F)Landroid/animation/PropertyValuesHolder;", __args);
					return global::Java.Lang.Object.GetObject<global::Android.Animation.PropertyValuesHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_animationName);
					if (times != null) {
						JNIEnv.CopyArray (native_times, times);
						JNIEnv.DeleteLocalRef (native_times);
					}
					// Keeps the times array reachable until the copy-back above has finished
					// reading into it.
					GC.KeepAlive (times);
				}
			}

		}

	}
}
