/*
 * Exposes four static Java methods of com/gorisse/thomas/sceneform/light/LightEstimationKt to C#
 * through JNI, plus a peer type for its nested WhenMappings class. Each wrapper packs its
 * arguments into a stack-allocated JniArgumentValue array in the order of the Java signature,
 * passing a zero handle for any null object argument. It then invokes the Java method through the
 * shared static _members table, keyed by name and signature, and turns the returned local
 * reference into a managed object. The three estimate methods take an EnvironmentLightsEstimate
 * argument and return a new one of the same type. ToLinearSpace copies a float array into Java and
 * copies it back afterwards.
 */
namespace Com.Gorisse.Thomas.Sceneform.Light
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.gorisse.thomas.sceneform.light']/class[@name='LightEstimationKt']"
	[global::Android.Runtime.RegisterAttribute("com/gorisse/thomas/sceneform/light/LightEstimationKt", DoNotGenerateAcw=true)]
	public sealed class LightEstimationKt : global::Java.Lang.Object
	{
		/// <summary>
		/// Returns the JNI class handle resolved by _members; ThresholdClass reads the same handle.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base the same static members table the wrappers use, so every
		/// lookup for this peer goes through one class binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, reports this class's JNI handle and managed type to
		/// the Java.Lang.Object base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference is wrapped; transfer says whether the new peer
		/// takes ownership of the handle, as with the TransferLocalRef results below.
		/// </summary>
		internal LightEstimationKt (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gorisse.thomas.sceneform.light']/class[@name='LightEstimationKt']/method[@name='ambientIntensityEnvironmentLights' and count(parameter)=4 and parameter[1][@type='com.google.ar.core.LightEstimate'] and parameter[2][@type='com.gorisse.thomas.sceneform.light.EnvironmentLightsEstimate'] and parameter[3][@type='com.gorisse.thomas.sceneform.environment.Environment'] and parameter[4][@type='java.lang.Integer']]"
		[global::Android.Runtime.RegisterAttribute ("ambientIntensityEnvironmentLights", "(Lcom/google/ar/core/LightEstimate;Lcom/gorisse/thomas/sceneform/light/EnvironmentLightsEstimate;Lcom/gorisse/thomas/sceneform/environment/Environment;Ljava/lang/Integer;)Lcom/gorisse/thomas/sceneform/light/EnvironmentLightsEstimate;", "")]
		public static unsafe global::Com.Gorisse.Thomas.Sceneform.Light.EnvironmentLightsEstimate? AmbientIntensityEnvironmentLights (global::Com.Google.AR.Core.LightEstimate? obj, global::Com.Gorisse.Thomas.Sceneform.Light.EnvironmentLightsEstimate? previousEstimate, global::Com.Gorisse.Thomas.Sceneform.Environment.Environment? baseEnvironment, global::Java.Lang.Integer? baseLight)
		{
			// Method name plus JNI signature; _members resolves the Java method from this text, so
			// it must match the Java declaration exactly or the lookup fails when the method is
			// called.
			const string __id = "ambientIntensityEnvironmentLights.(Lcom/google/ar/core/LightEstimate;Lcom/gorisse/thomas/sceneform/light/EnvironmentLightsEstimate;Lcom/gorisse/thomas/sceneform/environment/Environment;Ljava/lang/Integer;)Lcom/gorisse/thomas/sceneform/light/EnvironmentLightsEstimate;";
			try {
				// One slot per Java parameter; the index of each slot must follow the parameter
				// order in the signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// A null argument becomes IntPtr.Zero, which Java receives as null; otherwise the
				// peer's own handle is passed, not a copy of the object.
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((previousEstimate == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) previousEstimate).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((baseEnvironment == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) baseEnvironment).Handle);
				// baseLight is a boxed java.lang.Integer, so null reaches Java as null rather than
				// as 0.
				__args [3] = new global::Java.Interop.JniArgumentValue ((baseLight == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) baseLight).Handle);
				// Calls the static method and returns its result as a JNI local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands that local reference to the returned peer; a zero handle,
				// meaning Java returned null, yields null here.
				return global::Java.Lang.Object.GetObject<global::Com.Gorisse.Thomas.Sceneform.Light.EnvironmentLightsEstimate> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the call throws; keeps each managed peer reachable until the Java
				// call has finished, so the GC cannot collect a peer and release its handle while
				// Java still reads it.
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (previousEstimate);
				global::System.GC.KeepAlive (baseEnvironment);
				global::System.GC.KeepAlive (baseLight);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gorisse.thomas.sceneform.light']/class[@name='LightEstimationKt']/method[@name='environmentLightsEstimate' and count(parameter)=6 and parameter[1][@type='com.google.ar.core.Frame'] and parameter[2][@type='com.gorisse.thomas.sceneform.light.LightEstimationConfig'] and parameter[3][@type='com.gorisse.thomas.sceneform.light.EnvironmentLightsEstimate'] and parameter[4][@type='com.gorisse.thomas.sceneform.environment.Environment'] and parameter[5][@type='java.lang.Integer'] and parameter[6][@type='float']]"
		[global::Android.Runtime.RegisterAttribute ("environmentLightsEstimate", "(Lcom/google/ar/core/Frame;Lcom/gorisse/thomas/sceneform/light/LightEstimationConfig;Lcom/gorisse/thomas/sceneform/light/EnvironmentLightsEstimate;Lcom/gorisse/thomas/sceneform/environment/Environment;Ljava/lang/Integer;F)Lcom/gorisse/thomas/sceneform/light/EnvironmentLightsEstimate;", "")]
		public static unsafe global::Com.Gorisse.Thomas.Sceneform.Light.EnvironmentLightsEstimate? EnvironmentLightsEstimate (global::Com.Google.AR.Core.Frame? obj, global::Com.Gorisse.Thomas.Sceneform.Light.LightEstimationConfig? config, global::Com.Gorisse.Thomas.Sceneform.Light.EnvironmentLightsEstimate? previousEstimate, global::Com.Gorisse.Thomas.Sceneform.Environment.Environment? baseEnvironment, global::Java.Lang.Integer? baseLight, float cameraExposureFactor)
		{
			// Same pattern as above with six parameters; the trailing F in the signature is the
			// float cameraExposureFactor.
			const string __id = "environmentLightsEstimate.(Lcom/google/ar/core/Frame;Lcom/gorisse/thomas/sceneform/light/LightEstimationConfig;Lcom/gorisse/thomas/sceneform/light/EnvironmentLightsEstimate;Lcom/gorisse/thomas/sceneform/environment/Environment;Ljava/lang/Integer;F)Lcom/gorisse/thomas/sceneform/light/EnvironmentLightsEstimate;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((config == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((previousEstimate == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) previousEstimate).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((baseEnvironment == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) baseEnvironment).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((baseLight == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) baseLight).Handle);
				// The float is copied by value into the argument slot, so it needs no handle and
				// no KeepAlive.
				__args [5] = new global::Java.Interop.JniArgumentValue (cameraExposureFactor);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Gorisse.Thomas.Sceneform.Light.EnvironmentLightsEstimate> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the five reference arguments need to stay reachable; cameraExposureFactor
				// is a value already copied into the argument array.
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (config);
				global::System.GC.KeepAlive (previousEstimate);
				global::System.GC.KeepAlive (baseEnvironment);
				global::System.GC.KeepAlive (baseLight);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gorisse.thomas.sceneform.light']/class[@name='LightEstimationKt']/method[@name='environmentalHdrEnvironmentLights' and count(parameter)=10 and parameter[1][@type='com.google.ar.core.LightEstimate'] and parameter[2][@type='com.gorisse.thomas.sceneform.light.EnvironmentLightsEstimate'] and parameter[3][@type='com.gorisse.thomas.sceneform.environment.Environment'] and parameter[4][@type='java.lang.Integer'] and parameter[5][@type='float'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='boolean'] and parameter[10][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("environmentalHdrEnvironmentLights", "(Lcom/google/ar/core/LightEstimate;Lcom/gorisse/thomas/sceneform/light/EnvironmentLightsEstimate;Lcom/gorisse/thomas/sceneform/environment/Environment;Ljava/lang/Integer;FZZZZZ)Lcom/gorisse/thomas/sceneform/light/EnvironmentLightsEstimate;", "")]
		public static unsafe global::Com.Gorisse.Thomas.Sceneform.Light.EnvironmentLightsEstimate? EnvironmentalHdrEnvironmentLights (global::Com.Google.AR.Core.LightEstimate? obj, global::Com.Gorisse.Thomas.Sceneform.Light.EnvironmentLightsEstimate? previousEstimate, global::Com.Gorisse.Thomas.Sceneform.Environment.Environment? baseEnvironment, global::Java.Lang.Integer? baseLight, float cameraExposureFactor, bool withReflections, bool withSphericalHarmonics, bool withSpecularFilter, bool withDirection, bool withIntensity)
		{
			// Ten parameters: four object references, one float and five booleans, matching FZZZZZ
			// at the end of the signature.
			const string __id = "environmentalHdrEnvironmentLights.(Lcom/google/ar/core/LightEstimate;Lcom/gorisse/thomas/sceneform/light/EnvironmentLightsEstimate;Lcom/gorisse/thomas/sceneform/environment/Environment;Ljava/lang/Integer;FZZZZZ)Lcom/gorisse/thomas/sceneform/light/EnvironmentLightsEstimate;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [10];
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((previousEstimate == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) previousEstimate).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((baseEnvironment == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) baseEnvironment).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((baseLight == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) baseLight).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue (cameraExposureFactor);
				// The five flags share one type, so swapping two of these lines would still
				// compile but pass each flag to the wrong Java parameter.
				__args [5] = new global::Java.Interop.JniArgumentValue (withReflections);
				__args [6] = new global::Java.Interop.JniArgumentValue (withSphericalHarmonics);
				__args [7] = new global::Java.Interop.JniArgumentValue (withSpecularFilter);
				__args [8] = new global::Java.Interop.JniArgumentValue (withDirection);
				__args [9] = new global::Java.Interop.JniArgumentValue (withIntensity);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Gorisse.Thomas.Sceneform.Light.EnvironmentLightsEstimate> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the four reference arguments are kept alive; the float and the five
				// booleans were copied into the argument array.
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (previousEstimate);
				global::System.GC.KeepAlive (baseEnvironment);
				global::System.GC.KeepAlive (baseLight);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gorisse.thomas.sceneform.light']/class[@name='LightEstimationKt']/method[@name='toLinearSpace' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[global::Android.Runtime.RegisterAttribute ("toLinearSpace", "([F)[F", "")]
		public static unsafe float[]? ToLinearSpace (float[]? obj)
		{
			// Takes a Java float array and returns a float array.
			const string __id = "toLinearSpace.([F)[F";
			// Copies the managed array into a new Java float array and holds it as a local
			// reference, which the finally block releases.
			var native_obj = global::Android.Runtime.JNIEnv.NewArray (obj);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_obj);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Copies the returned Java array into a new managed float[] and takes ownership of
				// its local reference, so the result is a separate array from obj.
				return (float[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
				// With no input array there is nothing to copy back or delete, so both steps are
				// skipped.
				if (obj != null) {
					// Writes the Java array's contents back into obj, so any change the Java
					// method made to its input also shows in the caller's array; for a
					// three-element obj, all three elements are overwritten with the Java values.
					global::Android.Runtime.JNIEnv.CopyArray (native_obj, obj);
					// Releases the local reference created by NewArray after the copy-back, which
					// needs it to still be valid.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_obj);
				}
				// Keeps obj reachable until the copy-back is done.
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type; all four wrappers resolve their methods
		/// through it, and class_ref and ThresholdClass read its class handle.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/gorisse/thomas/sceneform/light/LightEstimationKt", typeof (LightEstimationKt));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.gorisse.thomas.sceneform.light']/class[@name='LightEstimationKt.WhenMappings']"
		[global::Android.Runtime.RegisterAttribute("com/gorisse/thomas/sceneform/light/LightEstimationKt$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object
		{
			/// <summary>
			/// Returns the JNI handle of the nested class, taken from this class's own _members and
			/// not from the outer one.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the base the nested class's own members table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the nested class's JNI handle to the Java.Lang.Object base.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports this nested managed type to the Java.Lang.Object base.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference; this peer declares no methods of its own.
			/// </summary>
			internal WhenMappings (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The $ joins outer and nested class names, which is how JNI names a nested class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/gorisse/thomas/sceneform/light/LightEstimationKt$WhenMappings", typeof (LightEstimationKt.WhenMappings));
		}
	}
}
