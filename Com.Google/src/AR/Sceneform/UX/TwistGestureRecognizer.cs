/*
 * Binds the Java TwistGestureRecognizer class so managed code can create one and pass it where a
 * BaseGestureRecognizer is expected, such as TransformationSystem.AddGestureRecognizer. Beyond the
 * JNI peer plumbing it adds only the two constructors; everything else comes from the inherited
 * base binding and the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.UX
{
	/// <java-name>
	/// com/google/ar/sceneform/ux/TwistGestureRecognizer
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/ar/sceneform/ux/TwistGestureRecognizer", DoNotGenerateAcw=true)]
	public class TwistGestureRecognizer : global::Com.Google.AR.Sceneform.UX.BaseGestureRecognizer {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Peer table for this Java class, separate from the base class's, so lookups resolve
		/// against TwistGestureRecognizer.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/ux/TwistGestureRecognizer", typeof (TwistGestureRecognizer));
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
		/// Wraps an existing Java recognizer, for example one returned by
		/// TransformationSystem.TwistRecognizer.
		/// </summary>
		protected TwistGestureRecognizer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.ux']/class[@name='TwistGestureRecognizer']/constructor[@name='TwistGestureRecognizer' and count(parameter)=1 and parameter[1][@type='com.google.ar.sceneform.ux.GesturePointersUtility']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/ar/sceneform/ux/GesturePointersUtility;)V", "")]
		public unsafe TwistGestureRecognizer (global::Com.Google.AR.Sceneform.UX.GesturePointersUtility? gesturePointersUtility) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance was already bound during the base constructor;
			// otherwise the Java constructor runs with the given utility.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// GesturePointersUtility is a class, so its Handle is read without a cast; null is
				// passed as a Java null, and KeepAlive below holds the wrapper until construction
				// finishes.
				__args [0] = new JniArgumentValue ((gesturePointersUtility == null) ? IntPtr.Zero : gesturePointersUtility.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/ar/sceneform/ux/GesturePointersUtility;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/ar/sceneform/ux/GesturePointersUtility;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (gesturePointersUtility);
			}
		}

	}
}
