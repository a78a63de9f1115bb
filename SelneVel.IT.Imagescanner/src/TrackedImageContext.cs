/*
 * Lets C# code read and write the instance fields of an existing Java object through a managed
 * peer. All the properties and the constructor use the shared static peer-member table. A getter
 * looks up a field by its name and JNI type descriptor, then wraps the returned local reference. A
 * setter turns the managed value into a local JNI handle, stores it in the field, then frees that
 * handle. The only Java method called is the no-argument constructor, and the fields hold whatever
 * the Java side or these setters stored last.
 */
using Android.Animation;
using Android.Media;
using Android.Runtime;
using SelneVel.IT.Imagescanner.Data;
using Com.Google.AR.Core;
using Java.Interop;
using Java.Util;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace SelneVel.IT.Imagescanner
{
    /// <summary>
    /// The registered name ties this managed type to an existing Java class, and DoNotGenerateAcw
    /// keeps the runtime from emitting a separate Java wrapper for it.
    /// </summary>
    [Register("ch/post/it/imagescanner/TrackedImageContext", DoNotGenerateAcw = true)]
    public class TrackedImageContext : Java.Lang.Object
    {
        /// <summary>
        /// Shared by every property and the constructor, it resolves the Java class once and caches
        /// field and constructor lookups. Its class name must match the Register attribute above,
        /// or no field access can find its target.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("ch/post/it/imagescanner/TrackedImageContext", typeof(TrackedImageContext));

        [Register("actionList")]
        public ActionList ActionList
        {
            get
            {
                // The field key is the field name, a dot, then the JNI type descriptor, and a
                // descriptor that differs from the Java field's declared type makes the lookup
                // fail. TransferLocalRef gives the local reference to the returned wrapper, so
                // nothing is deleted here. A null Java field yields a zero handle, and GetObject
                // returns null for it.
                return GetObject<ActionList>(_members.InstanceFields.GetObjectValue("actionList.Lch/post/it/imagescanner/data/ActionList;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // ToLocalJniHandle makes a fresh local reference for the value. The finally block
                // deletes it even if SetValue throws, so local references do not pile up across
                // repeated sets, and the Java field keeps its own reference to the object.
                var local_jnienv = JNIEnv.ToLocalJniHandle((IJavaObject)value);
                try
                {
                    _members.InstanceFields.SetValue("actionList.Lch/post/it/imagescanner/data/ActionList;", this, new JniObjectReference(local_jnienv));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_jnienv);
                }
            }
        }

        [Register("actionListIterator")]
        public IListIterator ActionListIterator
        {
            get
            {
                // The wrapper points at the same Java iterator the field holds, so advancing it
                // moves the cursor that any Java code reading this field also sees.
                return GetObject<IListIterator>(_members.InstanceFields.GetObjectValue("actionListIterator.Ljava/util/ListIterator;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var local_jnienv = JNIEnv.ToLocalJniHandle((IJavaObject)value);
                try
                {
                    _members.InstanceFields.SetValue("actionListIterator.Ljava/util/ListIterator;", this, new JniObjectReference(local_jnienv));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_jnienv);
                }
            }
        }

        [Register("animator")]
        public Animator Animator
        {
            get
            {
                // Same ownership rule as the other object getters: the returned wrapper owns the
                // local reference it was handed.
                return GetObject<Animator>(_members.InstanceFields.GetObjectValue("animator.Landroid/animation/Animator;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var local_jnienv = JNIEnv.ToLocalJniHandle((IJavaObject)value);
                try
                {
                    _members.InstanceFields.SetValue("animator.Landroid/animation/Animator;", this, new JniObjectReference(local_jnienv));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_jnienv);
                }
            }
        }

        [Register("currentAction")]
        public SelneVel.IT.Imagescanner.Data.Action CurrentAction
        {
            get
            {
                // The fully qualified type name keeps this property distinct from the
                // System.Action delegate brought in by the System namespace import.
                return GetObject<SelneVel.IT.Imagescanner.Data.Action>(_members.InstanceFields.GetObjectValue("currentAction.Lch/post/it/imagescanner/data/Action;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var local_jnienv = JNIEnv.ToLocalJniHandle((IJavaObject)value);
                try
                {
                    _members.InstanceFields.SetValue("currentAction.Lch/post/it/imagescanner/data/Action;", this, new JniObjectReference(local_jnienv));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_jnienv);
                }
            }
        }

        [Register("isFullTracking")]
        public bool IsFullTracking
        {
            get
            {
                // A boolean uses the Z descriptor and is passed by value, so unlike the object
                // fields there is no handle to create or delete.
                return _members.InstanceFields.GetBooleanValue("isFullTracking.Z", this);
            }
            set
            {
                try
                {
                    _members.InstanceFields.SetValue("isFullTracking.Z", this, value);
                }
                finally
                {
                }
            }
        }

        [Register("lastTrackingState")]
        public TrackingState LastTrackingState
        {
            get
            {
                // A Java enum constant is an object, so the tracking state takes the
                // object-reference path with a class descriptor rather than an int.
                return GetObject<TrackingState>(_members.InstanceFields.GetObjectValue("lastTrackingState.Lcom/google/ar/core/TrackingState;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var local_jnienv = JNIEnv.ToLocalJniHandle((IJavaObject)value);
                try
                {
                    _members.InstanceFields.SetValue("lastTrackingState.Lcom/google/ar/core/TrackingState;", this, new JniObjectReference(local_jnienv));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_jnienv);
                }
            }
        }

        [Register("mediaPlayer")]
        public MediaPlayer MediaPlayer
        {
            get
            {
                return GetObject<MediaPlayer>(_members.InstanceFields.GetObjectValue("mediaPlayer.Landroid/media/MediaPlayer;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var local_jnienv = JNIEnv.ToLocalJniHandle((IJavaObject)value);
                try
                {
                    _members.InstanceFields.SetValue("mediaPlayer.Landroid/media/MediaPlayer;", this, new JniObjectReference(local_jnienv));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_jnienv);
                }
            }
        }

        [Register("scanManager")]
        public ScanManager ScanManager
        {
            get
            {
                return GetObject<ScanManager>(_members.InstanceFields.GetObjectValue("scanManager.Lch/post/it/imagescanner/ScanManager;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var local_jnienv = JNIEnv.ToLocalJniHandle((IJavaObject)value);
                try
                {
                    _members.InstanceFields.SetValue("scanManager.Lch/post/it/imagescanner/ScanManager;", this, new JniObjectReference(local_jnienv));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_jnienv);
                }
            }
        }

        internal static IntPtr class_ref
        {
            get
            {
                // This is the handle of the Java class itself, not of any instance, and it is the
                // same value ThresholdClass reports.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                // Gives the base Java.Lang.Object the Java class this peer is bound to.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get
            {
                // Gives the base type the managed type paired with that Java class.
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java instance that already exists instead of creating one, and transfer decides
        /// whether this peer takes ownership of javaReference.
        /// </summary>
        protected TrackedImageContext(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe TrackedImageContext() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle at this point means a Java instance is already attached to this
            // peer, so creating a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Passing GetType() rather than a fixed type lets a managed subclass get an
                // instance of its own Java class. The Java object is allocated here, its reference
                // is attached to this peer, and then its no-argument constructor runs.
                // FinishCreateInstance needs the handle to be set first, so these three steps must
                // stay in this order.
                var instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }
    }
}
