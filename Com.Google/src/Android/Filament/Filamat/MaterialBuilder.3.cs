/*
 * Wraps a Java builder and its nested Java enum classes so managed code can use them through JNI.
 * Each enum wrapper derives from Java.Lang.Enum and reads its constants as Java static fields
 * through a JniPeerMembers table created from the class's JNI name. Its ValueOf and Values call
 * the matching static Java methods and wrap what they return. Each builder method has three parts:
 * a Get…Handler that lazily creates and caches a delegate, an n_ callback that Java invokes
 * through that delegate, and a public virtual method that calls the Java method and wraps the
 * builder it returns. The callback unwraps its arguments, calls the public virtual method, and
 * returns the result to Java as a new local reference.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Filament.Filamat {
	public partial class MaterialBuilder {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.BlendingMode']"
		[global::Android.Runtime.Register ("com/google/android/filament/filamat/MaterialBuilder$BlendingMode", DoNotGenerateAcw=true)]
		public sealed class BlendingMode : global::Java.Lang.Enum {

			/// <summary>
			/// Lookup table for the Java class named by this JNI path. Every static field read and
			/// static method call below resolves through it, and the overridden peer properties
			/// return it or its parts.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/filament/filamat/MaterialBuilder$BlendingMode", typeof (BlendingMode));

			/// <summary>
			/// The Register name matches the Java constant, so the runtime can map this property to
			/// that field.
			/// </summary>
			[Register ("ADD")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode Add {
				get {
					// The lookup key is the field name, a dot, and the field's JNI type signature.
					// Each get reads the field through JNI again; nothing is cached here.
					// TransferLocalRef hands the local reference to the wrapper so the reference
					// gets released.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode> (_members.StaticFields.GetObjectValue ("ADD.Lcom/google/android/filament/filamat/MaterialBuilder$BlendingMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("FADE")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode Fade {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode> (_members.StaticFields.GetObjectValue ("FADE.Lcom/google/android/filament/filamat/MaterialBuilder$BlendingMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("MASKED")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode Masked {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode> (_members.StaticFields.GetObjectValue ("MASKED.Lcom/google/android/filament/filamat/MaterialBuilder$BlendingMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("MULTIPLY")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode Multiply {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode> (_members.StaticFields.GetObjectValue ("MULTIPLY.Lcom/google/android/filament/filamat/MaterialBuilder$BlendingMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("OPAQUE")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode Opaque {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode> (_members.StaticFields.GetObjectValue ("OPAQUE.Lcom/google/android/filament/filamat/MaterialBuilder$BlendingMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The property spelling follows the Java constant exactly as registered, so the field
			/// lookup string must keep that same spelling.
			/// </summary>
			[Register ("SCREN")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode Scren {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode> (_members.StaticFields.GetObjectValue ("SCREN.Lcom/google/android/filament/filamat/MaterialBuilder$BlendingMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TRANSPARENT")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode Transparent {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode> (_members.StaticFields.GetObjectValue ("TRANSPARENT.Lcom/google/android/filament/filamat/MaterialBuilder$BlendingMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Raw JNI handle of this Java class, taken from the peer table. It is internal, so
			/// only this assembly uses it.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// The runtime uses this constructor to wrap a Java reference that already exists. It
			/// is internal, so user code cannot create new constants and only receives wrappers for
			/// the fields Java defines.
			/// </summary>
			internal BlendingMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.BlendingMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$BlendingMode;", "")]
			public static unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode ValueOf (string? name)
			{
				// Creates a Java string holding the name. It is a local JNI reference, and the
				// finally block deletes it.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// One argument slot on the stack, so the call needs no heap allocation.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Calls the static Java valueOf. An unknown name makes Java throw, and that
					// exception comes out of this call instead of a value being returned.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$BlendingMode;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs whether the call succeeded or threw, so the string's local reference is
					// not leaked.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.BlendingMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/google/android/filament/filamat/MaterialBuilder$BlendingMode;", "")]
			public static unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode[] Values ()
			{
				// The try and finally are empty because no argument references need releasing; the
				// call takes no parameters.
				try {
					// A null argument list fits the zero-parameter signature "()" in the method
					// key.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/google/android/filament/filamat/MaterialBuilder$BlendingMode;", null);
					// Converts the returned Java array into a managed array with one wrapper per
					// element. TransferLocalRef lets the array's local reference be released after
					// the copy.
					return (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.BlendingMode));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.CullingMode']"
		[global::Android.Runtime.Register ("com/google/android/filament/filamat/MaterialBuilder$CullingMode", DoNotGenerateAcw=true)]
		public sealed class CullingMode : global::Java.Lang.Enum {

			/// <summary>
			/// Peer table for the culling enum. It follows the same pattern as the blending enum:
			/// constants are fetched by field name and signature, and lookups resolve through this
			/// table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/filament/filamat/MaterialBuilder$CullingMode", typeof (CullingMode));

			[Register ("BACK")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.CullingMode Back {
				get {
					// A fresh JNI read of the static field on each access. The name part before
					// the dot must match the Java constant exactly, or the lookup fails at
					// runtime.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.CullingMode> (_members.StaticFields.GetObjectValue ("BACK.Lcom/google/android/filament/filamat/MaterialBuilder$CullingMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("FRONT")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.CullingMode Front {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.CullingMode> (_members.StaticFields.GetObjectValue ("FRONT.Lcom/google/android/filament/filamat/MaterialBuilder$CullingMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The managed name drops the underscores; the field key keeps the Java name
			/// FRONT_AND_BACK.
			/// </summary>
			[Register ("FRONT_AND_BACK")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.CullingMode FrontAndBack {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.CullingMode> (_members.StaticFields.GetObjectValue ("FRONT_AND_BACK.Lcom/google/android/filament/filamat/MaterialBuilder$CullingMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("NONE")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.CullingMode None {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.CullingMode> (_members.StaticFields.GetObjectValue ("NONE.Lcom/google/android/filament/filamat/MaterialBuilder$CullingMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Handle of the Java class itself, taken from this enum's own peer table rather than
			/// the builder's.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Wraps a Java reference the runtime already holds. The transfer argument says whether
			/// the wrapper takes ownership of that reference.
			/// </summary>
			internal CullingMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.CullingMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$CullingMode;", "")]
			public static unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder.CullingMode ValueOf (string? name)
			{
				// Local string reference for the name argument, deleted in the finally block.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static valueOf call. The signature in the key must match the Java
					// declaration for the method lookup to succeed.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$CullingMode;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.CullingMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting here also covers the case where valueOf throws for an unmatched
					// name.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.CullingMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/google/android/filament/filamat/MaterialBuilder$CullingMode;", "")]
			public static unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder.CullingMode[] Values ()
			{
				try {
					// No arguments, so null is passed for the argument pointer.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/google/android/filament/filamat/MaterialBuilder$CullingMode;", null);
					// Copies the Java array into managed wrappers. An array with no elements
					// becomes an empty managed array.
					return (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.CullingMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.CullingMode));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.Interpolation']"
		[global::Android.Runtime.Register ("com/google/android/filament/filamat/MaterialBuilder$Interpolation", DoNotGenerateAcw=true)]
		public sealed class Interpolation : global::Java.Lang.Enum {

			/// <summary>
			/// Peer table for the interpolation enum, which has two constants exposed here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/filament/filamat/MaterialBuilder$Interpolation", typeof (Interpolation));

			[Register ("FLAT")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Interpolation Flat {
				get {
					// Reads the static field by name plus type signature and wraps the returned
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Interpolation> (_members.StaticFields.GetObjectValue ("FLAT.Lcom/google/android/filament/filamat/MaterialBuilder$Interpolation;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("SMOOTH")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Interpolation Smooth {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Interpolation> (_members.StaticFields.GetObjectValue ("SMOOTH.Lcom/google/android/filament/filamat/MaterialBuilder$Interpolation;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Handle of the Java class for this enum, from its own table.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Internal constructor used only when wrapping references that come from Java.
			/// </summary>
			internal Interpolation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.Interpolation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$Interpolation;", "")]
			public static unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Interpolation ValueOf (string? name)
			{
				// Local reference for the name; it is freed below whether or not the call
				// succeeds.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Invokes the static Java valueOf with the single string argument stored in
					// the stack-allocated slot.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$Interpolation;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Interpolation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.Interpolation']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/google/android/filament/filamat/MaterialBuilder$Interpolation;", "")]
			public static unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Interpolation[] Values ()
			{
				try {
					// Static values call with no arguments; it returns a Java array of the
					// constants.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/google/android/filament/filamat/MaterialBuilder$Interpolation;", null);
					return (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Interpolation[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Interpolation));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.MaterialDomain']"
		[global::Android.Runtime.Register ("com/google/android/filament/filamat/MaterialBuilder$MaterialDomain", DoNotGenerateAcw=true)]
		public sealed partial class MaterialDomain : global::Java.Lang.Enum {

			/// <summary>
			/// This enum class is partial, so it uses the peer table declared on its other part.
			/// This file adds two constants plus the standard peer plumbing.
			/// </summary>
			[Register ("POST_PROCESS")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.MaterialDomain PostProcess {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.MaterialDomain> (_members.StaticFields.GetObjectValue ("POST_PROCESS.Lcom/google/android/filament/filamat/MaterialBuilder$MaterialDomain;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("SURFACE")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.MaterialDomain Surface {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.MaterialDomain> (_members.StaticFields.GetObjectValue ("SURFACE.Lcom/google/android/filament/filamat/MaterialBuilder$MaterialDomain;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Handle of the Java class, taken from the shared peer table of this partial class.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Wraps an existing Java constant reference; user code cannot construct one.
			/// </summary>
			internal MaterialDomain (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.MaterialDomain']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$MaterialDomain;", "")]
			public static unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder.MaterialDomain ValueOf (string? name)
			{
				// Creates the Java string argument as a local reference, deleted in finally.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// The same valueOf pattern as the other enums; only the class path in the key
					// differs.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$MaterialDomain;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.MaterialDomain> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

		}

		/// <summary>
		/// Connector named in the Register attribute below. It creates the delegate on first use,
		/// stores it in the cached field, and returns the cached one on later calls, so Java binds
		/// to a single delegate.
		/// </summary>
		static Delegate GetUniformParameterArray_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_ILjava_lang_String_Handler ()
		{
			if (cb_uniformParameterArray_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_ILjava_lang_String_ == null)
				cb_uniformParameterArray_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_L) n_UniformParameterArray_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_ILjava_lang_String_);
			return cb_uniformParameterArray_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_ILjava_lang_String_;
		}

		/// <summary>
		/// Java calls this when it invokes the method on an object backed by a managed subclass. It
		/// turns the raw JNI handles into managed values before making the virtual call.
		/// </summary>
		static IntPtr n_UniformParameterArray_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, int size, IntPtr native_name)
		{
			// DoNotTransfer, because the incoming references belong to the JNI call frame and must
			// not be released by the wrapper.
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType? type = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType> (native_type, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java string into a managed string without taking ownership of its
			// reference.
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method so a managed override runs. The returned builder is turned
			// into a new local reference for Java to receive.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UniformParameterArray (type, size, name));
			return __ret;
		}

		/// <summary>
		/// The third argument names the connector method above. The runtime uses it to hook up
		/// overrides of this virtual method.
		/// </summary>
		[Register ("uniformParameterArray", "(Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;ILjava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetUniformParameterArray_Lcom_google_android_filament_filamat_MaterialBuilder_UniformType_ILjava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder UniformParameterArray (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType? type, int size, string? name)
		{
			// The name becomes a local Java string that must outlive the call; the finally block
			// deletes it.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null type is sent to Java as a zero handle. Otherwise the enum wrapper's
				// existing handle is passed without a new reference.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// The size is a plain int, passed by value, so there is nothing to release.
				__args [1] = new JniArgumentValue (size);
				__args [2] = new JniArgumentValue (native_name);
				// Calls through the builder's peer table. Virtual invocation lets a managed
				// subclass that calls the base implementation reach the Java method instead of
				// looping back into the n_ callback.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("uniformParameterArray.(Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;ILjava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				// Wraps the builder the Java method returns. TransferLocalRef gives the wrapper
				// ownership of that local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// Keeps the managed enum wrapper reachable until the JNI call has finished, so its
				// handle stays valid while Java reads it.
				global::System.GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Lazily creates and caches the callback delegate for the no-argument builder method.
		/// </summary>
		static Delegate GetUseLegacyMorphingHandler ()
		{
			if (cb_useLegacyMorphing == null)
				cb_useLegacyMorphing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_UseLegacyMorphing);
			return cb_useLegacyMorphing;
		}

		/// <summary>
		/// Java-side entry for overrides. The only argument is the target object, so there is
		/// nothing else to unwrap.
		/// </summary>
		static IntPtr n_UseLegacyMorphing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.UseLegacyMorphing ());
		}

		[Register ("useLegacyMorphing", "()Lcom/google/android/filament/filamat/MaterialBuilder;", "GetUseLegacyMorphingHandler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder UseLegacyMorphing ()
		{
			try {
				// No argument array is needed because the Java method takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("useLegacyMorphing.()Lcom/google/android/filament/filamat/MaterialBuilder;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Connector for the method Java names variable. The managed name is InvokeVariable, but
		/// Java binds to the cached delegate returned here.
		/// </summary>
		static Delegate GetInvokeVariable_Lcom_google_android_filament_filamat_MaterialBuilder_Variable_Ljava_lang_String_Handler ()
		{
			if (cb_variable_Lcom_google_android_filament_filamat_MaterialBuilder_Variable_Ljava_lang_String_ == null)
				cb_variable_Lcom_google_android_filament_filamat_MaterialBuilder_Variable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_InvokeVariable_Lcom_google_android_filament_filamat_MaterialBuilder_Variable_Ljava_lang_String_);
			return cb_variable_Lcom_google_android_filament_filamat_MaterialBuilder_Variable_Ljava_lang_String_;
		}

		/// <summary>
		/// Unwraps the target, the enum value and the string name, then makes the virtual managed
		/// call.
		/// </summary>
		static IntPtr n_InvokeVariable_Lcom_google_android_filament_filamat_MaterialBuilder_Variable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_variable, IntPtr native_name)
		{
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java reference here produces a null wrapper even though the declaration
			// suppresses the nullable warning.
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Variable? variable = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Variable> (native_variable, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokeVariable (variable, name));
			return __ret;
		}

		[Register ("variable", "(Lcom/google/android/filament/filamat/MaterialBuilder$Variable;Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetInvokeVariable_Lcom_google_android_filament_filamat_MaterialBuilder_Variable_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder InvokeVariable (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Variable? variable, string? name)
		{
			// Local string reference for the name, freed in finally after the call.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Passes Java null for a null variable; otherwise the wrapper's handle is passed.
				__args [0] = new JniArgumentValue ((variable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) variable).Handle);
				__args [1] = new JniArgumentValue (native_name);
				// The method key uses the Java name variable, not the managed name, so it must
				// match the Java declaration.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("variable.(Lcom/google/android/filament/filamat/MaterialBuilder$Variable;Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// Keeps the enum wrapper alive until Java has used its handle.
				global::System.GC.KeepAlive (variable);
			}
		}

		/// <summary>
		/// Connector for the int overload. The cached delegate is reused for every later
		/// registration request.
		/// </summary>
		static Delegate GetVariantFilter_IHandler ()
		{
			if (cb_variantFilter_I == null)
				cb_variantFilter_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_VariantFilter_I);
			return cb_variantFilter_I;
		}

		/// <summary>
		/// The int arrives as a plain value and is passed straight to the virtual method.
		/// </summary>
		static IntPtr n_VariantFilter_I (IntPtr jnienv, IntPtr native__this, int variantFilter)
		{
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VariantFilter (variantFilter));
		}

		[Register ("variantFilter", "(I)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetVariantFilter_IHandler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder VariantFilter (int variantFilter)
		{
			// The finally block is empty: an int argument creates no JNI reference to release.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (variantFilter);
				// Forwards the int unchanged. Java receives whatever bits the caller supplied,
				// with no range check on this side.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("variantFilter.(I)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Connector for vertexDomain. It creates the delegate on first request and returns the
		/// cached one after that.
		/// </summary>
		static Delegate GetInvokeVertexDomain_Lcom_google_android_filament_filamat_MaterialBuilder_VertexDomain_Handler ()
		{
			if (cb_vertexDomain_Lcom_google_android_filament_filamat_MaterialBuilder_VertexDomain_ == null)
				cb_vertexDomain_Lcom_google_android_filament_filamat_MaterialBuilder_VertexDomain_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InvokeVertexDomain_Lcom_google_android_filament_filamat_MaterialBuilder_VertexDomain_);
			return cb_vertexDomain_Lcom_google_android_filament_filamat_MaterialBuilder_VertexDomain_;
		}

		/// <summary>
		/// Unwraps the target and the vertex domain enum value, then makes the virtual managed
		/// call.
		/// </summary>
		static IntPtr n_InvokeVertexDomain_Lcom_google_android_filament_filamat_MaterialBuilder_VertexDomain_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vertexDomain)
		{
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.Android.Filament.Filamat.MaterialBuilder.VertexDomain? vertexDomain = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.VertexDomain> (native_vertexDomain, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokeVertexDomain (vertexDomain));
			return __ret;
		}

		[Register ("vertexDomain", "(Lcom/google/android/filament/filamat/MaterialBuilder$VertexDomain;)Lcom/google/android/filament/filamat/MaterialBuilder;", "GetInvokeVertexDomain_Lcom_google_android_filament_filamat_MaterialBuilder_VertexDomain_Handler")]
		public virtual unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder InvokeVertexDomain (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.VertexDomain? vertexDomain)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes a zero handle for null, or the existing handle of the enum wrapper.
				__args [0] = new JniArgumentValue ((vertexDomain == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vertexDomain).Handle);
				// Virtual invocation of the Java vertexDomain method through the builder's peer
				// table.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("vertexDomain.(Lcom/google/android/filament/filamat/MaterialBuilder$VertexDomain;)Lcom/google/android/filament/filamat/MaterialBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// No string was created here, so the only cleanup is keeping the argument's
				// wrapper reachable until the call returns.
				global::System.GC.KeepAlive (vertexDomain);
			}
		}

		/// <summary>
		/// Peer table for the builder class. Every instance call in this file resolves its Java
		/// method through it, using name-plus-signature keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/filament/filamat/MaterialBuilder", typeof (MaterialBuilder));

	}
}
