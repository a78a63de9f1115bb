/*
 * Wraps a Java BaseGesture object whose managed subclass is not known, so that the abstract
 * members of BaseGesture can still be called from C#. Each override finds the Java method by its
 * name and JNI signature in the shared _members table. It then invokes that method on the wrapped
 * instance, so the Java object's own implementation runs.
 */
using System;
using Android.Runtime;
using Com.Google.AR.Sceneform.Common;
using Com.Google.AR.Sceneform.Math;

namespace Com.Google.AR.Sceneform.UX {
	[global::Android.Runtime.Register ("com/google/ar/sceneform/ux/BaseGesture", DoNotGenerateAcw=true)]
	internal class BaseGestureInvoker : BaseGesture {
		/// <summary>
		/// Wraps an existing Java reference. The transfer argument says whether this wrapper takes
		/// over that JNI reference.
		/// </summary>
		public BaseGestureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Ties the Java class name to this managed type once. RawSelf, OnCancel and OnFinish all
		/// resolve their methods through this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/ux/BaseGesture", typeof (BaseGestureInvoker));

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

		protected override unsafe Java.Lang.Object RawSelf {
			[global::Android.Runtime.Register ("getSelf", "()Lcom/google/ar/sceneform/ux/BaseGesture;", "GetGetSelfHandler")]
			get {
				const string __id = "getSelf.()Lcom/google/ar/sceneform/ux/BaseGesture;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// getSelf returns a local reference. TransferLocalRef hands that reference to the
				// returned wrapper, so no separate delete is needed here.
				return Java.Lang.Object.GetObject <Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
			}
		}

		[global::Android.Runtime.Register ("onCancel", "()V", "GetOnCancelHandler")]
		protected override unsafe void OnCancel ()
		{
			const string __id = "onCancel.()V";
			// The call dispatches virtually, so the Java subclass's own onCancel runs. OnFinish
			// below works the same way.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("onFinish", "()V", "GetOnFinishHandler")]
		protected override unsafe void OnFinish ()
		{
			const string __id = "onFinish.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
