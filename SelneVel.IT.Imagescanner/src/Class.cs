/*
 * Exposes two Java classes to managed code as Android peer objects: a singleton service that holds
 * a scanner delegate, and an intents class that offers only a constructor. Each class resolves its
 * Java members through one static JniPeerMembers table keyed by the Java class name. Managed calls
 * become JNI invocations that use "name.signature" ids. Static n_ callbacks, handed out lazily by
 * the handler methods named in Register attributes, let Java calls route back into the managed
 * property. References that Java returns are wrapped, and the wrapper takes ownership of the local
 * reference.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace SelneVel.IT.Imagescanner
{
    /// <summary>
    /// DoNotGenerateAcw binds this type to an existing Java class, so no separate Android callable
    /// wrapper class is produced for it.
    /// </summary>
    [Register("ch/post/it/imagescanner/ImageScannerService", DoNotGenerateAcw = true)]
    public class ImageScannerService : Java.Lang.Object
    {
        [Register(".ctor", "()V", "")]
        public unsafe ImageScannerService() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached to this peer, so creating
            // another would leave one unused.
            if (Handle != IntPtr.Zero) return;

            try
            {
                // Passing this.GetType() lets a managed subclass be created as its own Java type.
                // SetHandle must run before FinishCreateInstance so that callbacks raised by the
                // Java constructor can find this peer.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads and writes the delegate stored on the Java object. The property is virtual so a
        /// managed subclass can override it, and Java reaches that override through the n_
        /// callbacks below.
        /// </summary>
        public virtual unsafe IImageScannerDelegate ImageScannerServiceModel
        {
            [Register("getImageScannerServiceModel", "()Lch/post/it/imagescanner/IImageScannerDelegate;", "GetGetImageScannerServiceModelHandler")]
            get
            {
                const string __id = "getImageScannerServiceModel.()Lch/post/it/imagescanner/IImageScannerDelegate;";
                try
                {
                    // A virtual invocation, so an override in a Java subclass is the one that
                    // runs.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // TransferLocalRef hands the returned local reference to the wrapper. A zero
                    // handle yields null.
                    return Java.Lang.Object.GetObject<IImageScannerDelegate>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            [Register("setImageScannerServiceModel", "(Lch/post/it/imagescanner/IImageScannerDelegate;)V", "GetSetImageScannerServiceModel_Lch_post_it_imagescanner_IImageScannerDelegate_Handler")]
            set
            {
                const string __id = "setImageScannerServiceModel.(Lch/post/it/imagescanner/IImageScannerDelegate;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null value is sent as a null Java reference. The cast throws
                    // InvalidCastException if the implementation is not a Java.Lang.Object.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps value reachable until the JNI call has finished using its handle.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Each read calls the Java static getInstance and wraps whatever reference it returns.
        /// </summary>
        public static unsafe ImageScannerService Instance
        {
            [Register("getInstance", "()Lch/post/it/imagescanner/ImageScannerService;", "")]
            get
            {
                const string __id = "getInstance.()Lch/post/it/imagescanner/ImageScannerService;";
                try
                {
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    return Java.Lang.Object.GetObject<ImageScannerService>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }
        private static Delegate? cb_getImageScannerServiceModel;
        /// <summary>
        /// Creates the marshaling delegate on first use and caches it in the static field. The name
        /// of this method appears in the getter's Register attribute.
        /// </summary>
        private static Delegate GetGetImageScannerServiceModelHandler()
        {
            if (cb_getImageScannerServiceModel == null)
                cb_getImageScannerServiceModel = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetImageScannerServiceModel);
            return cb_getImageScannerServiceModel;
        }

        /// <summary>
        /// Entered from Java when getImageScannerServiceModel is called on a managed peer. It
        /// returns a new local reference that the Java caller receives.
        /// </summary>
        private static IntPtr n_GetImageScannerServiceModel(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ImageScannerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.ImageScannerServiceModel);
        }

        private static Delegate? cb_setImageScannerServiceModel_Lch_post_it_imagescanner_IImageScannerDelegate_;
        private static Delegate GetSetImageScannerServiceModel_Lch_post_it_imagescanner_IImageScannerDelegate_Handler()
        {
            if (cb_setImageScannerServiceModel_Lch_post_it_imagescanner_IImageScannerDelegate_ == null)
                cb_setImageScannerServiceModel_Lch_post_it_imagescanner_IImageScannerDelegate_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetImageScannerServiceModel_Lch_post_it_imagescanner_IImageScannerDelegate_);
            return cb_setImageScannerServiceModel_Lch_post_it_imagescanner_IImageScannerDelegate_;
        }

        /// <summary>
        /// Both incoming references belong to the JNI caller, so they are wrapped with
        /// DoNotTransfer. A zero native_listener becomes null and clears the property.
        /// </summary>
        private static void n_SetImageScannerServiceModel_Lch_post_it_imagescanner_IImageScannerDelegate_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = Java.Lang.Object.GetObject<ImageScannerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var listener = Java.Lang.Object.GetObject<IImageScannerDelegate>(native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.ImageScannerServiceModel = listener;
        }

        /// <summary>
        /// Shared by every instance and static member of the class. All method ids resolve against
        /// this Java class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("ch/post/it/imagescanner/ImageScannerService", typeof(ImageScannerService));

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // ThresholdClass and ThresholdType name the bound class, which lets the runtime tell
            // calls on this exact type apart from calls on a subclass.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when an existing Java reference has to be wrapped instead of creating a new Java
        /// object. The transfer argument decides who releases that reference.
        /// </summary>
        protected ImageScannerService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// The JNI class handle for this type, exposed to code within the assembly.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
    }

    /// <summary>
    /// Binds the Java Intents class, which exposes only a no-argument constructor here.
    /// </summary>
    [Register("ch/post/it/imagescanner/Intents", DoNotGenerateAcw = true)]
    public class Intents : Java.Lang.Object
    {
        [Register(".ctor", "()V", "")]
        public unsafe Intents() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already attached, the same as in
            // ImageScannerService.
            if (Handle != IntPtr.Zero) return;

            try
            {
                // Same three-step order as in ImageScannerService: allocate the object for the
                // runtime type, take ownership of its handle, then run the Java constructor.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Looks up Intents members by this Java class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("ch/post/it/imagescanner/Intents", typeof(Intents));

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Class handle of the bound Java type. It is the same value that class_ref returns.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference with the ownership that transfer specifies.
        /// </summary>
        protected Intents(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// The JNI class handle for Intents, read from the shared peer members table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
    }
}
