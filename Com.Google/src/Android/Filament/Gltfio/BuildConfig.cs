/*
 * Exposes the Java BuildConfig class of this library, with its field values as C# constants and a
 * constructor that creates a new Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Google.Android.Filament.Gltfio;

namespace Com.Google.Android.Filament.Gltfio {
	[global::Android.Runtime.Register ("com/google/android/filament/gltfio/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// Maps this sealed type to the Java BuildConfig class; the constructor and the handle
		/// properties use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/filament/gltfio/BuildConfig", typeof (BuildConfig));
		// The following are fields from: com.google.android.filament.gltfio.BuildConfig
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		/// <summary>
		/// Each Register attribute ties a constant to the Java field it names. Because these are
		/// const, their values are copied into any assembly that reads them at build time, so a
		/// change here reaches callers only when they are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;

		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "full";

		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "com.google.android.filament.gltfio";



		/// <summary>
		/// Class reference handle for other bindings in the assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class the lookup table for this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; it is internal, so outside code builds instances only
		/// through the public constructor.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.filament.gltfio']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for this object's runtime type, using the no-argument
				// constructor signature ()V.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds this wrapper to the new object and takes over the local reference before
				// FinishCreateInstance runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same signature and no arguments.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
