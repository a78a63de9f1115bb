/*
 * Exposes Java enum classes nested in the Java MaterialBuilder class to managed code, one sealed
 * managed class per Java enum. Each class keeps a static JniPeerMembers table keyed by the Java
 * class name. Every getter and method in a class resolves its JNI field or method through that
 * table using an id string of the form "name.signature". A constant is read by fetching the Java
 * static field and wrapping the returned local reference. ValueOf passes a managed string to the
 * Java static valueOf, and Values copies the Java values() array into a managed array. No managed
 * state is kept beyond the members table, so every access makes a fresh JNI call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Google.Android.Filament.Filamat {
	/// <java-name>com/google/android/filament/filamat/MaterialBuilder</java-name>
	public partial class MaterialBuilder : global::Java.Lang.Object {
		/// <java-name>com/google/android/filament/filamat/MaterialBuilder$MaterialDomain</java-name>
		public sealed partial class MaterialDomain : global::Java.Lang.Enum {

			/// <summary>
			/// Lookup table for the Java MaterialDomain class; Values below resolves and caches its
			/// JNI method id here. The managed type passed in lets wrapped references map back to
			/// MaterialDomain. It is static readonly, so the Java class is looked up once per
			/// process and shared by every call.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/filament/filamat/MaterialBuilder$MaterialDomain", typeof (MaterialDomain));

			/// <summary>
			/// Binds this method to the Java static values() with an empty argument list and an
			/// array-of-MaterialDomain return descriptor; the descriptor has to match the Java
			/// method exactly, or the JNI lookup fails at run time.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/google/android/filament/filamat/MaterialBuilder$MaterialDomain;", "")]
			public static new unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder.MaterialDomain[] Values ()
			{
				// The id is the Java method name joined by a dot to its JNI descriptor, which is
				// the key the members table uses to find and cache the method id.
				const string __id = "values.()[Lcom/google/android/filament/filamat/MaterialBuilder$MaterialDomain;";
				try {
					// Passes null for the arguments because values() takes none; the call returns
					// a Java array as a local reference.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray builds a managed array with one wrapper per Java element, in the
					// order values() returns them, which is Java declaration order.
					// TransferLocalRef hands the array's local reference to the conversion to
					// release, so nothing is left to delete afterwards.
					return (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.MaterialDomain[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.MaterialDomain));
				} finally {
				}
			}

		}

		/// <java-name>com/google/android/filament/filamat/MaterialBuilder$Optimization</java-name>
		[global::Android.Runtime.Register ("com/google/android/filament/filamat/MaterialBuilder$Optimization", DoNotGenerateAcw=true)]
		public sealed partial class Optimization : global::Java.Lang.Enum {

			/// <summary>
			/// Lookup table for the Java Optimization class, shared by every member of this
			/// wrapper. Field and method ids are resolved on first use and then reused. The "$" in
			/// the name is how JNI writes a nested Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/filament/filamat/MaterialBuilder$Optimization", typeof (Optimization));
			/// <summary>
			/// Raw JNI class handle of Optimization, taken from the members table; it hides the
			/// base class_ref so code in this assembly gets this class rather than java.lang.Enum.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Hidden from the debugger and from editor completion because it only serves the
			/// interop layer. Returning this class's own table makes inherited members resolve
			/// against Optimization instead of the base Enum.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Both threshold members describe the same class: the JNI handle here and the managed
			/// type below. They come from one members table, so they cannot disagree.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type registered with the members table, which is Optimization itself.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Instances are created only by the interop layer when it wraps a Java reference;
			/// transfer says whether the wrapper takes over that reference. Because the constructor
			/// is internal, callers get values through the static properties, ValueOf or Values.
			/// </summary>
			internal Optimization (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds to the Java static valueOf(String). Java's Enum.valueOf throws
			/// IllegalArgumentException when no constant has exactly that name, so misspelled or
			/// differently cased names fail rather than return null.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$Optimization;", "")]
			public static unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Optimization ValueOf (string name)
			{
				// Copies the managed string into a new Java string, held as a local reference that
				// has to be freed; the finally block below does that.
				IntPtr native_name = JNIEnv.NewString (name);
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$Optimization;";
				try {
					// stackalloc puts the one-element JNI argument array on the stack, which is
					// why the method is marked unsafe; it needs no cleanup and is gone when the
					// method returns.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Calls the static Java method with the string as its only argument; the
					// result is a local reference to the matching constant.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// GetObject wraps the returned reference as an Optimization and, under
					// TransferLocalRef, releases the local reference once the wrapper holds it.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Optimization> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs whether the call succeeds or throws, so the local reference for the
					// name is never leaked; without it each call would use up a local reference
					// slot of the current JNI frame.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Maps this property to the Java static field NONE. The field is read through JNI each
			/// time the property is accessed, so callers in hot loops may keep the result in a
			/// variable.
			/// </summary>
			[global::Android.Runtime.Register ("NONE")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Optimization None {
				get {
					// The id joins the field name to its JNI type descriptor, "L" plus the class
					// name plus ";", which the members table uses to find the static field.
					const string __id = "NONE.Lcom/google/android/filament/filamat/MaterialBuilder$Optimization;";
					// GetObjectValue returns a local reference to the constant; GetObject wraps it
					// and takes over that reference, so nothing has to be deleted here.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Optimization> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Read of the Java static field PERFORMANCE, done through the same lookup-and-wrap
			/// steps as None above.
			/// </summary>
			[global::Android.Runtime.Register ("PERFORMANCE")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Optimization Performance {
				get {
					const string __id = "PERFORMANCE.Lcom/google/android/filament/filamat/MaterialBuilder$Optimization;";
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Optimization> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Read of the Java static field PREPROCESSOR, done through the same lookup-and-wrap
			/// steps as None.
			/// </summary>
			[global::Android.Runtime.Register ("PREPROCESSOR")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Optimization Preprocessor {
				get {
					const string __id = "PREPROCESSOR.Lcom/google/android/filament/filamat/MaterialBuilder$Optimization;";
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Optimization> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Read of the Java static field SIZE; it is one of the four Optimization constants
			/// exposed by this class.
			/// </summary>
			[global::Android.Runtime.Register ("SIZE")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Optimization Size {
				get {
					const string __id = "SIZE.Lcom/google/android/filament/filamat/MaterialBuilder$Optimization;";
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Optimization> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Returns every Optimization constant in Java declaration order. A new managed array
			/// is built on each call, so changing it has no effect on the Java side or on later
			/// calls.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/google/android/filament/filamat/MaterialBuilder$Optimization;", "")]
			public static new unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Optimization[] Values ()
			{
				const string __id = "values.()[Lcom/google/android/filament/filamat/MaterialBuilder$Optimization;";
				try {
					// No arguments are passed, so the argument pointer is null.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// The cast works because GetArray was asked for Optimization element types;
					// the array's local reference is released by the conversion under
					// TransferLocalRef.
					return (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Optimization[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Optimization));
				} finally {
				}
			}

		}

		/// <java-name>com/google/android/filament/filamat/MaterialBuilder$ParameterPrecision</java-name>
		[global::Android.Runtime.Register ("com/google/android/filament/filamat/MaterialBuilder$ParameterPrecision", DoNotGenerateAcw=true)]
		public sealed partial class ParameterPrecision : global::Java.Lang.Enum {

			/// <summary>
			/// Lookup table for the Java ParameterPrecision class. It is keyed by the class name,
			/// and every id string in this class has to name members that exist on that Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/filament/filamat/MaterialBuilder$ParameterPrecision", typeof (ParameterPrecision));
			/// <summary>
			/// JNI class handle of ParameterPrecision, used by code in this assembly that needs the
			/// class itself rather than an instance.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives the interop layer this class's members table, so inherited calls are resolved
			/// against ParameterPrecision.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// JNI class handle reported to the interop layer; it equals class_ref because both
			/// read the same table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type reported to the interop layer, matching the handle above.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used only when the interop layer wraps an existing Java ParameterPrecision
			/// reference; transfer decides who releases that reference.
			/// </summary>
			internal ParameterPrecision (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Converts a constant name such as "HIGH" into its wrapper through Java's valueOf. An
			/// unknown name makes the Java side throw.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$ParameterPrecision;", "")]
			public static unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder.ParameterPrecision ValueOf (string name)
			{
				// Local Java string for the name; it is deleted in the finally block even if the
				// Java call throws.
				IntPtr native_name = JNIEnv.NewString (name);
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$ParameterPrecision;";
				try {
					// One-slot argument block on the stack for the single String parameter of
					// valueOf.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static call through the cached method id; it returns a local reference to
					// the matching constant.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the result and passes ownership of its local reference to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.ParameterPrecision> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name string's local reference on every exit path.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Java static field DEFAULT, fetched and wrapped on each access like every constant in
			/// this class.
			/// </summary>
			[global::Android.Runtime.Register ("DEFAULT")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.ParameterPrecision Default {
				get {
					// Field id: the Java field name, a dot, then the ParameterPrecision type
					// descriptor.
					const string __id = "DEFAULT.Lcom/google/android/filament/filamat/MaterialBuilder$ParameterPrecision;";
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.ParameterPrecision> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Java static field HIGH; its local reference is handed to the wrapper by
			/// TransferLocalRef.
			/// </summary>
			[global::Android.Runtime.Register ("HIGH")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.ParameterPrecision High {
				get {
					const string __id = "HIGH.Lcom/google/android/filament/filamat/MaterialBuilder$ParameterPrecision;";
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.ParameterPrecision> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Java static field LOW, read through the same steps as DEFAULT.
			/// </summary>
			[global::Android.Runtime.Register ("LOW")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.ParameterPrecision Low {
				get {
					const string __id = "LOW.Lcom/google/android/filament/filamat/MaterialBuilder$ParameterPrecision;";
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.ParameterPrecision> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Java static field MEDIUM, the last of the four ParameterPrecision constants exposed
			/// here.
			/// </summary>
			[global::Android.Runtime.Register ("MEDIUM")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.ParameterPrecision Medium {
				get {
					const string __id = "MEDIUM.Lcom/google/android/filament/filamat/MaterialBuilder$ParameterPrecision;";
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.ParameterPrecision> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Returns all ParameterPrecision constants in Java declaration order, as a fresh
			/// managed array on each call.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/google/android/filament/filamat/MaterialBuilder$ParameterPrecision;", "")]
			public static new unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder.ParameterPrecision[] Values ()
			{
				const string __id = "values.()[Lcom/google/android/filament/filamat/MaterialBuilder$ParameterPrecision;";
				try {
					// The call takes no arguments, so null is passed for the argument block.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Copies the Java array into ParameterPrecision wrappers, and the conversion
					// releases the array's local reference.
					return (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.ParameterPrecision[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.ParameterPrecision));
				} finally {
				}
			}

		}

		/// <java-name>com/google/android/filament/filamat/MaterialBuilder$Platform</java-name>
		[global::Android.Runtime.Register ("com/google/android/filament/filamat/MaterialBuilder$Platform", DoNotGenerateAcw=true)]
		public sealed partial class Platform : global::Java.Lang.Enum {

			/// <summary>
			/// Lookup table for the Java Platform class, shared by the three constant getters,
			/// ValueOf and Values.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/filament/filamat/MaterialBuilder$Platform", typeof (Platform));
			/// <summary>
			/// JNI class handle of Platform, hiding the base class_ref so code in this assembly
			/// gets the Platform class.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Hands the interop layer Platform's own members table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle used by the interop layer, from the same table as class_ref.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type that pairs with ThresholdClass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapping constructor, reached only through the interop layer; callers obtain
			/// Platform values through the static members below.
			/// </summary>
			internal Platform (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Looks up a Platform constant by its exact Java name through valueOf(String).
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$Platform;", "")]
			public static unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Platform ValueOf (string name)
			{
				// New local Java string holding the name; the finally block below frees it.
				IntPtr native_name = JNIEnv.NewString (name);
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$Platform;";
				try {
					// Argument storage on the stack; the unsafe modifier exists for this
					// stackalloc.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Invokes valueOf and gets back a local reference to the constant.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the reference as a Platform and hands over its ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Platform> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the name string on both the success and the exception path.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Java static field ALL, read fresh through JNI on each access.
			/// </summary>
			[global::Android.Runtime.Register ("ALL")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Platform All {
				get {
					const string __id = "ALL.Lcom/google/android/filament/filamat/MaterialBuilder$Platform;";
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Platform> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Java static field DESKTOP, read and wrapped like ALL.
			/// </summary>
			[global::Android.Runtime.Register ("DESKTOP")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Platform Desktop {
				get {
					const string __id = "DESKTOP.Lcom/google/android/filament/filamat/MaterialBuilder$Platform;";
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Platform> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Java static field MOBILE, the third Platform constant exposed here.
			/// </summary>
			[global::Android.Runtime.Register ("MOBILE")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Platform Mobile {
				get {
					const string __id = "MOBILE.Lcom/google/android/filament/filamat/MaterialBuilder$Platform;";
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Platform> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Returns the Platform constants in Java declaration order as a new managed array.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/google/android/filament/filamat/MaterialBuilder$Platform;", "")]
			public static new unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Platform[] Values ()
			{
				const string __id = "values.()[Lcom/google/android/filament/filamat/MaterialBuilder$Platform;";
				try {
					// Calls values() with no arguments.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Builds Platform wrappers from the returned Java array and releases its local
					// reference.
					return (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Platform[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.Platform));
				} finally {
				}
			}

		}

		/// <java-name>com/google/android/filament/filamat/MaterialBuilder$RefractionMode</java-name>
		[global::Android.Runtime.Register ("com/google/android/filament/filamat/MaterialBuilder$RefractionMode", DoNotGenerateAcw=true)]
		public sealed partial class RefractionMode : global::Java.Lang.Enum {

			/// <summary>
			/// Lookup table for the Java RefractionMode class. Every id string in this class is
			/// resolved against it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/filament/filamat/MaterialBuilder$RefractionMode", typeof (RefractionMode));
			/// <summary>
			/// JNI class handle of RefractionMode, read from the members table.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Makes inherited members resolve against RefractionMode.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle for the interop layer; the same value as class_ref.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type that pairs with ThresholdClass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference; transfer says whether this wrapper now owns it.
			/// </summary>
			internal RefractionMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Maps a name such as "SCREEN_SPACE" to its constant; the name must be spelled as the
			/// Java constant, not as the managed property ScreenSpace.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$RefractionMode;", "")]
			public static unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionMode ValueOf (string name)
			{
				// Local Java string for the name, freed in the finally block.
				IntPtr native_name = JNIEnv.NewString (name);
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$RefractionMode;";
				try {
					// One argument slot on the stack for the String parameter.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static valueOf call; the returned reference is local to this JNI frame.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the returned reference and transfers its ownership to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Always frees the name's local reference.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Java static field CUBEMAP, fetched through JNI each time the property is read.
			/// </summary>
			[global::Android.Runtime.Register ("CUBEMAP")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionMode Cubemap {
				get {
					const string __id = "CUBEMAP.Lcom/google/android/filament/filamat/MaterialBuilder$RefractionMode;";
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionMode> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Java static field NONE of RefractionMode. It is a different Java class from
			/// Optimization's NONE, so the two values are not interchangeable.
			/// </summary>
			[global::Android.Runtime.Register ("NONE")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionMode None {
				get {
					const string __id = "NONE.Lcom/google/android/filament/filamat/MaterialBuilder$RefractionMode;";
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionMode> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Java static field SCREEN_SPACE; the managed name drops the underscore, but the id
			/// keeps the Java spelling.
			/// </summary>
			[global::Android.Runtime.Register ("SCREEN_SPACE")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionMode ScreenSpace {
				get {
					const string __id = "SCREEN_SPACE.Lcom/google/android/filament/filamat/MaterialBuilder$RefractionMode;";
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionMode> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Returns all RefractionMode constants in declaration order as a new array.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/google/android/filament/filamat/MaterialBuilder$RefractionMode;", "")]
			public static new unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionMode[] Values ()
			{
				const string __id = "values.()[Lcom/google/android/filament/filamat/MaterialBuilder$RefractionMode;";
				try {
					// Calls values() without arguments.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Converts the Java array to RefractionMode wrappers and releases its local
					// reference.
					return (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionMode));
				} finally {
				}
			}

		}

		/// <java-name>com/google/android/filament/filamat/MaterialBuilder$RefractionType</java-name>
		[global::Android.Runtime.Register ("com/google/android/filament/filamat/MaterialBuilder$RefractionType", DoNotGenerateAcw=true)]
		public sealed partial class RefractionType : global::Java.Lang.Enum {

			/// <summary>
			/// Lookup table for the Java RefractionType class, shared by all members below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/filament/filamat/MaterialBuilder$RefractionType", typeof (RefractionType));
			/// <summary>
			/// JNI class handle of RefractionType.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Points inherited interop calls at RefractionType's members table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle used by the interop layer, matching class_ref.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type that pairs with ThresholdClass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapping constructor, reached only through the interop layer.
			/// </summary>
			internal RefractionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Resolves a RefractionType constant by its Java name; a name that is not a constant
			/// raises an exception from the Java side.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$RefractionType;", "")]
			public static unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionType ValueOf (string name)
			{
				// Local Java string for the name, deleted in the finally block.
				IntPtr native_name = JNIEnv.NewString (name);
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$RefractionType;";
				try {
					// Stack-allocated argument block with one entry.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Invokes valueOf through the cached method id.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the result and takes ownership of its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the name string whether or not the call threw.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Java static field SOLID, fetched and wrapped on each access.
			/// </summary>
			[global::Android.Runtime.Register ("SOLID")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionType Solid {
				get {
					const string __id = "SOLID.Lcom/google/android/filament/filamat/MaterialBuilder$RefractionType;";
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Java static field THIN, the other RefractionType constant exposed here.
			/// </summary>
			[global::Android.Runtime.Register ("THIN")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionType Thin {
				get {
					const string __id = "THIN.Lcom/google/android/filament/filamat/MaterialBuilder$RefractionType;";
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Returns both exposed RefractionType constants, and any others the Java class
			/// declares, in declaration order.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/google/android/filament/filamat/MaterialBuilder$RefractionType;", "")]
			public static new unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionType[] Values ()
			{
				const string __id = "values.()[Lcom/google/android/filament/filamat/MaterialBuilder$RefractionType;";
				try {
					// values() takes no arguments, so null is passed.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Copies the Java array into RefractionType wrappers and releases its local
					// reference.
					return (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.RefractionType));
				} finally {
				}
			}

		}

		/// <java-name>com/google/android/filament/filamat/MaterialBuilder$SamplerFormat</java-name>
		[global::Android.Runtime.Register ("com/google/android/filament/filamat/MaterialBuilder$SamplerFormat", DoNotGenerateAcw=true)]
		public sealed partial class SamplerFormat : global::Java.Lang.Enum {

			/// <summary>
			/// Lookup table for the Java SamplerFormat class, shared by every member below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/filament/filamat/MaterialBuilder$SamplerFormat", typeof (SamplerFormat));
			/// <summary>
			/// JNI class handle of SamplerFormat.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives the interop layer SamplerFormat's own members table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle for the interop layer, read from the same table as class_ref.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type that pairs with ThresholdClass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapping constructor for existing Java SamplerFormat references.
			/// </summary>
			internal SamplerFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Looks up a SamplerFormat constant by its exact Java name, such as "UINT".
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$SamplerFormat;", "")]
			public static unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerFormat ValueOf (string name)
			{
				// Local Java string for the name, freed in the finally block.
				IntPtr native_name = JNIEnv.NewString (name);
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$SamplerFormat;";
				try {
					// Single argument slot on the stack.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Calls the static valueOf and gets back a local reference.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the reference as a SamplerFormat and hands over its ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name string on every exit path.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Java static field FLOAT; the managed property is named Float, while the id keeps the
			/// Java name.
			/// </summary>
			[global::Android.Runtime.Register ("FLOAT")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerFormat Float {
				get {
					const string __id = "FLOAT.Lcom/google/android/filament/filamat/MaterialBuilder$SamplerFormat;";
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerFormat> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Java static field INT, read the same way as FLOAT.
			/// </summary>
			[global::Android.Runtime.Register ("INT")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerFormat Int {
				get {
					const string __id = "INT.Lcom/google/android/filament/filamat/MaterialBuilder$SamplerFormat;";
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerFormat> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Java static field SHADOW, fetched through JNI on each access.
			/// </summary>
			[global::Android.Runtime.Register ("SHADOW")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerFormat Shadow {
				get {
					const string __id = "SHADOW.Lcom/google/android/filament/filamat/MaterialBuilder$SamplerFormat;";
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerFormat> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Java static field UINT; the managed name is Uint, but the lookup uses the Java
			/// spelling.
			/// </summary>
			[global::Android.Runtime.Register ("UINT")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerFormat Uint {
				get {
					const string __id = "UINT.Lcom/google/android/filament/filamat/MaterialBuilder$SamplerFormat;";
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerFormat> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Returns the SamplerFormat constants in Java declaration order as a new array.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/google/android/filament/filamat/MaterialBuilder$SamplerFormat;", "")]
			public static new unsafe global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerFormat[] Values ()
			{
				const string __id = "values.()[Lcom/google/android/filament/filamat/MaterialBuilder$SamplerFormat;";
				try {
					// No arguments, so null is passed to the call.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Builds SamplerFormat wrappers from the Java array and releases the array's
					// local reference.
					return (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerFormat[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerFormat));
				} finally {
				}
			}

		}

		/// <java-name>com/google/android/filament/filamat/MaterialBuilder$SamplerType</java-name>
		[global::Android.Runtime.Register ("com/google/android/filament/filamat/MaterialBuilder$SamplerType", DoNotGenerateAcw=true)]
		public sealed partial class SamplerType : global::Java.Lang.Enum {
			/// <summary>
			/// Java static field SAMPLER_2D, read through this class's members table with the
			/// SamplerType descriptor and wrapped as a SamplerType.
			/// </summary>
			[global::Android.Runtime.Register ("SAMPLER_2D")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerType Sampler2d {
				get {
					// The id has to spell the Java field exactly, including its underscores and
					// the nested-class "$" in the descriptor, or the static field lookup fails.
					const string __id = "SAMPLER_2D.Lcom/google/android/filament/filamat/MaterialBuilder$SamplerType;";
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Java static field SAMPLER_2D_ARRAY, fetched and wrapped on each access like
			/// Sampler2d.
			/// </summary>
			[global::Android.Runtime.Register ("SAMPLER_2D_ARRAY")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerType Sampler2dArray {
				get {
					const string __id = "SAMPLER_2D_ARRAY.Lcom/google/android/filament/filamat/MaterialBuilder$SamplerType;";
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Java static field SAMPLER_3D. Each read makes a JNI call and wraps the result, so
			/// hot loops may keep the value in a variable.
			/// </summary>
			[global::Android.Runtime.Register ("SAMPLER_3D")]
			public static global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerType Sampler3d {
				get {
					const string __id = "SAMPLER_3D.Lcom/google/android/filament/filamat/MaterialBuilder$SamplerType;";
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Filamat.MaterialBuilder.SamplerType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
