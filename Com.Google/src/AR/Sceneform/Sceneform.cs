/*
 * Binds the Java Sceneform class through JNI: a no-argument constructor, a static support check
 * for a given Android Context, and a static call returning a version string. Each forwards to the
 * Java member with the same signature through one shared _members lookup.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='Sceneform']"
	[global::Android.Runtime.Register ("com/google/ar/sceneform/Sceneform", DoNotGenerateAcw=true)]
	public partial class Sceneform : global::Java.Lang.Object {

		/// <summary>
		/// Hides the base class's class_ref, so it returns Sceneform's own JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Resolves the Java class once and caches method IDs for the constructor and both static
		/// calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/Sceneform", typeof (Sceneform));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Sceneform (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='Sceneform']/constructor[@name='Sceneform' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Sceneform () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java instance is already bound, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the runtime type and then runs its no-argument
				// constructor; both steps must use the same signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='Sceneform']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isSupported", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsSupported (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Calls the static Java method and returns its boolean result.
				bool __result = _members.StaticMethods.InvokeBooleanMethod ("isSupported.(Landroid/content/Context;)Z", __args);
				return __result;
			} finally {
				// Keeps the context wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='Sceneform']/method[@name='versionName' and count(parameter)=0]"
		[Register ("versionName", "()Ljava/lang/String;", "")]
		public static unsafe string? VersionName ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("versionName.()Ljava/lang/String;", null);
				// Converts the returned Java string and releases its local reference; a Java null
				// comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
