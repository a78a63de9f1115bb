/*
 * Wraps the Java class com/gorisse/thomas/sceneform/light/LightEstimationConfig so .NET code can
 * use its preset instances, build new ones, and read their settings. A setting is an ARCore
 * Config.LightEstimationMode plus up to five boolean environmental HDR flags. Every member goes
 * through the static _members table, which makes the JNI calls by name and signature string. Java
 * results come back as local references that GetObject wraps and takes ownership of. Constructors
 * first bind a Java object to the wrapper and then finish construction, in that order. Values can
 * only be read from .NET, and Copy returns a new wrapped instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gorisse.Thomas.Sceneform.Light {
	[global::Android.Runtime.Register ("com/gorisse/thomas/sceneform/light/LightEstimationConfig", DoNotGenerateAcw=true)]
	public sealed class LightEstimationConfig : global::Java.Lang.Object {

		/// <summary>
		/// Member table keyed by the Java class name. Every static field read, constructor and
		/// instance call below resolves through it, so this string must match the Java class
		/// exactly or lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/gorisse/thomas/sceneform/light/LightEstimationConfig", typeof (global::Com.Gorisse.Thomas.Sceneform.Light.LightEstimationConfig));

		[global::Android.Runtime.Register ("AMBIENT_INTENSITY")]
		public static global::Com.Gorisse.Thomas.Sceneform.Light.LightEstimationConfig AmbientIntensity {
			// Reads the static field with the key "NAME.Ltype;": the field name goes before the
			// dot and its JNI type after it. TransferLocalRef hands the returned local reference
			// to the wrapper, and each read queries Java again rather than caching a value.
			get => global::Java.Lang.Object.GetObject<global::Com.Gorisse.Thomas.Sceneform.Light.LightEstimationConfig> (_members.StaticFields.GetObjectValue ("AMBIENT_INTENSITY.Lcom/gorisse/thomas/sceneform/light/LightEstimationConfig;").Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handle of the Java class reference held by _members. The "new" modifier hides the base
		/// class member of the same name.
		/// </summary>
		internal static new nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Same static field lookup as AmbientIntensity, for the DISABLED field. Both the field
		/// name and the type part of the key must match the Java declaration.
		/// </summary>
		[global::Android.Runtime.Register ("DISABLED")]
		public static global::Com.Gorisse.Thomas.Sceneform.Light.LightEstimationConfig Disabled {
			get => global::Java.Lang.Object.GetObject<global::Com.Gorisse.Thomas.Sceneform.Light.LightEstimationConfig> (_members.StaticFields.GetObjectValue ("DISABLED.Lcom/gorisse/thomas/sceneform/light/LightEstimationConfig;").Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static field lookup for REALISTIC, following the same key pattern and the same local
		/// reference ownership rule as the other presets.
		/// </summary>
		[global::Android.Runtime.Register ("REALISTIC")]
		public static global::Com.Gorisse.Thomas.Sceneform.Light.LightEstimationConfig Realistic {
			get => global::Java.Lang.Object.GetObject<global::Com.Gorisse.Thomas.Sceneform.Light.LightEstimationConfig> (_members.StaticFields.GetObjectValue ("REALISTIC.Lcom/gorisse/thomas/sceneform/light/LightEstimationConfig;").Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static field lookup for SPECTACULAR. Like the other presets, it is read from Java on
		/// each access.
		/// </summary>
		[global::Android.Runtime.Register ("SPECTACULAR")]
		public static global::Com.Gorisse.Thomas.Sceneform.Light.LightEstimationConfig Spectacular {
			get => global::Java.Lang.Object.GetObject<global::Com.Gorisse.Thomas.Sceneform.Light.LightEstimationConfig> (_members.StaticFields.GetObjectValue ("SPECTACULAR.Lcom/gorisse/thomas/sceneform/light/LightEstimationConfig;").Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object. The transfer
		/// argument says whether the wrapper takes ownership of the handle, and GetObject relies on
		/// this path when it wraps returned references.
		/// </summary>
		internal LightEstimationConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LightEstimationConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the wrapper is already bound to a Java object, and
			// returning here avoids creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {

				// The Java object is created for this.GetType() using signature "()V". SetHandle
				// then binds its local reference to this wrapper before FinishCreateInstance
				// completes construction. The same signature string must be used in both calls.
				Java.Interop.JniObjectReference reference =  _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		[global::Android.Runtime.Register (".ctor", "(Lcom/google/ar/core/Config$LightEstimationMode;)V", "")]
		public unsafe LightEstimationConfig (global::Com.Google.AR.Core.Config.LightEstimationMode? mode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null mode is sent as IntPtr.Zero, which is a Java null reference. What the
				// Java constructor does with null is decided on the Java side.
				__args [0] = new global::Java.Interop.JniArgumentValue ((object) mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);

				Java.Interop.JniObjectReference reference =  _members.InstanceMethods.StartCreateInstance ("(Lcom/google/ar/core/Config$LightEstimationMode;)V", this.GetType (), __args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/ar/core/Config$LightEstimationMode;)V", this, __args);
			} finally {
				// Keeps mode's wrapper reachable until the JNI call returns, so the raw handle
				// stored in __args stays valid for the whole call.
				global::System.GC.KeepAlive (mode);
			}
		}


		[global::Android.Runtime.Register (".ctor", "(Lcom/google/ar/core/Config$LightEstimationMode;Z)V", "")]
		public unsafe LightEstimationConfig (global::Com.Google.AR.Core.Config.LightEstimationMode? mode, bool environmentalHdrReflections) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Two slots: slot 0 holds the mode handle and slot 1 the flag. Their order must
				// follow the "(…Z)V" signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((object) mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				// Booleans go across as JNI boolean values, one per "Z" in the signature.
				__args [1] = new global::Java.Interop.JniArgumentValue (environmentalHdrReflections);

				Java.Interop.JniObjectReference reference =  _members.InstanceMethods.StartCreateInstance ("(Lcom/google/ar/core/Config$LightEstimationMode;Z)V", this.GetType (), __args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/ar/core/Config$LightEstimationMode;Z)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (mode);
			}
		}


		[global::Android.Runtime.Register (".ctor", "(Lcom/google/ar/core/Config$LightEstimationMode;ZZ)V", "")]
		public unsafe LightEstimationConfig (global::Com.Google.AR.Core.Config.LightEstimationMode? mode, bool environmentalHdrReflections, bool environmentalHdrSphericalHarmonics) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Three slots for "(…ZZ)V": the mode followed by two flags, in the same order as
				// the parameters.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((object) mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (environmentalHdrReflections);
				__args [2] = new global::Java.Interop.JniArgumentValue (environmentalHdrSphericalHarmonics);

				Java.Interop.JniObjectReference reference =  _members.InstanceMethods.StartCreateInstance ("(Lcom/google/ar/core/Config$LightEstimationMode;ZZ)V", this.GetType (), __args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/ar/core/Config$LightEstimationMode;ZZ)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (mode);
			}
		}


		[global::Android.Runtime.Register (".ctor", "(Lcom/google/ar/core/Config$LightEstimationMode;ZZZ)V", "")]
		public unsafe LightEstimationConfig (global::Com.Google.AR.Core.Config.LightEstimationMode? mode, bool environmentalHdrReflections, bool environmentalHdrSphericalHarmonics, bool environmentalHdrSpecularFilter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Four slots for "(…ZZZ)V". The specular filter flag goes in slot 3, after the
				// reflections and spherical harmonics flags.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((object) mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (environmentalHdrReflections);
				__args [2] = new global::Java.Interop.JniArgumentValue (environmentalHdrSphericalHarmonics);
				__args [3] = new global::Java.Interop.JniArgumentValue (environmentalHdrSpecularFilter);

				Java.Interop.JniObjectReference reference =  _members.InstanceMethods.StartCreateInstance ("(Lcom/google/ar/core/Config$LightEstimationMode;ZZZ)V", this.GetType (), __args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/ar/core/Config$LightEstimationMode;ZZZ)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (mode);
			}
		}


		[global::Android.Runtime.Register (".ctor", "(Lcom/google/ar/core/Config$LightEstimationMode;ZZZZ)V", "")]
		public unsafe LightEstimationConfig (global::Com.Google.AR.Core.Config.LightEstimationMode? mode, bool environmentalHdrReflections, bool environmentalHdrSphericalHarmonics, bool environmentalHdrSpecularFilter, bool environmentalHdrMainLightDirection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Five slots for "(…ZZZZ)V". Slot 4 is the main light direction flag.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue ((object) mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (environmentalHdrReflections);
				__args [2] = new global::Java.Interop.JniArgumentValue (environmentalHdrSphericalHarmonics);
				__args [3] = new global::Java.Interop.JniArgumentValue (environmentalHdrSpecularFilter);
				__args [4] = new global::Java.Interop.JniArgumentValue (environmentalHdrMainLightDirection);

				Java.Interop.JniObjectReference reference =  _members.InstanceMethods.StartCreateInstance ("(Lcom/google/ar/core/Config$LightEstimationMode;ZZZZ)V", this.GetType (), __args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/ar/core/Config$LightEstimationMode;ZZZZ)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (mode);
			}
		}


		[global::Android.Runtime.Register (".ctor", "(Lcom/google/ar/core/Config$LightEstimationMode;ZZZZZ)V", "")]
		public unsafe LightEstimationConfig (global::Com.Google.AR.Core.Config.LightEstimationMode? mode, bool environmentalHdrReflections, bool environmentalHdrSphericalHarmonics, bool environmentalHdrSpecularFilter, bool environmentalHdrMainLightDirection, bool environmentalHdrMainLightIntensity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Six slots for "(…ZZZZZ)V": slot 0 is the mode and slots 1 to 5 are the five
				// flags. Copy sends its arguments in this same order.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue ((object) mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (environmentalHdrReflections);
				__args [2] = new global::Java.Interop.JniArgumentValue (environmentalHdrSphericalHarmonics);
				__args [3] = new global::Java.Interop.JniArgumentValue (environmentalHdrSpecularFilter);
				__args [4] = new global::Java.Interop.JniArgumentValue (environmentalHdrMainLightDirection);
				__args [5] = new global::Java.Interop.JniArgumentValue (environmentalHdrMainLightIntensity);

				Java.Interop.JniObjectReference reference =  _members.InstanceMethods.StartCreateInstance ("(Lcom/google/ar/core/Config$LightEstimationMode;ZZZZZ)V", this.GetType (), __args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/ar/core/Config$LightEstimationMode;ZZZZZ)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (mode);
			}
		}

		/// <summary>
		/// Read-only from .NET, because the getter is the only accessor. Each read calls the Java
		/// getter nonvirtually, using the key "name.()Z", and returns its boolean directly.
		/// </summary>
		public unsafe bool EnvironmentalHdrMainLightDirection {
			[global::Android.Runtime.Register ("getEnvironmentalHdrMainLightDirection", "()Z", "")]
			get {
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getEnvironmentalHdrMainLightDirection.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads the main light intensity flag the same way, through the Java getter.
		/// </summary>
		public unsafe bool EnvironmentalHdrMainLightIntensity {
			[global::Android.Runtime.Register ("getEnvironmentalHdrMainLightIntensity", "()Z", "")]
			get {
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getEnvironmentalHdrMainLightIntensity.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads the reflections flag through the Java getter.
		/// </summary>
		public unsafe bool EnvironmentalHdrReflections {
			[global::Android.Runtime.Register ("getEnvironmentalHdrReflections", "()Z", "")]
			get {
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getEnvironmentalHdrReflections.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads the specular filter flag through the Java getter.
		/// </summary>
		public unsafe bool EnvironmentalHdrSpecularFilter {
			[global::Android.Runtime.Register ("getEnvironmentalHdrSpecularFilter", "()Z", "")]
			get {
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getEnvironmentalHdrSpecularFilter.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads the spherical harmonics flag through the Java getter.
		/// </summary>
		public unsafe bool EnvironmentalHdrSphericalHarmonics {
			[global::Android.Runtime.Register ("getEnvironmentalHdrSphericalHarmonics", "()Z", "")]
			get {
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getEnvironmentalHdrSphericalHarmonics.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The Java result is an object, so it comes back as a reference rather than a plain value.
		/// </summary>
		public unsafe global::Com.Google.AR.Core.Config.LightEstimationMode Mode {
			[global::Android.Runtime.Register ("getMode", "()Lcom/google/ar/core/Config$LightEstimationMode;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMode.()Lcom/google/ar/core/Config$LightEstimationMode;", this, null);
					// GetObject wraps the local reference and takes ownership of it. A null Java
					// result has a zero handle, which GetObject maps to null even though the
					// declared type is not nullable.
					return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Config.LightEstimationMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// By their signatures, Component1 returns the mode type and Component2 through Component6
		/// each return a boolean, one per flag accepted by the six-argument constructor. Which flag
		/// each one returns is decided by the Java method it calls.
		/// </summary>
		[global::Android.Runtime.Register ("component1", "()Lcom/google/ar/core/Config$LightEstimationMode;", "")]
		public unsafe global::Com.Google.AR.Core.Config.LightEstimationMode Component1 ()
		{
			try {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Lcom/google/ar/core/Config$LightEstimationMode;", this, null);
				// Wrapped the same way as Mode, so a null Java result gives null here as well.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.Config.LightEstimationMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Boolean component call. The Java method name and "()Z" signature form the lookup key.
		/// </summary>
		[global::Android.Runtime.Register ("component2", "()Z", "")]
		public unsafe bool Component2 ()
		{
			try {
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component2.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Boolean component call, resolved by name and signature in the same way as Component2.
		/// </summary>
		[global::Android.Runtime.Register ("component3", "()Z", "")]
		public unsafe bool Component3 ()
		{
			try {
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component3.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Boolean component call, resolved through the same member table.
		/// </summary>
		[global::Android.Runtime.Register ("component4", "()Z", "")]
		public unsafe bool Component4 ()
		{
			try {
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component4.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Boolean component call, resolved through the same member table.
		/// </summary>
		[global::Android.Runtime.Register ("component5", "()Z", "")]
		public unsafe bool Component5 ()
		{
			try {
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component5.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Boolean component call, resolved through the same member table.
		/// </summary>
		[global::Android.Runtime.Register ("component6", "()Z", "")]
		public unsafe bool Component6 ()
		{
			try {
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component6.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Calls Java copy with all six values and wraps the LightEstimationConfig it returns.
		/// Callers must pass every value, because there is no overload that takes only some of
		/// them.
		/// </summary>
		[global::Android.Runtime.Register ("copy", "(Lcom/google/ar/core/Config$LightEstimationMode;ZZZZZ)Lcom/gorisse/thomas/sceneform/light/LightEstimationConfig;", "")]
		public unsafe global::Com.Gorisse.Thomas.Sceneform.Light.LightEstimationConfig Copy (global::Com.Google.AR.Core.Config.LightEstimationMode mode, bool environmentalHdrReflections, bool environmentalHdrSphericalHarmonics, bool environmentalHdrSpecularFilter, bool environmentalHdrMainLightDirection, bool environmentalHdrMainLightIntensity)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				// mode is not marked nullable here, but a null is still sent as a Java null
				// reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((object) mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (environmentalHdrReflections);
				__args [2] = new global::Java.Interop.JniArgumentValue (environmentalHdrSphericalHarmonics);
				__args [3] = new global::Java.Interop.JniArgumentValue (environmentalHdrSpecularFilter);
				__args [4] = new global::Java.Interop.JniArgumentValue (environmentalHdrMainLightDirection);
				__args [5] = new global::Java.Interop.JniArgumentValue (environmentalHdrMainLightIntensity);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lcom/google/ar/core/Config$LightEstimationMode;ZZZZZ)Lcom/gorisse/thomas/sceneform/light/LightEstimationConfig;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Gorisse.Thomas.Sceneform.Light.LightEstimationConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps mode's wrapper reachable until the call returns, so the handle in slot 0
				// stays valid.
				global::System.GC.KeepAlive (mode);
			}
		}

		/// <summary>
		/// Wraps the Java nested class LightEstimationConfig$Companion. Apart from the binding
		/// overrides, construction is its only member.
		/// </summary>
		[global::Android.Runtime.Register ("com/gorisse/thomas/sceneform/light/LightEstimationConfig$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Separate member table for the nested Java class. It hides the outer _members, so
			/// members of Companion resolve against $Companion.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/gorisse/thomas/sceneform/light/LightEstimationConfig$Companion", typeof (global::Com.Gorisse.Thomas.Sceneform.Light.LightEstimationConfig.Companion));
			internal static new nint class_ref {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get => _members;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get => _members.ManagedPeerType;
			}

			/// <summary>
			/// Wraps an existing Java Companion reference, with the same ownership rules as the
			/// outer class's internal constructor.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when the wrapper is already bound, as in the outer
				// constructors.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((object) _constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);

					// Creates the object, binds its handle, then finishes construction, using the
					// marker signature in both calls.
					Java.Interop.JniObjectReference reference =  _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker's wrapper reachable until construction finishes.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}
		}
	}
}
