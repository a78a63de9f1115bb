/*
 * Wraps the Sceneform FrameTime Java object as read-only managed members. There are two float
 * properties for the getDeltaSeconds and getStartSeconds Java getters, and two methods that return
 * getDeltaTime and getStartTime as a long in a caller-chosen java.util.concurrent.TimeUnit.
 * Instances come only from existing Java references, because the single constructor takes a
 * handle. Every member forwards to Java through the shared JniPeerMembers table, and each has a
 * connector that routes a Java call back to a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='FrameTime']"
	[global::Android.Runtime.Register ("com/google/ar/sceneform/FrameTime", DoNotGenerateAcw=true)]
	public partial class FrameTime : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java FrameTime class once for all instances. Every member call below looks
		/// up its Java method through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/FrameTime", typeof (FrameTime));

		internal static IntPtr class_ref {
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
			// Returns the same class handle as class_ref. Together with ThresholdType, it
			// identifies the Java class this wrapper binds, which the base uses to tell this type
			// from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor. It wraps an existing Java FrameTime and cannot create one, so
		/// managed code has no public way to make a new instance.
		/// </summary>
		protected FrameTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_getDeltaSeconds;
		/// <summary>
		/// Connector named in the DeltaSeconds Register attribute. It builds the delegate once and
		/// caches it in cb_getDeltaSeconds for later registrations.
		/// </summary>
		static Delegate GetGetDeltaSecondsHandler ()
		{
			if ((cb_getDeltaSeconds is null))
				cb_getDeltaSeconds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDeltaSeconds);
			return cb_getDeltaSeconds;
		}

		static float n_GetDeltaSeconds (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed wrapper for the Java receiver without taking over its
			// reference. It then reads the virtual property, so a managed override answers Java.
			global::Com.Google.AR.Sceneform.FrameTime? __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.FrameTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeltaSeconds;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='FrameTime']/method[@name='getDeltaSeconds' and count(parameter)=0]"
		public virtual unsafe float DeltaSeconds {
			[Register ("getDeltaSeconds", "()F", "GetGetDeltaSecondsHandler")]
			get {
				try {
					// The signature ()F means no arguments and a float result, read through
					// InvokeVirtualSingleMethod, Single being the CLR name for float.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod ("getDeltaSeconds.()F", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getStartSeconds;
		static Delegate GetGetStartSecondsHandler ()
		{
			if ((cb_getStartSeconds is null))
				cb_getStartSeconds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetStartSeconds);
			return cb_getStartSeconds;
		}

		static float n_GetStartSeconds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.AR.Sceneform.FrameTime? __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.FrameTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartSeconds;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='FrameTime']/method[@name='getStartSeconds' and count(parameter)=0]"
		public virtual unsafe float StartSeconds {
			[Register ("getStartSeconds", "()F", "GetGetStartSecondsHandler")]
			get {
				try {
					// Same call shape as DeltaSeconds, keyed on getStartSeconds. Neither property
					// has a setter, so neither can be written from managed code.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod ("getStartSeconds.()F", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getDeltaTime_Ljava_util_concurrent_TimeUnit_;
		static Delegate GetGetDeltaTime_Ljava_util_concurrent_TimeUnit_Handler ()
		{
			// Lazily builds and caches the delegate for
			// n_GetDeltaTime_Ljava_util_concurrent_TimeUnit_, matching a native signature that
			// takes one object argument and returns a long.
			if ((cb_getDeltaTime_Ljava_util_concurrent_TimeUnit_ is null))
				cb_getDeltaTime_Ljava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetDeltaTime_Ljava_util_concurrent_TimeUnit_);
			return cb_getDeltaTime_Ljava_util_concurrent_TimeUnit_;
		}

		static long n_GetDeltaTime_Ljava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit)
		{
			global::Com.Google.AR.Sceneform.FrameTime? __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.FrameTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The TimeUnit argument is borrowed from the Java caller, so it is looked up with
			// DoNotTransfer, like the receiver.
			global::Java.Util.Concurrent.TimeUnit? unit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_unit, JniHandleOwnership.DoNotTransfer)!;
			long __ret = __this.GetDeltaTime (unit);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='FrameTime']/method[@name='getDeltaTime' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.TimeUnit']]"
		[Register ("getDeltaTime", "(Ljava/util/concurrent/TimeUnit;)J", "GetGetDeltaTime_Ljava_util_concurrent_TimeUnit_Handler")]
		public virtual unsafe long GetDeltaTime (global::Java.Util.Concurrent.TimeUnit unit)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null unit goes to Java as a zero handle, which Java sees as null. No null
				// check is made here.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				// The signature (Ljava/util/concurrent/TimeUnit;)J takes one TimeUnit reference
				// and returns a Java long, which InvokeVirtualInt64Method hands back as a C# long
				// without conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getDeltaTime.(Ljava/util/concurrent/TimeUnit;)J", this, __args);
				return __rm;
			} finally {
				// Holds the unit wrapper alive until Java has returned, so its handle stays valid
				// for the whole call.
				global::System.GC.KeepAlive (unit);
			}
		}

		static Delegate? cb_getStartTime_Ljava_util_concurrent_TimeUnit_;
		static Delegate GetGetStartTime_Ljava_util_concurrent_TimeUnit_Handler ()
		{
			// Same cached connector pattern as getDeltaTime, here for getStartTime.
			if ((cb_getStartTime_Ljava_util_concurrent_TimeUnit_ is null))
				cb_getStartTime_Ljava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetStartTime_Ljava_util_concurrent_TimeUnit_);
			return cb_getStartTime_Ljava_util_concurrent_TimeUnit_;
		}

		static long n_GetStartTime_Ljava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit)
		{
			global::Com.Google.AR.Sceneform.FrameTime? __this = global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.FrameTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Concurrent.TimeUnit? unit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_unit, JniHandleOwnership.DoNotTransfer)!;
			long __ret = __this.GetStartTime (unit);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/class[@name='FrameTime']/method[@name='getStartTime' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.TimeUnit']]"
		[Register ("getStartTime", "(Ljava/util/concurrent/TimeUnit;)J", "GetGetStartTime_Ljava_util_concurrent_TimeUnit_Handler")]
		public virtual unsafe long GetStartTime (global::Java.Util.Concurrent.TimeUnit unit)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				// Packs the argument the same way as GetDeltaTime. Only the method key differs, so
				// both take the same unit and return a long.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getStartTime.(Ljava/util/concurrent/TimeUnit;)J", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (unit);
			}
		}

	}
}
