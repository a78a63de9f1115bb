/*
 * Concrete wrapper for Java BaseGestureRecognizer instances whose managed subclass is not known,
 * so they can be handed to C# even though the class is abstract. It adds only the identity members
 * below and inherits the rest, so calls on it dispatch to the Java object's own methods.
 */
using System;
using Android.Runtime;

namespace Com.Google.AR.Sceneform.UX {
	[global::Android.Runtime.Register ("com/google/ar/sceneform/ux/BaseGestureRecognizer", DoNotGenerateAcw=true)]
	internal class BaseGestureRecognizerInvoker : BaseGestureRecognizer {
		public BaseGestureRecognizerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Keyed to the same Java class as the base class's table, but with this invoker as the
		/// managed type, which ThresholdType reports.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/ux/BaseGestureRecognizer", typeof (BaseGestureRecognizerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
