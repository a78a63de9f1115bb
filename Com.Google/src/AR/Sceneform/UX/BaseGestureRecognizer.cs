/*
 * Exposes Java's abstract BaseGestureRecognizer to C#, reaching its two protected fields, its
 * constructor and its listener add and remove methods through JNI via the shared _members table.
 * Calls flow both ways. Managed calls reach Java through InvokeVirtualVoidMethod. When Java calls
 * those methods on an object built from a managed subclass, the n_ callbacks turn the raw handles
 * back into managed objects and call the virtual C# method. The nested listener types bridge the
 * listener interface: IOnGestureStartedListenerImplementor turns Java callbacks into a C#
 * EventHandler, and IOnGestureStartedListenerInvoker forwards C# calls to a listener written in
 * Java.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Android.Runtime;
using Com.Google.AR.Sceneform.Math;

namespace Com.Google.AR.Sceneform.UX {
	[global::Android.Runtime.Register ("com/google/ar/sceneform/ux/BaseGestureRecognizer", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.ar.sceneform.ux.BaseGesture<T>"})]
	public abstract class BaseGestureRecognizer : Java.Lang.Object {
		// Every field access and method call in this class, apart from those in the nested
		// listener types, resolves through this table.
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/ux/BaseGestureRecognizer", typeof (BaseGestureRecognizer));

		[global::Android.Runtime.Register ("gesturePointersUtility")]
		protected GesturePointersUtility GesturePointersUtility {
			get {
				// The id is the field name followed by its JNI type descriptor. Both must match
				// the Java field exactly, or the lookup fails at run time.
				const string __id = "gesturePointersUtility.Lcom/google/ar/sceneform/ux/GesturePointersUtility;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Each read fetches the field again from Java and wraps the returned local
				// reference, taking ownership of it.
				return global::Java.Lang.Object.GetObject<GesturePointersUtility> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "gesturePointersUtility.Lcom/google/ar/sceneform/ux/GesturePointersUtility;";

				// Makes a new local reference for the value, and the field keeps its own reference
				// once it is set. The finally block deletes the local reference even if SetValue
				// throws, so repeated sets do not pile up local references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("gestures")]
		protected global::System.Collections.IList Gestures {
			get {
				// The Java field is declared as ArrayList, so the descriptor names that class
				// rather than the List interface.
				const string __id = "gestures.Ljava/util/ArrayList;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The returned IList wraps the Java ArrayList held by the field at the moment of
				// this call. Assigning a new list to the field later does not change lists that
				// were already returned.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "gestures.Ljava/util/ArrayList;";

				// Turns the managed IList into a local Java list reference. As in the other
				// setter, that reference is released in finally after the field has been set.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Handle of the Java BaseGestureRecognizer class itself, shared by all instances.
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		// Wraps a Java object that already exists. BaseGestureRecognizerInvoker uses this
		// constructor to bind instances returned from Java.
		protected BaseGestureRecognizer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Creates a new Java BaseGestureRecognizer and pairs it with this managed object.
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/ar/sceneform/ux/GesturePointersUtility;)V", "")]
		public unsafe BaseGestureRecognizer (GesturePointersUtility gesturePointersUtility) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/google/ar/sceneform/ux/GesturePointersUtility;)V";

			// If a Java object is already attached to this wrapper, its Java constructor has
			// already run, so returning here avoids creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null gesturePointersUtility is passed to Java as a null reference
				// (IntPtr.Zero).
				__args [0] = new global::Java.Interop.JniArgumentValue ((gesturePointersUtility == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gesturePointersUtility).Handle);
				// Passing the runtime type lets a managed subclass be created as its own Java peer
				// class rather than as the abstract base. SetHandle comes before
				// FinishCreateInstance so that calls made while the Java constructor runs can be
				// routed back to this object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the argument reachable until the JNI call has returned, so its Java handle
				// cannot be released in the middle of the call.
				global::System.GC.KeepAlive (gesturePointersUtility);
			}
		}

		// Marshaling delegate, built on the first request and reused for every later callback.
		static Delegate? cb_addOnGestureStartedListener_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_OnGestureStartedListener_;
#pragma warning disable 0169
		// The Register attribute on AddOnGestureStartedListener names this private method, and the
		// runtime reaches it through that name when binding a managed subclass to Java.
		static Delegate GetAddOnGestureStartedListener_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_OnGestureStartedListener_Handler ()
		{
			if (cb_addOnGestureStartedListener_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_OnGestureStartedListener_ == null)
				cb_addOnGestureStartedListener_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_OnGestureStartedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnGestureStartedListener_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_OnGestureStartedListener_);
			return cb_addOnGestureStartedListener_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_OnGestureStartedListener_;
		}

		// Entry point that Java calls. Both handles are borrowed (DoNotTransfer) because Java
		// still owns them, and the call is then routed to the C# method, which a subclass may
		// override.
		static void n_AddOnGestureStartedListener_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_OnGestureStartedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseGestureRecognizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<BaseGestureRecognizer.IOnGestureStartedListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddOnGestureStartedListener (listener);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("addOnGestureStartedListener", "(Lcom/google/ar/sceneform/ux/BaseGestureRecognizer$OnGestureStartedListener;)V", "GetAddOnGestureStartedListener_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_OnGestureStartedListener_Handler")]
		public virtual unsafe void AddOnGestureStartedListener (BaseGestureRecognizer.IOnGestureStartedListener listener)
		{
			const string __id = "addOnGestureStartedListener.(Lcom/google/ar/sceneform/ux/BaseGestureRecognizer$OnGestureStartedListener;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A listener written in Java (wrapped by IOnGestureStartedListenerInvoker) and a
				// managed one with a Java peer (such as IOnGestureStartedListenerImplementor) both
				// supply a Handle, so either kind can be passed.
				__args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_removeOnGestureStartedListener_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_OnGestureStartedListener_;
#pragma warning disable 0169
		static Delegate GetRemoveOnGestureStartedListener_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_OnGestureStartedListener_Handler ()
		{
			if (cb_removeOnGestureStartedListener_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_OnGestureStartedListener_ == null)
				cb_removeOnGestureStartedListener_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_OnGestureStartedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnGestureStartedListener_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_OnGestureStartedListener_);
			return cb_removeOnGestureStartedListener_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_OnGestureStartedListener_;
		}

		static void n_RemoveOnGestureStartedListener_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_OnGestureStartedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseGestureRecognizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<BaseGestureRecognizer.IOnGestureStartedListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveOnGestureStartedListener (listener);
		}
#pragma warning restore 0169

		// Mirrors AddOnGestureStartedListener, with its own cached delegate and callback, and
		// calls removeOnGestureStartedListener on the Java object.
		[global::Android.Runtime.Register ("removeOnGestureStartedListener", "(Lcom/google/ar/sceneform/ux/BaseGestureRecognizer$OnGestureStartedListener;)V", "GetRemoveOnGestureStartedListener_Lcom_google_ar_sceneform_ux_BaseGestureRecognizer_OnGestureStartedListener_Handler")]
		public virtual unsafe void RemoveOnGestureStartedListener (BaseGestureRecognizer.IOnGestureStartedListener listener)
		{
			const string __id = "removeOnGestureStartedListener.(Lcom/google/ar/sceneform/ux/BaseGestureRecognizer$OnGestureStartedListener;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Java object that implements the listener interface by raising a C# EventHandler. The
		// sender given at construction is passed as the event sender on each callback.
		[global::Android.Runtime.Register ("mono/com/google/ar/sceneform/ux/BaseGestureRecognizer_OnGestureStartedListenerImplementor")]
		internal sealed class IOnGestureStartedListenerImplementor: Java.Lang.Object, IOnGestureStartedListener {
			object sender;
			/// <summary>
			/// When this is null, callbacks arrive and do nothing.
			/// </summary>
			public EventHandler<GestureStartedEventArgs>? Handler;

			public unsafe IOnGestureStartedListenerImplementor (object sender): base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips building the Java side when a handle is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// Builds the Java side through its no-argument constructor, using the Java peer
				// class named in this type's Register attribute.
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				this.sender = sender;
			}
			public void OnGestureStarted (Java.Lang.Object p0)
			{
				// Handler is copied into a local first, so another thread clearing it between the
				// check and the call cannot cause a null invocation. Each callback wraps p0 in a
				// new GestureStartedEventArgs.
				var __h = Handler;
				if (__h != null)
					__h (sender, new GestureStartedEventArgs (p0));
			}

			/// <summary>
			/// Returns true once no handler is attached, meaning this listener would raise nothing.
			/// </summary>
			internal static bool __IsEmpty (IOnGestureStartedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}


		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ar.sceneform.ux']/interface[@name='BaseGestureRecognizer.OnGestureStartedListener']"
		[global::Android.Runtime.Register ("com/google/ar/sceneform/ux/BaseGestureRecognizer$OnGestureStartedListener", "", "Com.Google.AR.Sceneform.UX.BaseGestureRecognizer/IOnGestureStartedListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.ar.sceneform.ux.BaseGesture<T>"})]
		public interface IOnGestureStartedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.ux']/interface[@name='BaseGestureRecognizer.OnGestureStartedListener']/method[@name='onGestureStarted' and count(parameter)=1 and parameter[1][@type='b']]"
			[global::Android.Runtime.Register ("onGestureStarted", "(Lcom/google/ar/sceneform/ux/BaseGesture;)V", "GetOnGestureStarted_Lcom_google_ar_sceneform_ux_BaseGesture_Handler:Com.Google.AR.Sceneform.UX.BaseGestureRecognizer/IOnGestureStartedListenerInvoker, RenveRio.Mobile.Imagescanner.Binding")]
			void OnGestureStarted (Java.Lang.Object p0);
		}

		// Managed view of any Java object that implements OnGestureStartedListener, so that Java
		// listeners can be held and called as IOnGestureStartedListener.
		[global::Android.Runtime.Register ("com/google/ar/sceneform/ux/BaseGestureRecognizer$OnGestureStartedListener", DoNotGenerateAcw=true)]
		internal class IOnGestureStartedListenerInvoker : Java.Lang.Object, IOnGestureStartedListener
		{
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/ar/sceneform/ux/BaseGestureRecognizer$OnGestureStartedListener", typeof (IOnGestureStartedListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Reports class_ref, the runtime class of this particular object, rather than the
				// interface's class handle.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's own class. The constructor creates it and
			/// Dispose releases it, and method IDs are resolved against it.
			/// </summary>
			nint class_ref;

			public static IOnGestureStartedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnGestureStartedListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Validate runs before the base constructor takes the handle. A handle that does
				// not implement the listener interface is therefore rejected with
				// InvalidCastException and is never wrapped.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.ar.sceneform.ux.BaseGestureRecognizer.OnGestureStartedListener"));
				}
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global class reference is zeroed after it is deleted, so a second Dispose
				// does not delete it again.
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnGestureStartedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Takes a global reference to the object's class because the local one from
				// GetObjectClass is only valid within the current JNI frame. The local reference
				// is freed right after.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onGestureStarted_Lcom_google_ar_sceneform_ux_BaseGesture_;
#pragma warning disable 0169
			/// <summary>
			/// The listener interface's Register attribute names this handler, so the runtime can
			/// build the callback when Java calls onGestureStarted on a managed implementation.
			/// </summary>
			static Delegate GetOnGestureStarted_Lcom_google_ar_sceneform_ux_BaseGesture_Handler ()
			{
				if (cb_onGestureStarted_Lcom_google_ar_sceneform_ux_BaseGesture_ == null)
					cb_onGestureStarted_Lcom_google_ar_sceneform_ux_BaseGesture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnGestureStarted_Lcom_google_ar_sceneform_ux_BaseGesture_);
				return cb_onGestureStarted_Lcom_google_ar_sceneform_ux_BaseGesture_;
			}

			/// <summary>
			/// p0 arrives as a plain Java object handle and is wrapped without taking ownership.
			/// </summary>
			static void n_OnGestureStarted_Lcom_google_ar_sceneform_ux_BaseGesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseGestureRecognizer.IOnGestureStartedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnGestureStarted (p0);
			}
#pragma warning restore 0169

			IntPtr id_onGestureStarted_Lcom_google_ar_sceneform_ux_BaseGesture_;
			public unsafe void OnGestureStarted (Java.Lang.Object p0)
			{
				// The method ID is looked up once per invoker instance, on the first call, against
				// class_ref.
				if (id_onGestureStarted_Lcom_google_ar_sceneform_ux_BaseGesture_ == IntPtr.Zero)
					id_onGestureStarted_Lcom_google_ar_sceneform_ux_BaseGesture_ = JNIEnv.GetMethodID (class_ref, "onGestureStarted", "(Lcom/google/ar/sceneform/ux/BaseGesture;)V");
				// p0 becomes a local reference only for this call and is deleted right after, so
				// frequent callbacks do not build up local references.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod ((((global::Java.Lang.Object) this).Handle), id_onGestureStarted_Lcom_google_ar_sceneform_ux_BaseGesture_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}
		// Event data for the C# handler. P0 is the gesture object passed to onGestureStarted,
		// typed as Java.Lang.Object.
		public class GestureStartedEventArgs: global::System.EventArgs {
			private global::Java.Lang.Object p0;

			public GestureStartedEventArgs (global::Java.Lang.Object p0)
			{
				this.p0 = p0;
			}

			public global::Java.Lang.Object P0 {
				get { return p0; }
			}
		}
	}
}
