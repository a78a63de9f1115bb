/*
 * Binds the Java singleton Filament, which hands out the gltfio asset, resource and uber-shader
 * loaders and an IBL prefilter. Instance reads the Java static INSTANCE field on each access and
 * wraps it. AssetLoader is a static getter, while IblPrefilter, ResourceLoader and
 * UberShaderLoader are instance getters, so callers reach them through Instance. Every getter
 * invokes its Java method by a name-plus-signature key through the static _members table and wraps
 * the returned local reference as a managed peer.
 */
using System;
using Android.Runtime;

namespace Com.Gorisse.Thomas.Sceneform
{
	/// <summary>
	/// <para>public final class Filament extends java.lang.Object
	/// implements </para>
	/// </summary>
	/// <java-name>
	/// com/gorisse/thomas/sceneform/Filament
	/// </java-name>
	[global::Android.Runtime.Register ("com/gorisse/thomas/sceneform/Filament", DoNotGenerateAcw=true)]
	public sealed class Filament : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Gorisse.Thomas.Sceneform.Filament Instance {
			// The key is the field name, a dot, then its JNI type; GetObject takes over the local
			// reference that GetObjectValue returns.
			get { return global::Java.Lang.Object.GetObject<global::Com.Gorisse.Thomas.Sceneform.Filament> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/gorisse/thomas/sceneform/Filament;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		/// <summary>
		/// Class handle from _members; new hides the inherited class_ref.
		/// </summary>
		internal static new IntPtr
			class_ref {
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
		/// Runtime entry point for wrapping an existing Java Filament; transfer says whether this
		/// peer owns the reference.
		/// </summary>
		internal Filament (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		public static unsafe global::Com.Google.Android.Filament.Gltfio.AssetLoader AssetLoader {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gorisse.thomas.sceneform']/class[@name='Filament']/method[@name='getAssetLoader' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAssetLoader", "()Lcom/google/android/filament/gltfio/AssetLoader;", "")]
			get {
				// Invoke key made of the Java method name, a dot, then the JNI signature; it must
				// match the Register attribute above.
				const string __id = "getAssetLoader.()Lcom/google/android/filament/gltfio/AssetLoader;";
				try {
					// This is a static call with no arguments, so null is passed instead of an
					// argument array.
					global::Java.Interop.JniObjectReference __urv = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef lets GetObject take the local reference and release it
					// after wrapping; the ! only affects the compiler's nullability checking.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.AssetLoader> (__urv.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public unsafe global::Com.Gorisse.Thomas.Sceneform.Environment.IBLPrefilter IblPrefilter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gorisse.thomas.sceneform']/class[@name='Filament']/method[@name='getIblPrefilter' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIblPrefilter", "()Lcom/gorisse/thomas/sceneform/environment/IBLPrefilter;", "")]
			get {
				const string __id = "getIblPrefilter.()Lcom/gorisse/thomas/sceneform/environment/IBLPrefilter;";
				try {
					// The nonvirtual invoke calls Filament's own getIblPrefilter on this object's
					// Java handle and skips any override lookup; passing this supplies the target
					// instance.
					global::Java.Interop.JniObjectReference __urv = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Gorisse.Thomas.Sceneform.Environment.IBLPrefilter> (__urv.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public unsafe global::Com.Google.Android.Filament.Gltfio.ResourceLoader ResourceLoader {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gorisse.thomas.sceneform']/class[@name='Filament']/method[@name='getResourceLoader' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getResourceLoader", "()Lcom/google/android/filament/gltfio/ResourceLoader;", "")]
			get {
				const string __id = "getResourceLoader.()Lcom/google/android/filament/gltfio/ResourceLoader;";
				try {
					// This is the same nonvirtual instance call as IblPrefilter, so it needs a
					// Filament peer such as Instance.
					global::Java.Interop.JniObjectReference __urv = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.ResourceLoader> (__urv.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public unsafe global::Com.Google.Android.Filament.Gltfio.UbershaderLoader UberShaderLoader {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gorisse.thomas.sceneform']/class[@name='Filament']/method[@name='getUberShaderLoader' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUberShaderLoader", "()Lcom/google/android/filament/gltfio/UbershaderLoader;", "")]
			get {
				const string __id = "getUberShaderLoader.()Lcom/google/android/filament/gltfio/UbershaderLoader;";
				try {
					// An instance call like the other loaders. The Java type name keeps the
					// lowercase s in Ubershader, even though this property spells it UberShader.
					global::Java.Interop.JniObjectReference __urv = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Filament.Gltfio.UbershaderLoader> (__urv.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Member table that ties the Java class name to this managed type; every invoke key and
		/// field key above is resolved through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/gorisse/thomas/sceneform/Filament", typeof (Filament));
	}
}
