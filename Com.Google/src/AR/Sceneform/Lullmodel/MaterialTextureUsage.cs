/*
 * Exposes a Java class of named int constants, one for each kind of texture usage in a material,
 * together with the usual peer plumbing. The class adds no behavior of its own: code passes these
 * values around as plain ints, for example to the usage parameters of the MaterialTextureDef
 * builder methods. The values 0 through 18 are each used exactly once, and Unused stands apart at
 * 255. The constants are not listed in numeric order, so a new entry must be checked against all
 * of them for a clash. Because they are C# const fields, their values are compiled into calling
 * code, so any change here also means recompiling every assembly that uses them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Lullmodel {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureUsage']"
	[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/MaterialTextureUsage", DoNotGenerateAcw=true)]
	public sealed class MaterialTextureUsage : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureUsage']/field[@name='Ambient']"
		[global::Android.Runtime.Register ("Ambient")]
		public const int Ambient = (int) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureUsage']/field[@name='BaseColor']"
		[global::Android.Runtime.Register ("BaseColor")]
		public const int BaseColor = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureUsage']/field[@name='BrdfLookupTable']"
		[global::Android.Runtime.Register ("BrdfLookupTable")]
		public const int BrdfLookupTable = (int) 15;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureUsage']/field[@name='Bump']"
		[global::Android.Runtime.Register ("Bump")]
		public const int Bump = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureUsage']/field[@name='DiffuseColor']"
		[global::Android.Runtime.Register ("DiffuseColor")]
		public const int DiffuseColor = (int) 18;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureUsage']/field[@name='DiffuseEnvironment']"
		[global::Android.Runtime.Register ("DiffuseEnvironment")]
		public const int DiffuseEnvironment = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureUsage']/field[@name='Emissive']"
		[global::Android.Runtime.Register ("Emissive")]
		public const int Emissive = (int) 7;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureUsage']/field[@name='Height']"
		[global::Android.Runtime.Register ("Height")]
		public const int Height = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureUsage']/field[@name='Light']"
		[global::Android.Runtime.Register ("Light")]
		public const int Light = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureUsage']/field[@name='Metallic']"
		[global::Android.Runtime.Register ("Metallic")]
		public const int Metallic = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureUsage']/field[@name='Normal']"
		[global::Android.Runtime.Register ("Normal")]
		public const int Normal = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureUsage']/field[@name='Occlusion']"
		[global::Android.Runtime.Register ("Occlusion")]
		public const int Occlusion = (int) 13;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureUsage']/field[@name='Opacity']"
		[global::Android.Runtime.Register ("Opacity")]
		public const int Opacity = (int) 11;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureUsage']/field[@name='Reflection']"
		[global::Android.Runtime.Register ("Reflection")]
		public const int Reflection = (int) 10;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureUsage']/field[@name='Roughness']"
		[global::Android.Runtime.Register ("Roughness")]
		public const int Roughness = (int) 12;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureUsage']/field[@name='Shadow']"
		[global::Android.Runtime.Register ("Shadow")]
		public const int Shadow = (int) 9;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureUsage']/field[@name='Shininess']"
		[global::Android.Runtime.Register ("Shininess")]
		public const int Shininess = (int) 14;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureUsage']/field[@name='Specular']"
		[global::Android.Runtime.Register ("Specular")]
		public const int Specular = (int) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureUsage']/field[@name='SpecularEnvironment']"
		[global::Android.Runtime.Register ("SpecularEnvironment")]
		public const int SpecularEnvironment = (int) 17;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='MaterialTextureUsage']/field[@name='Unused']"
		[global::Android.Runtime.Register ("Unused")]
		public const int Unused = (int) 255;
		/// <summary>
		/// Binding data for the Java class; the members below use it only for handle and type
		/// lookups, since the constants need no Java call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/lullmodel/MaterialTextureUsage", typeof (MaterialTextureUsage));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member table and not owned by
		/// the caller.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared member table so the base Java.Lang.Object machinery resolves members
		/// against this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Class handle the binding runtime compares against when it decides how to dispatch calls
		/// on this peer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; both come from the same _members instance, so
		/// they stay consistent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The only constructor, and it is internal: managed code outside this assembly cannot
		/// create instances, and a wrapper exists only when the binding runtime wraps a Java
		/// reference, with transfer deciding who owns that reference.
		/// </summary>
		internal MaterialTextureUsage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
