/*
 * Exposes the Java ModelAnimation class and its nested PropertyValuesHolder class to .NET on
 * Android, and every public member here forwards its work to the Java object through JNI. Each
 * class keeps one static JniPeerMembers that holds its Java class reference and caches method IDs,
 * and both static and instance calls go through it. Outward calls pack their arguments into a
 * stack-allocated JniArgumentValue array in the order the JNI signature gives. When a managed
 * subclass overrides a virtual member, the reverse path applies: Java calls the n_ handler, which
 * finds the managed peer and runs the C# member. A constructor must create and attach the Java
 * object before any instance member is used, because every instance call relies on the handle it
 * sets.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Animation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation']"
	[global::Android.Runtime.Register ("com/google/ar/sceneform/animation/ModelAnimation", DoNotGenerateAcw=true)]
	public class ModelAnimation : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation.PropertyValuesHolder']"
		[global::Android.Runtime.Register ("com/google/ar/sceneform/animation/ModelAnimation$PropertyValuesHolder", DoNotGenerateAcw=true)]
		public class PropertyValuesHolder : global::Java.Lang.Object {
			/// <summary>
			/// Shared by all instances of the nested class. The "$" in the JNI name is how Java's
			/// binary naming marks a nested class, so this must match the Java side exactly or
			/// class lookup fails at run time.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/animation/ModelAnimation$PropertyValuesHolder", typeof (PropertyValuesHolder));

			/// <summary>
			/// Raw handle of the Java class reference that _members owns. Callers borrow it and
			/// must not delete it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling the constructor 'Java.Lang.Object..ctor()' that is marked as 'RequiresUnreferenceCodeAttribute' can break functionality when trimming application code. Members from serialized types may be trimmed if not referenced directly.", Justification = "https://github.com/dotnet/android/issues/9229")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android/issues/9230")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Handing back the static _members makes the base Java.Lang.Object code use this
				// class's Java type and cached method IDs when it handles this instance.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// The base class reads this when it needs the Java class that marks where this
				// binding's own members sit in the class hierarchy.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Instance calls compare an object's runtime type with this type. On a match they
				// make an ordinary virtual Java call. On a mismatch, meaning a managed subclass,
				// they make a non-virtual call to this class's Java method, so an override that
				// calls base does not loop back into itself.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime uses this constructor to wrap a Java object that already exists. The
			/// transfer flag says whether the wrapper takes over the given reference or keeps its
			/// own.
			/// </summary>
			protected PropertyValuesHolder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation.PropertyValuesHolder']/constructor[@name='ModelAnimation.PropertyValuesHolder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling the constructor 'Java.Lang.Object..ctor()' that is marked as 'RequiresUnreferenceCodeAttribute' can break functionality when trimming application code. Members from serialized types may be trimmed if not referenced directly.", Justification = "https://github.com/dotnet/android/issues/9222")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android/issues/9223")]
			public PropertyValuesHolder () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java object is already attached to this instance.
				// Making a second one would leave two Java objects behind one managed wrapper, so
				// construction stops here.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// "()V" is the no-argument constructor signature, so no argument array is
					// passed. The runtime type is passed rather than this class so that a managed
					// subclass gets its own Java counterpart.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					// TransferLocalRef hands the local reference returned by StartCreateInstance
					// to this wrapper, which then owns and releases it.
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					// This must run after SetHandle because it completes the Java constructor call
					// on the handle that is now attached.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation.PropertyValuesHolder']/method[@name='ofFraction' and count(parameter)=1 and parameter[1][@type='float[]']]"
			[global::Android.Runtime.Register ("ofFraction", "([F)Landroid/animation/PropertyValuesHolder;", "")]
			public static unsafe global::Android.Animation.PropertyValuesHolder? OfFraction (params float[]? fractions)
			{
				// The id joins the Java method name and its JNI signature. A float[] goes in and
				// an Android PropertyValuesHolder comes out. A typo here shows up only at run
				// time, when the method lookup fails.
				const string __id = "ofFraction.([F)Landroid/animation/PropertyValuesHolder;";
				// Copies the managed floats into a new Java float[]. Because the parameter is
				// params, OfFraction(0f, 0.5f, 1f) arrives as a three-element array, and
				// OfFraction() with no arguments arrives as an empty array rather than null.
				var native_fractions = global::Android.Runtime.JNIEnv.NewArray (fractions);
				try {
					// One slot for the one parameter. The stack memory lasts only until this
					// method returns, so the pointer must never be stored.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_fractions);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the returned reference as the platform's
					// Android.Animation.PropertyValuesHolder, not as the nested class of the same
					// name, and takes ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Android.Animation.PropertyValuesHolder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// The copy-back and the release run only when the caller supplied an array.
					if (fractions != null) {
						// Copies the Java array's contents back into the caller's array, so any
						// change the Java method made to the values can be seen in .NET after the
						// call.
						global::Android.Runtime.JNIEnv.CopyArray (native_fractions, fractions);
						// This sits in finally so the local reference is freed even when the Java
						// call throws. JNI local references are limited per frame, and leaking
						// them in a loop can exhaust that limit.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fractions);
					}
					// Keeps the caller's array reachable until the copy-back above has finished.
					global::System.GC.KeepAlive (fractions);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation.PropertyValuesHolder']/method[@name='ofFrame' and count(parameter)=1 and parameter[1][@type='int[]']]"
			[global::Android.Runtime.Register ("ofFrame", "([I)Landroid/animation/PropertyValuesHolder;", "")]
			public static unsafe global::Android.Animation.PropertyValuesHolder? OfFrame (params int[]? frames)
			{
				// Same pattern as OfFraction, but the values are ints and travel as a Java int[]
				// ("[I").
				const string __id = "ofFrame.([I)Landroid/animation/PropertyValuesHolder;";
				// For example, OfFrame(0, 12, 24) becomes a three-element Java int[] holding those
				// frame numbers in the same order.
				var native_frames = global::Android.Runtime.JNIEnv.NewArray (frames);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_frames);
					// A static call: no Java instance is involved, only the class held by
					// _members.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Android.Animation.PropertyValuesHolder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// The same null rule as OfFraction applies: with a null array there is nothing
					// to copy back and no release is done here.
					if (frames != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_frames, frames);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_frames);
					}
					// Holds the managed int array alive until the finally block has copied back
					// into it.
					global::System.GC.KeepAlive (frames);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation.PropertyValuesHolder']/method[@name='ofTime' and count(parameter)=1 and parameter[1][@type='float[]']]"
			[global::Android.Runtime.Register ("ofTime", "([F)Landroid/animation/PropertyValuesHolder;", "")]
			public static unsafe global::Android.Animation.PropertyValuesHolder? OfTime (params float[]? times)
			{
				// Float-array variant, like OfFraction, but routed to the Java ofTime method. Its
				// signature string is identical to OfFraction's apart from the method name.
				const string __id = "ofTime.([F)Landroid/animation/PropertyValuesHolder;";
				// OfTime(0f, 2f) yields a two-element Java float[], which the Java method receives
				// unchanged.
				var native_times = global::Android.Runtime.JNIEnv.NewArray (times);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_times);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The returned reference becomes a platform PropertyValuesHolder wrapper, and
					// this wrapper owns the local reference from here on.
					return global::Java.Lang.Object.GetObject<global::Android.Animation.PropertyValuesHolder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// The copy-back and the release follow the same rule as in the other two
					// factories.
					if (times != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_times, times);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_times);
					}
					// Prevents the caller's array from being collected before the copy-back
					// finishes.
					global::System.GC.KeepAlive (times);
				}
			}
		}

		/// <summary>
		/// Static peer data for the outer class. Its instance and static calls resolve their method
		/// IDs against this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/animation/ModelAnimation", typeof (ModelAnimation));

		/// <summary>
		/// Raw Java class handle, borrowed from _members. It is for other bindings that need the
		/// class reference and must not be freed by them.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling the constructor 'Java.Lang.Object..ctor()' that is marked as 'RequiresUnreferenceCodeAttribute' can break functionality when trimming application code. Members from serialized types may be trimmed if not referenced directly.", Justification = "https://github.com/dotnet/android/issues/9229")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android/issues/9230")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the base class at the outer class's Java type and its cache of method IDs.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Used by the base class as the Java class at which this binding's own methods are
			// declared.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Decides between virtual and non-virtual Java calls: an instance of a managed
			// subclass gets a non-virtual call to this class's method, so a base call from an
			// override does not recurse.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ModelAnimation. The runtime uses it when a Java reference has to
		/// surface as a .NET object.
		/// </summary>
		protected ModelAnimation (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation']/constructor[@name='ModelAnimation' and count(parameter)=5 and parameter[1][@type='com.google.ar.sceneform.animation.AnimatableModel'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='float'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/ar/sceneform/animation/AnimatableModel;Ljava/lang/String;IFI)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling the constructor 'Java.Lang.Object..ctor()' that is marked as 'RequiresUnreferenceCodeAttribute' can break functionality when trimming application code. Members from serialized types may be trimmed if not referenced directly.", Justification = "https://github.com/dotnet/android/issues/9222")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android/issues/9223")]
		public unsafe ModelAnimation (global::Com.Google.AR.Sceneform.Animation.IAnimatableModel? model, string? name, int index, float duration, int frameRate) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Construction stops when a handle is already attached, which avoids creating a
			// duplicate Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The name becomes a Java string local reference. It is released in the finally block
			// whether or not construction succeeds.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// Five slots, filled in the same order as the JNI signature: model, name, index,
				// duration, frameRate.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null model goes to Java as a null reference. Otherwise the model's
				// implementation must derive from Java.Lang.Object, or this cast throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue (model == null ? IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				__args [1] = new JniArgumentValue (native_name);
				// For example, new ModelAnimation(model, "Walk", 0, 1.5f, 24) puts 0 in slot 2,
				// 1.5 in slot 3 and 24 in slot 4. If the slot order differs from the signature,
				// Java reads wrong values.
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue (duration);
				__args [4] = new JniArgumentValue (frameRate);
				// The signature string must match the one passed to FinishCreateInstance below.
				// The runtime type lets a managed subclass get its own Java counterpart.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/ar/sceneform/animation/AnimatableModel;Ljava/lang/String;IFI)V", ((object) this).GetType (), __args);
				// The new Java object's local reference is owned by this wrapper from this point
				// on.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Finishes the Java constructor call with the same arguments, after the handle has
				// been attached.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/ar/sceneform/animation/AnimatableModel;Ljava/lang/String;IFI)V", this, __args);
			} finally {
				// Frees the Java copy of the name, which Java no longer needs from this side once
				// the constructor has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				// Keeps the model wrapper alive until the Java call is done, so its handle is not
				// released mid-call by collection.
				global::System.GC.KeepAlive (model);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls to isDirty. It stays null until the handler
		/// method below is first asked for it.
		/// </summary>
		static Delegate cb_isDirty;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Dirty getter. The runtime asks for it when it
		/// connects a managed subclass that overrides Dirty to the Java method.
		/// </summary>
		static Delegate GetIsDirtyHandler ()
		{
			// The delegate is built once and then reused. Its marshal type matches the JNI shape
			// (env, this) returning a boolean.
			if (cb_isDirty == null)
				cb_isDirty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDirty);
			return cb_isDirty;
		}

		/// <summary>
		/// jnienv and native__this come straight from JNI. DoNotTransfer is used because that
		/// reference is only borrowed for this call and is not owned by the wrapper.
		/// </summary>
		static bool n_IsDirty (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.Animation.ModelAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property makes a managed override's result the one Java
			// receives.
			return __this.Dirty;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setDirty. It stays unset until requested.
		/// </summary>
		static Delegate cb_setDirty_Z;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime through the Register attribute on the Dirty setter when a
		/// managed override needs to be reachable from Java.
		/// </summary>
		static Delegate GetSetDirty_ZHandler ()
		{
			// The marshal type takes env, this and a boolean and returns nothing, matching
			// setDirty's "(Z)V" signature.
			if (cb_setDirty_Z == null)
				cb_setDirty_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDirty_Z);
			return cb_setDirty_Z;
		}

		/// <summary>
		/// Entry point for Java calls. It finds the existing managed wrapper for the Java object
		/// and does not create a new reference.
		/// </summary>
		static void n_SetDirty_Z (IntPtr jnienv, IntPtr native__this, bool isDirty)
		{
			global::Com.Google.AR.Sceneform.Animation.ModelAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the virtual property lets an overriding setter see the value Java
			// passed.
			__this.Dirty = isDirty;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation']/method[@name='isDirty' and count(parameter)=0]"
		public virtual unsafe bool Dirty {
			[global::Android.Runtime.Register ("isDirty", "()Z", "GetIsDirtyHandler")]
			get {
				const string __id = "isDirty.()Z";
				try {
					// No arguments are needed, so null is passed. The boolean comes back directly,
					// with no reference to release.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setDirty", "(Z)V", "GetSetDirty_ZHandler")]
			set {
				const string __id = "setDirty.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is carried in the single slot that setDirty "(Z)V" expects.
					__args [0] = new JniArgumentValue (value);
					// The call is virtual or non-virtual depending on ThresholdType, so a subclass
					// override calling base reaches Java's own setDirty.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getDuration on a managed subclass.
		/// </summary>
		static Delegate cb_getDuration;
#pragma warning disable 0169
		static Delegate GetGetDurationHandler ()
		{
			// Built on first request, with a marshal shape of (env, this) returning a float.
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Resolves the managed peer from the borrowed Java reference and returns its Duration.
		/// </summary>
		static float n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.Animation.ModelAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Duration;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation']/method[@name='getDuration' and count(parameter)=0]"
		public virtual unsafe float Duration {
			[global::Android.Runtime.Register ("getDuration", "()F", "GetGetDurationHandler")]
			get {
				const string __id = "getDuration.()F";
				try {
					// A float result ("()F"), returned unchanged from Java.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache used only when a managed override of DurationMillis has to be reached
		/// from Java.
		/// </summary>
		static Delegate cb_getDurationMillis;
#pragma warning disable 0169
		static Delegate GetGetDurationMillisHandler ()
		{
			// The marshal shape returns a 64-bit value, matching getDurationMillis "()J".
			if (cb_getDurationMillis == null)
				cb_getDurationMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDurationMillis);
			return cb_getDurationMillis;
		}

		static long n_GetDurationMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.Animation.ModelAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed property value, so an override supplies the millisecond figure
			// Java sees.
			return __this.DurationMillis;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation']/method[@name='getDurationMillis' and count(parameter)=0]"
		public virtual unsafe long DurationMillis {
			[global::Android.Runtime.Register ("getDurationMillis", "()J", "GetGetDurationMillisHandler")]
			get {
				const string __id = "getDurationMillis.()J";
				try {
					// Java's long maps to the .NET long without conversion.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getFractionPosition.
		/// </summary>
		static Delegate cb_getFractionPosition;
#pragma warning disable 0169
		static Delegate GetGetFractionPositionHandler ()
		{
			// Created once on demand with a (env, this) → float marshal shape.
			if (cb_getFractionPosition == null)
				cb_getFractionPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetFractionPosition);
			return cb_getFractionPosition;
		}

		static float n_GetFractionPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.Animation.ModelAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's getFractionPosition call to the managed property, which may be
			// overridden.
			return __this.FractionPosition;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setFractionPosition.
		/// </summary>
		static Delegate cb_setFractionPosition_F;
#pragma warning disable 0169
		static Delegate GetSetFractionPosition_FHandler ()
		{
			// The marshal shape (env, this, float) → void matches "(F)V".
			if (cb_setFractionPosition_F == null)
				cb_setFractionPosition_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetFractionPosition_F);
			return cb_setFractionPosition_F;
		}

		static void n_SetFractionPosition_F (IntPtr jnienv, IntPtr native__this, float fractionPosition)
		{
			global::Com.Google.AR.Sceneform.Animation.ModelAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Passes Java's float to the managed setter unchanged.
			__this.FractionPosition = fractionPosition;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation']/method[@name='getFractionPosition' and count(parameter)=0]"
		public virtual unsafe float FractionPosition {
			[global::Android.Runtime.Register ("getFractionPosition", "()F", "GetGetFractionPositionHandler")]
			get {
				const string __id = "getFractionPosition.()F";
				try {
					// A plain float comes back, so there is no reference to manage.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setFractionPosition", "(F)V", "GetSetFractionPosition_FHandler")]
			set {
				const string __id = "setFractionPosition.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The float goes into the single argument slot that setFractionPosition
					// expects.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getFrameCount on a managed subclass.
		/// </summary>
		static Delegate cb_getFrameCount;
#pragma warning disable 0169
		static Delegate GetGetFrameCountHandler ()
		{
			// Built on first use with a (env, this) → int marshal shape.
			if (cb_getFrameCount == null)
				cb_getFrameCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFrameCount);
			return cb_getFrameCount;
		}

		static int n_GetFrameCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.Animation.ModelAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Hands the managed FrameCount back to Java.
			return __this.FrameCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation']/method[@name='getFrameCount' and count(parameter)=0]"
		public virtual unsafe int FrameCount {
			[global::Android.Runtime.Register ("getFrameCount", "()I", "GetGetFrameCountHandler")]
			get {
				const string __id = "getFrameCount.()I";
				try {
					// Java's int maps directly to the .NET int.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getFramePosition.
		/// </summary>
		static Delegate cb_getFramePosition;
#pragma warning disable 0169
		static Delegate GetGetFramePositionHandler ()
		{
			// Shares the (env, this) → int shape used by the other int getters.
			if (cb_getFramePosition == null)
				cb_getFramePosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFramePosition);
			return cb_getFramePosition;
		}

		static int n_GetFramePosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.Animation.ModelAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed FramePosition, which may be overridden.
			return __this.FramePosition;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setFramePosition.
		/// </summary>
		static Delegate cb_setFramePosition_I;
#pragma warning disable 0169
		static Delegate GetSetFramePosition_IHandler ()
		{
			// The marshal shape (env, this, int) → void matches "(I)V".
			if (cb_setFramePosition_I == null)
				cb_setFramePosition_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFramePosition_I);
			return cb_setFramePosition_I;
		}

		static void n_SetFramePosition_I (IntPtr jnienv, IntPtr native__this, int frameNumber)
		{
			global::Com.Google.AR.Sceneform.Animation.ModelAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Java's frameNumber argument becomes the value of the managed setter.
			__this.FramePosition = frameNumber;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation']/method[@name='getFramePosition' and count(parameter)=0]"
		public virtual unsafe int FramePosition {
			[global::Android.Runtime.Register ("getFramePosition", "()I", "GetGetFramePositionHandler")]
			get {
				const string __id = "getFramePosition.()I";
				try {
					// No arguments, so null is passed, and the int result is returned as is.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setFramePosition", "(I)V", "GetSetFramePosition_IHandler")]
			set {
				const string __id = "setFramePosition.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The frame number goes into the only argument slot setFramePosition takes.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getFrameRate.
		/// </summary>
		static Delegate cb_getFrameRate;
#pragma warning disable 0169
		static Delegate GetGetFrameRateHandler ()
		{
			// Created once, then reused for every later request.
			if (cb_getFrameRate == null)
				cb_getFrameRate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFrameRate);
			return cb_getFrameRate;
		}

		static int n_GetFrameRate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.Animation.ModelAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the managed FrameRate so an override's value reaches Java.
			return __this.FrameRate;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation']/method[@name='getFrameRate' and count(parameter)=0]"
		public virtual unsafe int FrameRate {
			[global::Android.Runtime.Register ("getFrameRate", "()I", "GetGetFrameRateHandler")]
			get {
				const string __id = "getFrameRate.()I";
				try {
					// The int result comes back directly from the Java getter.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getName.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			// The marshal shape returns a pointer, because a Java string travels as an object
			// reference.
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.Animation.ModelAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// NewString gives Java a new local reference to the managed name. JNI frees that local
			// reference when the native call returns.
			return global::Android.Runtime.JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation']/method[@name='getName' and count(parameter)=0]"
		public virtual unsafe string? Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					// Returns a Java string reference that still has to be converted and released.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString turns the Java string into a .NET string and, through
					// TransferLocalRef, releases the local reference. A null Java result yields
					// null, which the nullable return type allows.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getTimePosition.
		/// </summary>
		static Delegate cb_getTimePosition;
#pragma warning disable 0169
		static Delegate GetGetTimePositionHandler ()
		{
			// Built lazily with a (env, this) → float marshal shape.
			if (cb_getTimePosition == null)
				cb_getTimePosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetTimePosition);
			return cb_getTimePosition;
		}

		static float n_GetTimePosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.Animation.ModelAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed TimePosition, which may be overridden.
			return __this.TimePosition;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setTimePosition.
		/// </summary>
		static Delegate cb_setTimePosition_F;
#pragma warning disable 0169
		static Delegate GetSetTimePosition_FHandler ()
		{
			// The marshal shape (env, this, float) → void matches "(F)V".
			if (cb_setTimePosition_F == null)
				cb_setTimePosition_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetTimePosition_F);
			return cb_setTimePosition_F;
		}

		static void n_SetTimePosition_F (IntPtr jnienv, IntPtr native__this, float timePosition)
		{
			global::Com.Google.AR.Sceneform.Animation.ModelAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Hands Java's timePosition value to the managed setter.
			__this.TimePosition = timePosition;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation']/method[@name='getTimePosition' and count(parameter)=0]"
		public virtual unsafe float TimePosition {
			[global::Android.Runtime.Register ("getTimePosition", "()F", "GetGetTimePositionHandler")]
			get {
				const string __id = "getTimePosition.()F";
				try {
					// The float comes back from Java unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setTimePosition", "(F)V", "GetSetTimePosition_FHandler")]
			set {
				const string __id = "setTimePosition.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The single float argument for setTimePosition.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation']/method[@name='fractionToTime' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("fractionToTime", "(FF)F", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling the constructor 'Java.Lang.Object..ctor()' that is marked as 'RequiresUnreferenceCodeAttribute' can break functionality when trimming application code. Members from serialized types may be trimmed if not referenced directly.", Justification = "https://github.com/dotnet/android/issues/9222")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android/issues/9223")]
		public static unsafe float FractionToTime (float fraction, float duration)
		{
			// A static call with an empty connector in its Register attribute, so there is no
			// override path and Java never calls back into managed code for it. Two floats go in
			// and one float comes out, as "(FF)F" states.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument order follows the signature: fraction in slot 0, duration in slot 1.
				// Swapping them would silently give Java the wrong values.
				__args [0] = new JniArgumentValue (fraction);
				__args [1] = new JniArgumentValue (duration);
				// Resolved against the outer class held by _members. No instance is needed.
				var __rm = _members.StaticMethods.InvokeSingleMethod ("fractionToTime.(FF)F", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation']/method[@name='frameToTime' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("frameToTime", "(II)F", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling the constructor 'Java.Lang.Object..ctor()' that is marked as 'RequiresUnreferenceCodeAttribute' can break functionality when trimming application code. Members from serialized types may be trimmed if not referenced directly.", Justification = "https://github.com/dotnet/android/issues/9222")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android/issues/9223")]
		public static unsafe float FrameToTime (int frame, int frameRate)
		{
			// Two ints go in, frame then frameRate, and a float comes back, as "(II)F" states.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Frame goes in slot 0 and frameRate in slot 1, matching the Java parameter order.
				__args [0] = new JniArgumentValue (frame);
				__args [1] = new JniArgumentValue (frameRate);
				// A static float-returning call, with no reference to release afterwards.
				var __rm = _members.StaticMethods.InvokeSingleMethod ("frameToTime.(II)F", __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to geIndex. The method name is used exactly as the Java
		/// class spells it.
		/// </summary>
		static Delegate cb_geIndex;
#pragma warning disable 0169
		static Delegate GetGeIndexHandler ()
		{
			// Built once with a (env, this) → int marshal shape.
			if (cb_geIndex == null)
				cb_geIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GeIndex);
			return cb_geIndex;
		}

		static int n_GeIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.Animation.ModelAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual GeIndex so an override's result reaches Java.
			return __this.GeIndex ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation']/method[@name='geIndex' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling the constructor 'Java.Lang.Object..ctor()' that is marked as 'RequiresUnreferenceCodeAttribute' can break functionality when trimming application code. Members from serialized types may be trimmed if not referenced directly.", Justification = "https://github.com/dotnet/android/issues/9222")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android/issues/9223")]
		[global::Android.Runtime.Register ("geIndex", "()I", "GetGeIndexHandler")]
		public virtual unsafe int GeIndex ()
		{
			const string __id = "geIndex.()I";
			try {
				// A call with no arguments and an int result, made virtual or non-virtual
				// according to ThresholdType.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getFractionAtTime.
		/// </summary>
		static Delegate cb_getFractionAtTime_F;
#pragma warning disable 0169
		static Delegate GetGetFractionAtTime_FHandler ()
		{
			// The marshal shape (env, this, float) → float matches "(F)F".
			if (cb_getFractionAtTime_F == null)
				cb_getFractionAtTime_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_F) n_GetFractionAtTime_F);
			return cb_getFractionAtTime_F;
		}

		static float n_GetFractionAtTime_F (IntPtr jnienv, IntPtr native__this, float time)
		{
			global::Com.Google.AR.Sceneform.Animation.ModelAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's time argument to the managed method and returns its result.
			return __this.GetFractionAtTime (time);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation']/method[@name='getFractionAtTime' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling the constructor 'Java.Lang.Object..ctor()' that is marked as 'RequiresUnreferenceCodeAttribute' can break functionality when trimming application code. Members from serialized types may be trimmed if not referenced directly.", Justification = "https://github.com/dotnet/android/issues/9222")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android/issues/9223")]
		[global::Android.Runtime.Register ("getFractionAtTime", "(F)F", "GetGetFractionAtTime_FHandler")]
		public virtual unsafe float GetFractionAtTime (float time)
		{
			const string __id = "getFractionAtTime.(F)F";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The only argument is the time value.
				__args [0] = new JniArgumentValue (time);
				// The float result is returned unchanged from Java.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getFrameAtTime.
		/// </summary>
		static Delegate cb_getFrameAtTime_F;
#pragma warning disable 0169
		static Delegate GetGetFrameAtTime_FHandler ()
		{
			// A float goes in and an int comes back, matching "(F)I".
			if (cb_getFrameAtTime_F == null)
				cb_getFrameAtTime_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_I) n_GetFrameAtTime_F);
			return cb_getFrameAtTime_F;
		}

		static int n_GetFrameAtTime_F (IntPtr jnienv, IntPtr native__this, float time)
		{
			global::Com.Google.AR.Sceneform.Animation.ModelAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Passes Java's time argument to the managed method, which may be overridden.
			return __this.GetFrameAtTime (time);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation']/method[@name='getFrameAtTime' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling the constructor 'Java.Lang.Object..ctor()' that is marked as 'RequiresUnreferenceCodeAttribute' can break functionality when trimming application code. Members from serialized types may be trimmed if not referenced directly.", Justification = "https://github.com/dotnet/android/issues/9222")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android/issues/9223")]
		[global::Android.Runtime.Register ("getFrameAtTime", "(F)I", "GetGetFrameAtTime_FHandler")]
		public virtual unsafe int GetFrameAtTime (float time)
		{
			const string __id = "getFrameAtTime.(F)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The time value fills the single argument slot.
				__args [0] = new JniArgumentValue (time);
				// The int result from Java is returned as is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getTimeAtFraction.
		/// </summary>
		static Delegate cb_getTimeAtFraction_F;
#pragma warning disable 0169
		static Delegate GetGetTimeAtFraction_FHandler ()
		{
			// Same (env, this, float) → float shape as getFractionAtTime, but bound to a different
			// handler.
			if (cb_getTimeAtFraction_F == null)
				cb_getTimeAtFraction_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_F) n_GetTimeAtFraction_F);
			return cb_getTimeAtFraction_F;
		}

		static float n_GetTimeAtFraction_F (IntPtr jnienv, IntPtr native__this, float fraction)
		{
			global::Com.Google.AR.Sceneform.Animation.ModelAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed GetTimeAtFraction result to Java.
			return __this.GetTimeAtFraction (fraction);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation']/method[@name='getTimeAtFraction' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling the constructor 'Java.Lang.Object..ctor()' that is marked as 'RequiresUnreferenceCodeAttribute' can break functionality when trimming application code. Members from serialized types may be trimmed if not referenced directly.", Justification = "https://github.com/dotnet/android/issues/9222")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android/issues/9223")]
		[global::Android.Runtime.Register ("getTimeAtFraction", "(F)F", "GetGetTimeAtFraction_FHandler")]
		public virtual unsafe float GetTimeAtFraction (float fraction)
		{
			const string __id = "getTimeAtFraction.(F)F";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The fraction is the only argument.
				__args [0] = new JniArgumentValue (fraction);
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getTimeAtFrame.
		/// </summary>
		static Delegate cb_getTimeAtFrame_I;
#pragma warning disable 0169
		static Delegate GetGetTimeAtFrame_IHandler ()
		{
			// An int goes in and a float comes back, matching "(I)F".
			if (cb_getTimeAtFrame_I == null)
				cb_getTimeAtFrame_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_F) n_GetTimeAtFrame_I);
			return cb_getTimeAtFrame_I;
		}

		static float n_GetTimeAtFrame_I (IntPtr jnienv, IntPtr native__this, int frame)
		{
			global::Com.Google.AR.Sceneform.Animation.ModelAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Animation.ModelAnimation> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's frame argument to the managed method.
			return __this.GetTimeAtFrame (frame);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation']/method[@name='getTimeAtFrame' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling the constructor 'Java.Lang.Object..ctor()' that is marked as 'RequiresUnreferenceCodeAttribute' can break functionality when trimming application code. Members from serialized types may be trimmed if not referenced directly.", Justification = "https://github.com/dotnet/android/issues/9222")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android/issues/9223")]
		[global::Android.Runtime.Register ("getTimeAtFrame", "(I)F", "GetGetTimeAtFrame_IHandler")]
		public virtual unsafe float GetTimeAtFrame (int frame)
		{
			const string __id = "getTimeAtFrame.(I)F";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The frame number fills the single slot.
				__args [0] = new JniArgumentValue (frame);
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation']/method[@name='secondsToMillis' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("secondsToMillis", "(F)J", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling the constructor 'Java.Lang.Object..ctor()' that is marked as 'RequiresUnreferenceCodeAttribute' can break functionality when trimming application code. Members from serialized types may be trimmed if not referenced directly.", Justification = "https://github.com/dotnet/android/issues/9222")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android/issues/9223")]
		public static unsafe long SecondsToMillis (float time)
		{
			// A static call taking one float and returning a Java long ("(F)J"), which arrives as
			// a .NET long. There is no callback path.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (time);
				// Uses the Int64 invoker because the Java return type is long. A mismatched
				// invoker would not match the method's return type.
				var __rm = _members.StaticMethods.InvokeInt64Method ("secondsToMillis.(F)J", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation']/method[@name='timeToFraction' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("timeToFraction", "(FF)F", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling the constructor 'Java.Lang.Object..ctor()' that is marked as 'RequiresUnreferenceCodeAttribute' can break functionality when trimming application code. Members from serialized types may be trimmed if not referenced directly.", Justification = "https://github.com/dotnet/android/issues/9222")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android/issues/9223")]
		public static unsafe float TimeToFraction (float time, float duration)
		{
			// A static call taking time and then duration, both floats, and returning a float, per
			// "(FF)F".
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Time goes in slot 0 and duration in slot 1. The order must follow the Java
				// parameter list.
				__args [0] = new JniArgumentValue (time);
				__args [1] = new JniArgumentValue (duration);
				var __rm = _members.StaticMethods.InvokeSingleMethod ("timeToFraction.(FF)F", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.animation']/class[@name='ModelAnimation']/method[@name='timeToFrame' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("timeToFrame", "(FI)I", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling the constructor 'Java.Lang.Object..ctor()' that is marked as 'RequiresUnreferenceCodeAttribute' can break functionality when trimming application code. Members from serialized types may be trimmed if not referenced directly.", Justification = "https://github.com/dotnet/android/issues/9222")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android/issues/9223")]
		public static unsafe int TimeToFrame (float time, int frameRate)
		{
			// A static call taking a float time and an int frameRate and returning an int, per
			// "(FI)I".
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 holds the float time and slot 1 the int frameRate. Mixing these up would
				// pass values of the wrong kind to Java.
				__args [0] = new JniArgumentValue (time);
				__args [1] = new JniArgumentValue (frameRate);
				// The int result comes back directly, and there is no reference to clean up.
				var __rm = _members.StaticMethods.InvokeInt32Method ("timeToFrame.(FI)I", __args);
				return __rm;
			} finally {
			}
		}
	}
}
