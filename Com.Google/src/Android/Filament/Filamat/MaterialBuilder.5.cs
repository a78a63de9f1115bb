/*
 * Exposes six Java enum classes nested in the Java MaterialBuilder class to managed code:
 * SamplerType, Shading, SpecularAmbientOcclusion, TargetApi, TransparencyMode and UniformType.
 * Each wrapper reaches its Java class through a single static JniPeerMembers instance, keyed by
 * the JNI class name. Each constant property reads the matching Java static field on every access
 * and wraps the returned local reference; nothing is cached in these classes. ValueOf and Values
 * forward to the Java enum's static valueOf and values methods and convert the results. No call
 * order is needed, because every member works alone against its Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Filament.Filamat;

// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder']"
public partial class MaterialBuilder : global::Java.Lang.Object {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.SamplerType']"
	public sealed partial class SamplerType : global::Java.Lang.Enum {
	/// <summary>
	/// Ties this wrapper to the JNI class name, where the $ marks a class nested in
	/// MaterialBuilder. Every static field read and static method call below goes through this
	/// object. Each lookup uses a key of the form name, dot, JNI type descriptor.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/filament/filamat/MaterialBuilder$SamplerType", typeof (SamplerType));
	/// <summary>
	/// Register ties this property to the Java static field SAMPLER_CUBEMAP, so both sides name the
	/// same enum constant.
	/// </summary>
	[global::Android.Runtime.Register ("SAMPLER_CUBEMAP")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerType SamplerCubemap {
		get {
			// GetObjectValue returns a local JNI reference to the field's value. TransferLocalRef
			// hands that reference to GetObject, which takes ownership of it, so the caller must
			// not delete it. The field is read again on every get.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerType> (_members.StaticFields.GetObjectValue ("SAMPLER_CUBEMAP.Lcom/google/android/filament/filamat/MaterialBuilder$SamplerType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Maps this property to the Java constant SAMPLER_EXTERNAL. Its only difference from
	/// SamplerCubemap is the field key.
	/// </summary>
	[global::Android.Runtime.Register ("SAMPLER_EXTERNAL")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerType SamplerExternal {
		get {
			// The key text must match the Java field name and its descriptor exactly. A mismatch
			// surfaces as a JNI lookup failure when the property is first read, not at build time.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerType> (_members.StaticFields.GetObjectValue ("SAMPLER_EXTERNAL.Lcom/google/android/filament/filamat/MaterialBuilder$SamplerType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// The `new` modifier hides the inherited member of the same name. The handle belongs to the
	/// class reference held by _members, so callers must not delete it.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returns this type's own peer members, so base-class instance calls made through
	/// JniPeerMembers resolve against the SamplerType Java class rather than the base Enum class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// Base-class code reads this handle, together with ThresholdType, to learn which Java class
	/// and managed type this wrapper binds. Both values come from the same _members, so they always
	/// describe the same pair.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Returns the managed type recorded in _members, which is SamplerType itself, as passed to the
	/// XAPeerMembers constructor above.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// The runtime uses this constructor to wrap an existing Java reference, and transfer states
	/// who owns that reference. Because it is internal and the class is sealed, outside code cannot
	/// create new SamplerType instances; it can only obtain the Java constants.
	/// </summary>
	internal SamplerType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.SamplerType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$SamplerType;", "")]
	public static unsafe new global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerType ValueOf (string? name)
	{
		// Creates a Java string local reference from the managed name. The finally block below
		// deletes it whether the call returns or throws, so repeated calls do not pile up local
		// references in the current JNI frame.
		IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
		try {
			// Reserves one argument slot on the stack for the single jstring parameter, so no heap
			// allocation or pinning is needed. The slot is valid only for the length of this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Wraps the raw string handle as the first and only JNI argument.
			__args [0] = new JniArgumentValue (native_name);
			// Calls the Java static valueOf. A name that matches no constant, even in case only
			// (for example "sampler_cubemap"), makes Java throw IllegalArgumentException, which
			// the call raises as a managed exception.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$SamplerType;", __args);
			// For example, ValueOf("SAMPLER_EXTERNAL") returns a wrapper for the same Java
			// constant that SamplerExternal reads. The local result reference passes to GetObject
			// here.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Only the argument string is released here. The result reference was already handed
			// over by TransferLocalRef, so deleting it here would release it twice.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.SamplerType']/method[@name='values' and count(parameter)=0]"
	[global::Android.Runtime.Register ("values", "()[Lcom/google/android/filament/filamat/MaterialBuilder$SamplerType;", "")]
	public static unsafe new global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerType[] Values ()
	{
		// The finally block is empty: no local reference is created before the call, so there is
		// nothing to release.
		try {
			// values takes no parameters, so null is passed instead of an argument buffer.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/google/android/filament/filamat/MaterialBuilder$SamplerType;", null);
			// GetArray converts the Java array into a managed array of wrappers in Java
			// declaration order, one element per constant, and takes over the array's local
			// reference. Java's values returns a fresh array on each call, so changing the managed
			// result has no effect on later calls.
			return (SamplerType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (SamplerType));
		} finally {
		}
	}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.Shading']"
	[global::Android.Runtime.Register ("com/google/android/filament/filamat/MaterialBuilder$Shading", DoNotGenerateAcw=true)]
	public sealed partial class Shading : global::Java.Lang.Enum {
	/// <summary>
	/// Peer members for the Shading Java class. The Register attribute just above names the same
	/// class and marks it as an existing Java type, so no Java wrapper class is needed for it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/filament/filamat/MaterialBuilder$Shading", typeof (Shading));
	/// <summary>
	/// Binds to the Java CLOTH constant. Like the other constants, it reads the Java static field
	/// anew on each access.
	/// </summary>
	[global::Android.Runtime.Register ("CLOTH")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Shading Cloth {
		get {
			// The key pairs the field name CLOTH with the Shading descriptor. The local reference
			// from the field read is owned by GetObject afterwards.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Shading> (_members.StaticFields.GetObjectValue ("CLOTH.Lcom/google/android/filament/filamat/MaterialBuilder$Shading;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Binds to the Java LIT constant.
	/// </summary>
	[global::Android.Runtime.Register ("LIT")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Shading Lit {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Shading> (_members.StaticFields.GetObjectValue ("LIT.Lcom/google/android/filament/filamat/MaterialBuilder$Shading;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// The Java field name SPECULAR_GLOSSINESS becomes SpecularGlossiness here. Only the Register
	/// value and the field key tie the two names together.
	/// </summary>
	[global::Android.Runtime.Register ("SPECULAR_GLOSSINESS")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Shading SpecularGlossiness {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Shading> (_members.StaticFields.GetObjectValue ("SPECULAR_GLOSSINESS.Lcom/google/android/filament/filamat/MaterialBuilder$Shading;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Binds to the Java SUBSURFACE constant.
	/// </summary>
	[global::Android.Runtime.Register ("SUBSURFACE")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Shading Subsurface {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Shading> (_members.StaticFields.GetObjectValue ("SUBSURFACE.Lcom/google/android/filament/filamat/MaterialBuilder$Shading;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Binds to the Java UNLIT constant, the last of the five Shading fields exposed here.
	/// </summary>
	[global::Android.Runtime.Register ("UNLIT")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Shading Unlit {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Shading> (_members.StaticFields.GetObjectValue ("UNLIT.Lcom/google/android/filament/filamat/MaterialBuilder$Shading;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Hides the base member of the same name and returns the Shading class handle held by
	/// _members. The handle is not owned by the caller.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Points base-class instance calls at the Shading peer members instead of those of
	/// Java.Lang.Enum.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// Reports the Shading Java class to the base-class machinery; it pairs with ThresholdType
	/// below.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Reports Shading as the managed type recorded in _members.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java Shading reference; transfer decides who owns it. It is internal, so
	/// only the runtime and this assembly can create wrappers.
	/// </summary>
	internal Shading (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.Shading']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$Shading;", "")]
	public static unsafe new global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Shading ValueOf (string? name)
	{
		// Creates a Java string for the name. It is released in the finally block even when
		// valueOf throws.
		IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			// Calls Java's static valueOf with the one-slot argument buffer built just above. An
			// unknown name throws IllegalArgumentException from the Java side.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$Shading;", __args);
			// For example, ValueOf("UNLIT") yields the same Java constant that the Unlit property
			// reads.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Shading> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Deletes only the argument string. The result reference now belongs to the wrapper
			// returned above.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.Shading']/method[@name='values' and count(parameter)=0]"
	[global::Android.Runtime.Register ("values", "()[Lcom/google/android/filament/filamat/MaterialBuilder$Shading;", "")]
	public static unsafe new global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Shading[] Values ()
	{
		try {
			// Calls Java's values with no arguments. The result is a local reference to a new Java
			// array.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/google/android/filament/filamat/MaterialBuilder$Shading;", null);
			// Converts each element into a Shading wrapper and keeps the Java order. The array
			// length equals the number of Java constants, which may be more than the five
			// properties above.
			return (Shading[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Shading));
		} finally {
		}
	}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.SpecularAmbientOcclusion']"
	[global::Android.Runtime.Register ("com/google/android/filament/filamat/MaterialBuilder$SpecularAmbientOcclusion", DoNotGenerateAcw=true)]
	public sealed partial class SpecularAmbientOcclusion : global::Java.Lang.Enum {
	/// <summary>
	/// Peer members for the SpecularAmbientOcclusion Java class. All field and method keys in this
	/// class end with its descriptor.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/filament/filamat/MaterialBuilder$SpecularAmbientOcclusion", typeof (SpecularAmbientOcclusion));
	/// <summary>
	/// Binds to the Java BENT_NORMALS constant.
	/// </summary>
	[global::Android.Runtime.Register ("BENT_NORMALS")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SpecularAmbientOcclusion BentNormals {
		get {
			// Each get performs its own JNI static field read. Code that reads the constant in a
			// hot loop pays that cost every time.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SpecularAmbientOcclusion> (_members.StaticFields.GetObjectValue ("BENT_NORMALS.Lcom/google/android/filament/filamat/MaterialBuilder$SpecularAmbientOcclusion;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Binds to the Java NONE constant. The managed name None is a separate property and is not a
	/// C# null.
	/// </summary>
	[global::Android.Runtime.Register ("NONE")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SpecularAmbientOcclusion None {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SpecularAmbientOcclusion> (_members.StaticFields.GetObjectValue ("NONE.Lcom/google/android/filament/filamat/MaterialBuilder$SpecularAmbientOcclusion;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Binds to the Java SIMPLE constant.
	/// </summary>
	[global::Android.Runtime.Register ("SIMPLE")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SpecularAmbientOcclusion Simple {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SpecularAmbientOcclusion> (_members.StaticFields.GetObjectValue ("SIMPLE.Lcom/google/android/filament/filamat/MaterialBuilder$SpecularAmbientOcclusion;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Returns the SpecularAmbientOcclusion class handle held by _members. The caller must not
	/// delete it.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Lets base-class instance calls find this class's peer members.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// Supplies the Java class handle that, together with ThresholdType, tells base code which
	/// binding this is.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Returns SpecularAmbientOcclusion as the managed peer type.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime to wrap an existing Java reference. Outside code cannot call it.
	/// </summary>
	internal SpecularAmbientOcclusion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.SpecularAmbientOcclusion']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$SpecularAmbientOcclusion;", "")]
	public static unsafe new global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SpecularAmbientOcclusion ValueOf (string? name)
	{
		// Creates the Java string argument. The finally block guarantees it is released.
		IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			// Invokes Java's valueOf. The lookup is exact and case-sensitive, so "simple" fails
			// while "SIMPLE" succeeds.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$SpecularAmbientOcclusion;", __args);
			// Hands the result's local reference to the new wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SpecularAmbientOcclusion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Releases the argument string on both the success and the failure path.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.SpecularAmbientOcclusion']/method[@name='values' and count(parameter)=0]"
	[global::Android.Runtime.Register ("values", "()[Lcom/google/android/filament/filamat/MaterialBuilder$SpecularAmbientOcclusion;", "")]
	public static unsafe new global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SpecularAmbientOcclusion[] Values ()
	{
		try {
			// There are no arguments, so the buffer is null.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/google/android/filament/filamat/MaterialBuilder$SpecularAmbientOcclusion;", null);
			// Builds the managed array in Java order and takes over the Java array's local
			// reference.
			return (SpecularAmbientOcclusion[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (SpecularAmbientOcclusion));
		} finally {
		}
	}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.TargetApi']"
	[global::Android.Runtime.Register ("com/google/android/filament/filamat/MaterialBuilder$TargetApi", DoNotGenerateAcw=true)]
	public sealed partial class TargetApi : global::Java.Lang.Enum {
	/// <summary>
	/// Peer members for the TargetApi Java class. The members below follow the same field and
	/// method pattern as the other enums.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/filament/filamat/MaterialBuilder$TargetApi", typeof (TargetApi));
	/// <summary>
	/// Binds to the Java ALL constant.
	/// </summary>
	[global::Android.Runtime.Register ("ALL")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TargetApi All {
		get {
			// Reads the ALL static field and wraps it; ownership of the local reference moves to
			// GetObject.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TargetApi> (_members.StaticFields.GetObjectValue ("ALL.Lcom/google/android/filament/filamat/MaterialBuilder$TargetApi;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Binds to the Java METAL constant.
	/// </summary>
	[global::Android.Runtime.Register ("METAL")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TargetApi Metal {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TargetApi> (_members.StaticFields.GetObjectValue ("METAL.Lcom/google/android/filament/filamat/MaterialBuilder$TargetApi;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// The Java field OPENGL is exposed under the managed name Opengl; the key keeps the Java
	/// spelling.
	/// </summary>
	[global::Android.Runtime.Register ("OPENGL")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TargetApi Opengl {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TargetApi> (_members.StaticFields.GetObjectValue ("OPENGL.Lcom/google/android/filament/filamat/MaterialBuilder$TargetApi;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Binds to the Java VULKAN constant.
	/// </summary>
	[global::Android.Runtime.Register ("VULKAN")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TargetApi Vulkan {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TargetApi> (_members.StaticFields.GetObjectValue ("VULKAN.Lcom/google/android/filament/filamat/MaterialBuilder$TargetApi;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Returns the TargetApi class handle from _members, without transferring ownership.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Directs base-class instance calls to the TargetApi peer members.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// Java class handle reported to the base-class machinery, paired with ThresholdType below.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed type reported for this binding: TargetApi.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Runtime-only constructor for wrapping an existing Java TargetApi reference.
	/// </summary>
	internal TargetApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.TargetApi']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$TargetApi;", "")]
	public static unsafe new global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TargetApi ValueOf (string? name)
	{
		// Creates the name argument as a Java local reference, which is freed in the finally
		// block.
		IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			// Calls Java's valueOf. For example, "VULKAN" returns the Vulkan constant, while
			// "Vulkan" throws IllegalArgumentException.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$TargetApi;", __args);
			// Wraps the returned constant and takes ownership of its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TargetApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the argument string whether or not valueOf succeeded.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.TargetApi']/method[@name='values' and count(parameter)=0]"
	[global::Android.Runtime.Register ("values", "()[Lcom/google/android/filament/filamat/MaterialBuilder$TargetApi;", "")]
	public static unsafe new global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TargetApi[] Values ()
	{
		try {
			// Calls Java's values with a null argument buffer, since the method has no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/google/android/filament/filamat/MaterialBuilder$TargetApi;", null);
			// Returns the constants as a new managed array in Java declaration order.
			return (TargetApi[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (TargetApi));
		} finally {
		}
	}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.TransparencyMode']"
	[global::Android.Runtime.Register ("com/google/android/filament/filamat/MaterialBuilder$TransparencyMode", DoNotGenerateAcw=true)]
	public sealed partial class TransparencyMode : global::Java.Lang.Enum {
	/// <summary>
	/// Peer members for the TransparencyMode Java class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/filament/filamat/MaterialBuilder$TransparencyMode", typeof (TransparencyMode));
	/// <summary>
	/// Binds to the Java DEFAULT constant. It is an enum value, not the C# default keyword.
	/// </summary>
	[global::Android.Runtime.Register ("DEFAULT")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TransparencyMode Default {
		get {
			// Reads the DEFAULT static field and transfers its local reference to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TransparencyMode> (_members.StaticFields.GetObjectValue ("DEFAULT.Lcom/google/android/filament/filamat/MaterialBuilder$TransparencyMode;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Binds to the Java TWO_PASSES_ONE_SIDE constant; underscores are dropped only in the managed
	/// name.
	/// </summary>
	[global::Android.Runtime.Register ("TWO_PASSES_ONE_SIDE")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TransparencyMode TwoPassesOneSide {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TransparencyMode> (_members.StaticFields.GetObjectValue ("TWO_PASSES_ONE_SIDE.Lcom/google/android/filament/filamat/MaterialBuilder$TransparencyMode;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Binds to the Java TWO_PASSES_TWO_SIDES constant.
	/// </summary>
	[global::Android.Runtime.Register ("TWO_PASSES_TWO_SIDES")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TransparencyMode TwoPassesTwoSides {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TransparencyMode> (_members.StaticFields.GetObjectValue ("TWO_PASSES_TWO_SIDES.Lcom/google/android/filament/filamat/MaterialBuilder$TransparencyMode;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Returns the TransparencyMode class handle from _members. The caller must not delete it.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Points base-class instance calls at the TransparencyMode peer members.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// Java class handle that, together with ThresholdType, identifies this binding.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Returns TransparencyMode as the managed peer type.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Runtime-only constructor. It wraps an existing Java reference according to transfer.
	/// </summary>
	internal TransparencyMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.TransparencyMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$TransparencyMode;", "")]
	public static unsafe new global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TransparencyMode ValueOf (string? name)
	{
		// Creates the Java string argument. The finally block releases it.
		IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			// Invokes Java's valueOf with one argument. A name that is not a constant throws on
			// the Java side, and the exception surfaces here.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$TransparencyMode;", __args);
			// Wraps the found constant and takes ownership of the result's local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TransparencyMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Releases the argument string on every path out of the try block.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.TransparencyMode']/method[@name='values' and count(parameter)=0]"
	[global::Android.Runtime.Register ("values", "()[Lcom/google/android/filament/filamat/MaterialBuilder$TransparencyMode;", "")]
	public static unsafe new global::Com.Google.Android.Filament.Filamat.MaterialBuilder.TransparencyMode[] Values ()
	{
		try {
			// Calls Java's values; the method has no parameters, so the argument buffer is null.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/google/android/filament/filamat/MaterialBuilder$TransparencyMode;", null);
			// Converts the Java array into TransparencyMode wrappers, keeping Java order, and
			// releases the array's local reference through the transfer.
			return (TransparencyMode[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (TransparencyMode));
		} finally {
		}
	}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.filament.filamat']/class[@name='MaterialBuilder.UniformType']"
	[global::Android.Runtime.Register ("com/google/android/filament/filamat/MaterialBuilder$UniformType", DoNotGenerateAcw=true)]
	public sealed partial class UniformType : global::Java.Lang.Enum {

	/// <summary>
	/// Binds to the Java BOOL constant. Like the other UniformType constants, it reads through
	/// _members with a key ending in the UniformType descriptor.
	/// </summary>
	[global::Android.Runtime.Register ("BOOL")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType Bool {
		get {
			// The field read returns a local reference, which GetObject takes over. Each access
			// repeats the JNI call.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType> (_members.StaticFields.GetObjectValue ("BOOL.Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// BOOL2, BOOL3 and BOOL4 each bind to the Java field of the same name; only the key text
	/// changes.
	/// </summary>
	[global::Android.Runtime.Register ("BOOL2")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType Bool2 {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType> (_members.StaticFields.GetObjectValue ("BOOL2.Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("BOOL3")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType Bool3 {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType> (_members.StaticFields.GetObjectValue ("BOOL3.Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("BOOL4")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType Bool4 {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType> (_members.StaticFields.GetObjectValue ("BOOL4.Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// FLOAT through FLOAT4 map to the Java fields with those exact names.
	/// </summary>
	[global::Android.Runtime.Register ("FLOAT")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType Float {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType> (_members.StaticFields.GetObjectValue ("FLOAT.Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("FLOAT2")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType Float2 {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType> (_members.StaticFields.GetObjectValue ("FLOAT2.Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("FLOAT3")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType Float3 {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType> (_members.StaticFields.GetObjectValue ("FLOAT3.Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("FLOAT4")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType Float4 {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType> (_members.StaticFields.GetObjectValue ("FLOAT4.Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// INT through INT4 map one to one onto the Java fields with those names.
	/// </summary>
	[global::Android.Runtime.Register ("INT")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType Int {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType> (_members.StaticFields.GetObjectValue ("INT.Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("INT2")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType Int2 {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType> (_members.StaticFields.GetObjectValue ("INT2.Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("INT3")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType Int3 {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType> (_members.StaticFields.GetObjectValue ("INT3.Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("INT4")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType Int4 {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType> (_members.StaticFields.GetObjectValue ("INT4.Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// MAT3 and MAT4 bind to the Java constants of those names.
	/// </summary>
	[global::Android.Runtime.Register ("MAT3")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType Mat3 {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType> (_members.StaticFields.GetObjectValue ("MAT3.Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("MAT4")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType Mat4 {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType> (_members.StaticFields.GetObjectValue ("MAT4.Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// The Java field UINT is exposed as Uint; the key keeps the Java capitals.
	/// </summary>
	[global::Android.Runtime.Register ("UINT")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType Uint {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType> (_members.StaticFields.GetObjectValue ("UINT.Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Binds to the Java UINT2 constant, the last UniformType property here.
	/// </summary>
	[global::Android.Runtime.Register ("UINT2")]
	public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType Uint2 {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.UniformType> (_members.StaticFields.GetObjectValue ("UINT2.Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
	}
}
