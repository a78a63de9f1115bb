/*
 * Lets managed code read and write one FlatBuffers table, a bundle record that refers to a model,
 * materials, compiled materials, samplers, inputs, lighting definitions, animations, a transform,
 * a version and a runtime asset, by forwarding every call to the Java class named in the Register
 * attribute. Each member packs its arguments into a stack-allocated JniArgumentValue block,
 * invokes the Java method through the shared _members lookup by its name and JNI signature, and
 * wraps any returned local reference as a managed peer. Reading starts with
 * GetRootAsSceneformBundleDef, __init or __assign, then uses the accessors and their Length
 * companions. Writing follows the FlatBuffers order: child tables and vectors first, then
 * StartSceneformBundleDef, the Add calls and EndSceneformBundleDef (or the one-shot
 * CreateSceneformBundleDef), and finally one of the Finish methods.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
                
namespace Com.Google.AR.Schemas.Sceneform {
  /// <summary>
  /// Binds this managed type to the existing Java class by its JNI name; DoNotGenerateAcw=true
  /// means no Java callable wrapper is produced, so the Java class itself serves as the peer.
  /// </summary>
  [global::Android.Runtime.RegisterAttribute ("com/google/ar/schemas/sceneform/SceneformBundleDef", DoNotGenerateAcw=true)]
  public sealed class SceneformBundleDef : global::Com.Google.Flatbuffers.Table {
    /// <summary>
    /// Raw JNI class handle taken from the peer type held by _members; the reference belongs to
    /// that peer type, so callers borrow it and should not release it.
    /// </summary>
    internal static IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Hands the base Java.Lang.Object machinery this class's own member table, so lookups resolve
    /// against this Java class rather than the base Table class.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    /// <summary>
    /// Together with ThresholdType, tells the base binding code which Java class and managed type
    /// mark this binding's level in the hierarchy; both come from _members.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// The managed type _members was built with, which is typeof(SceneformBundleDef) as passed in
    /// its initializer.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Used when wrapping a Java object that already exists, as the GetObject calls below do;
    /// transfer says whether this wrapper takes over the given JNI reference or leaves it with the
    /// caller.
    /// </summary>
    internal SceneformBundleDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// Single static lookup table for the whole type; every Invoke call below names its target as
    /// "javaName.signature", and that string must match a Java member exactly or the lookup fails
    /// when the call is made, not at build time.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/sceneform/SceneformBundleDef", typeof (SceneformBundleDef));

    /// <summary>
    /// Makes a new, unpositioned Java instance through the Java no-argument constructor; it reads
    /// nothing until __init, __assign or the GetRootAs overload that takes obj positions it on a
    /// buffer.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe SceneformBundleDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // Skips creation when this wrapper already has a Java peer, so one managed construction
      // never produces a second Java object.
      if (Handle != IntPtr.Zero)
        return;

      try {
        // Start and Finish are the two halves of Java object construction; depending on the
        // runtime the Java constructor runs in one or the other, so both must use the same "()V"
        // signature.
        var __o = _members.InstanceMethods.StartCreateInstance  ("()V", GetType (), null);
        // TransferLocalRef lets the wrapper replace the local reference with one it owns and
        // release the local one, so the handle stays valid after this native frame ends.
        SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
        // Completes construction with the same signature and no arguments, matching the null
        // argument list passed to StartCreateInstance.
        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
      } finally {
      }
    }

    /// <summary>
    /// Static check of whether a byte buffer carries this table's file identifier, which
    /// FlatBuffers stores just after the root offset; calling it before GetRootAsSceneformBundleDef
    /// rejects buffers written for a different schema.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("SceneformBundleDefBufferHasIdentifier", "(Ljava/nio/ByteBuffer;)Z", "")]
    public static unsafe bool SceneformBundleDefBufferHasIdentifier (global::Java.Nio.ByteBuffer _bb)
    {
      try {
        // One slot is enough because the Java method takes only the buffer; stackalloc keeps the
        // block on the stack, so nothing needs freeing afterwards.
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // A null buffer is not rejected here; it goes to Java as a null reference, since the
        // managed side does no argument checking of its own.
        __args [0] = new JniArgumentValue (((object) _bb) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
        // The result is a plain Java boolean, so no reference comes back and nothing has to be
        // wrapped or released.
        var __rm = _members.StaticMethods.InvokeBooleanMethod ("SceneformBundleDefBufferHasIdentifier.(Ljava/nio/ByteBuffer;)Z", __args);
        return __rm;
      } finally {
        // Keeps the buffer's managed wrapper reachable until the Java call has returned, so a
        // collection cannot release the Java reference whose handle was copied into the argument
        // block.
        global::System.GC.KeepAlive (_bb);
      }
    }

    /// <summary>
    /// Positions this reader on the table that starts at byte position _i in _bb and, as in
    /// FlatBuffers readers, returns the same receiver, so calls can be chained or used inside
    /// vector accessors.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/SceneformBundleDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Sceneform.SceneformBundleDef __assign (int _i, global::Java.Nio.ByteBuffer _bb)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        // _i is an absolute byte position inside _bb, not an element index; for example a table
        // found 24 bytes into the buffer is assigned with _i = 24.
        __args [0] = new JniArgumentValue (_i);
        __args [1] = new JniArgumentValue (((object) _bb) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
        // Dispatches on the Java object behind this wrapper, so the Java instance's position and
        // buffer are what change.
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/SceneformBundleDef;", this, __args);
        // The returned local reference is handed to GetObject, which reuses the existing managed
        // peer when the Java object already has one, as it does when the receiver comes back.
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.SceneformBundleDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::System.GC.KeepAlive (_bb);
      }
    }

    /// <summary>
    /// Sets the table position and buffer without returning anything; every accessor reads relative
    /// to this position, so one of __init, __assign or a GetRootAs overload must run before any
    /// accessor.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
    public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (_i);
        __args [1] = new JniArgumentValue (((object) _bb) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
        // Void instance call, so there is no reference to wrap; only the buffer wrapper has to
        // stay alive, which the finally block ensures.
        _members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
      } finally {
        global::System.GC.KeepAlive (_bb);
      }
    }

    /// <summary>
    /// Stores the offset of an already built animations vector in the table currently open in
    /// builder; call it only between StartSceneformBundleDef and EndSceneformBundleDef on that same
    /// builder.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("addAnimations", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void AddAnimations (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int animationsOffset)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        // A null builder becomes a null Java reference; offsets and the builder always belong
        // together, since an offset means something only inside the builder that produced it.
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        // animationsOffset is the value returned by CreateAnimationsVector or by ending a vector
        // begun with StartAnimationsVector; in FlatBuffers an offset of 0 is treated as the
        // default, so the field is left unset.
        __args [1] = new JniArgumentValue (animationsOffset);
        // Static Java call with a void result; the builder's state changes on the Java side only.
        _members.StaticMethods.InvokeVoidMethod ("addAnimations.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
      } finally {
        // Keeps the builder wrapper reachable until the Java call is done, for the same reason as
        // the other KeepAlive calls: its handle is already in the argument block.
        global::System.GC.KeepAlive (builder);
      }
    }

    /// <summary>
    /// Same pattern as AddAnimations for the compiled-materials vector; pass the offset from
    /// CreateCompiledMaterialsVector or from a vector begun with StartCompiledMaterialsVector.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("addCompiledMaterials", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void AddCompiledMaterials (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int compiledMaterialsOffset)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        __args [1] = new JniArgumentValue (compiledMaterialsOffset);
        // Writing a field twice in one open table or after EndSceneformBundleDef is not guarded
        // here; the Java builder alone decides what happens.
        _members.StaticMethods.InvokeVoidMethod ("addCompiledMaterials.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
      } finally {
        global::System.GC.KeepAlive (builder);
      }
    }

    /// <summary>
    /// Records the inputs vector offset in the open table; the vector has to be complete before
    /// StartSceneformBundleDef, because a builder cannot build a vector while a table is open.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("addInputs", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void AddInputs (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int inputsOffset)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        __args [1] = new JniArgumentValue (inputsOffset);
        _members.StaticMethods.InvokeVoidMethod ("addInputs.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
      } finally {
        global::System.GC.KeepAlive (builder);
      }
    }

    /// <summary>
    /// Records the lighting definitions vector offset; the offset comes from
    /// CreateLightingDefsVector or from StartLightingDefsVector followed by the builder's own
    /// vector end.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("addLightingDefs", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void AddLightingDefs (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int lightingDefsOffset)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        __args [1] = new JniArgumentValue (lightingDefsOffset);
        _members.StaticMethods.InvokeVoidMethod ("addLightingDefs.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
      } finally {
        global::System.GC.KeepAlive (builder);
      }
    }

    /// <summary>
    /// Records the materials vector offset in the open table; order among the Add calls does not
    /// matter, only that all of them fall between start and end.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("addMaterials", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void AddMaterials (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int materialsOffset)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        __args [1] = new JniArgumentValue (materialsOffset);
        _members.StaticMethods.InvokeVoidMethod ("addMaterials.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
      } finally {
        global::System.GC.KeepAlive (builder);
      }
    }

    /// <summary>
    /// Records the offset of a model table finished earlier in this same builder; an offset taken
    /// from another builder points at unrelated bytes in this buffer.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("addModel", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void AddModel (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int modelOffset)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        __args [1] = new JniArgumentValue (modelOffset);
        _members.StaticMethods.InvokeVoidMethod ("addModel.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
      } finally {
        global::System.GC.KeepAlive (builder);
      }
    }

    /// <summary>
    /// Records the offset of the runtime asset table; like every Add here it takes a plain int, so
    /// the compiler cannot tell a runtime offset from any other.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("addRuntime", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void AddRuntime (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int runtimeOffset)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        __args [1] = new JniArgumentValue (runtimeOffset);
        _members.StaticMethods.InvokeVoidMethod ("addRuntime.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
      } finally {
        global::System.GC.KeepAlive (builder);
      }
    }

    /// <summary>
    /// Records the samplers vector offset produced by CreateSamplersVector or by
    /// StartSamplersVector and the builder's vector end.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("addSamplers", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void AddSamplers (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int samplersOffset)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        __args [1] = new JniArgumentValue (samplersOffset);
        _members.StaticMethods.InvokeVoidMethod ("addSamplers.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
      } finally {
        global::System.GC.KeepAlive (builder);
      }
    }

    /// <summary>
    /// Records the offset of the suggested collision shape object, which must be complete in this
    /// builder before the bundle table is started.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("addSuggestedCollisionShape", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void AddSuggestedCollisionShape (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int suggestedCollisionShapeOffset)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        __args [1] = new JniArgumentValue (suggestedCollisionShapeOffset);
        _members.StaticMethods.InvokeVoidMethod ("addSuggestedCollisionShape.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
      } finally {
        global::System.GC.KeepAlive (builder);
      }
    }

    /// <summary>
    /// Records the offset of the transform object built earlier in the same builder.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("addTransform", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void AddTransform (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int transformOffset)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        __args [1] = new JniArgumentValue (transformOffset);
        _members.StaticMethods.InvokeVoidMethod ("addTransform.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
      } finally {
        global::System.GC.KeepAlive (builder);
      }
    }

    /// <summary>
    /// Records the offset of the version object; like the others it is optional, and passing 0
    /// leaves the field absent under FlatBuffers defaults.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("addVersion", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void AddVersion (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int versionOffset)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        __args [1] = new JniArgumentValue (versionOffset);
        _members.StaticMethods.InvokeVoidMethod ("addVersion.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
      } finally {
        global::System.GC.KeepAlive (builder);
      }
    }

    /// <summary>
    /// Reads element j of the animations vector into obj and returns it, reusing obj instead of
    /// allocating; valid j runs from 0 to AnimationsLength() - 1, so a length of 3 allows 0, 1 and
    /// 2.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("animations", "(Lcom/google/ar/schemas/sceneform/AnimationDef;I)Lcom/google/ar/schemas/sceneform/AnimationDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Sceneform.AnimationDef Animations (global::Com.Google.AR.Schemas.Sceneform.AnimationDef obj, int j)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        // obj's Java object is repositioned in place, so any earlier view held through the same
        // obj now shows element j.
        __args [0] = new JniArgumentValue (((object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
        __args [1] = new JniArgumentValue (j);
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("animations.(Lcom/google/ar/schemas/sceneform/AnimationDef;I)Lcom/google/ar/schemas/sceneform/AnimationDef;", this, __args);
        // Because the Java method hands back the object it was given, GetObject normally finds
        // obj's existing managed peer rather than making a new wrapper.
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.AnimationDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // Keeps obj alive across the call; this bundle wrapper needs no such call because it is
        // the receiver of an instance call.
        global::System.GC.KeepAlive (obj);
      }
    }

    /// <summary>
    /// Convenience overload that gets a fresh Java AnimationDef on each call; in a loop over all
    /// elements the overload taking obj avoids one allocation per element.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("animations", "(I)Lcom/google/ar/schemas/sceneform/AnimationDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Sceneform.AnimationDef Animations (int j)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (j);
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("animations.(I)Lcom/google/ar/schemas/sceneform/AnimationDef;", this, __args);
        // Each call wraps a new Java object, so two calls with the same j return different
        // wrappers over the same bytes.
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.AnimationDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

    /// <summary>
    /// Number of elements in the animations vector; FlatBuffers readers return 0 when the field is
    /// absent, so a loop from 0 to this count is safe on a bundle without animations.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("animationsLength", "()I", "")]
    public unsafe int AnimationsLength ()
    {
      try {
        // No arguments, so null is passed instead of an argument block; the int comes straight
        // back with nothing to release.
        var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("animationsLength.()I", this, null);
        return __rm;
      } finally {
      }
    }

    /// <summary>
    /// Reuse form of the compiled-materials accessor: element j is read into obj, which is
    /// returned; keep j below CompiledMaterialsLength().
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("compiledMaterials", "(Lcom/google/ar/schemas/sceneform/CompiledMaterialDef;I)Lcom/google/ar/schemas/sceneform/CompiledMaterialDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDef CompiledMaterials (global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDef obj, int j)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
        __args [1] = new JniArgumentValue (j);
        // Same dispatch as the other accessors; the signature string names both the element type
        // and the int index.
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("compiledMaterials.(Lcom/google/ar/schemas/sceneform/CompiledMaterialDef;I)Lcom/google/ar/schemas/sceneform/CompiledMaterialDef;", this, __args);
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::System.GC.KeepAlive (obj);
      }
    }

    /// <summary>
    /// Allocating form of the compiled-materials accessor; each call creates a new Java element
    /// object.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("compiledMaterials", "(I)Lcom/google/ar/schemas/sceneform/CompiledMaterialDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDef CompiledMaterials (int j)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (j);
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("compiledMaterials.(I)Lcom/google/ar/schemas/sceneform/CompiledMaterialDef;", this, __args);
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.CompiledMaterialDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

    /// <summary>
    /// Element count of the compiled-materials vector, the upper bound for j in both accessor
    /// overloads.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("compiledMaterialsLength", "()I", "")]
    public unsafe int CompiledMaterialsLength ()
    {
      try {
        var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("compiledMaterialsLength.()I", this, null);
        return __rm;
      } finally {
      }
    }

    /// <summary>
    /// Builds the animations vector from finished table offsets in one call and returns the
    /// vector's offset for AddAnimations; call it before StartSceneformBundleDef.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("createAnimationsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
    public static unsafe int CreateAnimationsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
    {
      // NewArray copies the managed ints into a new Java int array held by a local reference; for
      // example data {12, 40, 76} becomes a Java array of three ints.
      var __a1 = global::Android.Runtime.JNIEnv.NewArray (data);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        // Only the Java array handle travels to Java; the managed array is reached again solely
        // through the copy-back in finally.
        __args [1] = new JniArgumentValue (__a1);
        // The returned int is the vector's offset inside this builder, not a count or an index.
        var __rm = _members.StaticMethods.InvokeInt32Method ("createAnimationsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", __args);
        return __rm;
      } finally {
        // Copy-back and release happen only when data was given, since otherwise no Java array was
        // made for it.
        if (data != null) {
          // Copies the Java array back into data, so anything Java wrote into the array is visible
          // to the caller; when Java only reads it this is a plain copy of the same values.
          global::Android.Runtime.JNIEnv.CopyArray (__a1, data);
          // Frees the local reference now instead of at the end of the native frame; many calls in
          // one loop could otherwise fill the JNI local reference table.
          global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
        }
        global::System.GC.KeepAlive (builder);
        // data stays alive until after the copy-back, keeping the source and target of CopyArray
        // valid.
        global::System.GC.KeepAlive (data);
      }
    }

    /// <summary>
    /// One-call builder for the compiled-materials vector; pass the finished element offsets in the
    /// order they should be read, and hand the result to AddCompiledMaterials.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("createCompiledMaterialsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
    public static unsafe int CreateCompiledMaterialsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
    {
      // Copies data into a temporary Java int array; an empty array makes an empty vector with
      // length 0.
      var __a1 = global::Android.Runtime.JNIEnv.NewArray (data);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        __args [1] = new JniArgumentValue (__a1);
        var __rm = _members.StaticMethods.InvokeInt32Method ("createCompiledMaterialsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", __args);
        return __rm;
      } finally {
        // Same guarded copy-back and release as in CreateAnimationsVector.
        if (data != null) {
          global::Android.Runtime.JNIEnv.CopyArray (__a1, data);
          global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
        }
        global::System.GC.KeepAlive (builder);
        global::System.GC.KeepAlive (data);
      }
    }

    /// <summary>
    /// One-call builder for the inputs vector; the returned offset goes to AddInputs inside the
    /// open bundle table.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("createInputsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
    public static unsafe int CreateInputsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
    {
      var __a1 = global::Android.Runtime.JNIEnv.NewArray (data);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        __args [1] = new JniArgumentValue (__a1);
        var __rm = _members.StaticMethods.InvokeInt32Method ("createInputsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", __args);
        return __rm;
      } finally {
        // The copy-back keeps data in step with the Java array before the local reference is
        // dropped.
        if (data != null) {
          global::Android.Runtime.JNIEnv.CopyArray (__a1, data);
          global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
        }
        global::System.GC.KeepAlive (builder);
        global::System.GC.KeepAlive (data);
      }
    }

    /// <summary>
    /// One-call builder for the lighting definitions vector; the returned offset goes to
    /// AddLightingDefs.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("createLightingDefsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
    public static unsafe int CreateLightingDefsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
    {
      var __a1 = global::Android.Runtime.JNIEnv.NewArray (data);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        __args [1] = new JniArgumentValue (__a1);
        var __rm = _members.StaticMethods.InvokeInt32Method ("createLightingDefsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", __args);
        return __rm;
      } finally {
        // When data is null there is no Java array to copy from or delete, so both steps are
        // skipped.
        if (data != null) {
          global::Android.Runtime.JNIEnv.CopyArray (__a1, data);
          global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
        }
        global::System.GC.KeepAlive (builder);
        global::System.GC.KeepAlive (data);
      }
    }

    /// <summary>
    /// One-call builder for the materials vector; pass offsets of material tables already finished
    /// in this builder.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("createMaterialsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
    public static unsafe int CreateMaterialsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
    {
      var __a1 = global::Android.Runtime.JNIEnv.NewArray (data);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        __args [1] = new JniArgumentValue (__a1);
        var __rm = _members.StaticMethods.InvokeInt32Method ("createMaterialsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", __args);
        return __rm;
      } finally {
        // Release follows the copy so the Java array is still valid while it is read back.
        if (data != null) {
          global::Android.Runtime.JNIEnv.CopyArray (__a1, data);
          global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
        }
        global::System.GC.KeepAlive (builder);
        global::System.GC.KeepAlive (data);
      }
    }

    /// <summary>
    /// One-call builder for the samplers vector; the returned offset goes to AddSamplers.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("createSamplersVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
    public static unsafe int CreateSamplersVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int[] data)
    {
      var __a1 = global::Android.Runtime.JNIEnv.NewArray (data);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        __args [1] = new JniArgumentValue (__a1);
        var __rm = _members.StaticMethods.InvokeInt32Method ("createSamplersVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", __args);
        return __rm;
      } finally {
        // Same cleanup rule as the other Create vector methods: copy back, then delete the local
        // reference.
        if (data != null) {
          global::Android.Runtime.JNIEnv.CopyArray (__a1, data);
          global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
        }
        global::System.GC.KeepAlive (builder);
        global::System.GC.KeepAlive (data);
      }
    }

    /// <summary>
    /// Writes a whole bundle table in one call, doing the start, every add and the end, and returns
    /// the table's offset for the Finish methods; every child offset must already exist in this
    /// builder.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("createSceneformBundleDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;IIIIIIIIIII)I", "")]
    public static unsafe int CreateSceneformBundleDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int versionOffset, int modelOffset, int materialsOffset, int compiled_materialsOffset, int suggested_collision_shapeOffset, int samplersOffset, int inputsOffset, int lighting_defsOffset, int animationsOffset, int transformOffset, int runtimeOffset)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [12];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        // Slot order must follow the signature exactly; since all eleven are ints, a swapped
        // argument compiles and silently stores an offset in the wrong field.
        __args [1] = new JniArgumentValue (versionOffset);
        __args [2] = new JniArgumentValue (modelOffset);
        __args [3] = new JniArgumentValue (materialsOffset);
        __args [4] = new JniArgumentValue (compiled_materialsOffset);
        // Pass 0 for any field to leave out; in FlatBuffers a zero offset equals the default, so
        // the field is not stored.
        __args [5] = new JniArgumentValue (suggested_collision_shapeOffset);
        __args [6] = new JniArgumentValue (samplersOffset);
        __args [7] = new JniArgumentValue (inputsOffset);
        __args [8] = new JniArgumentValue (lighting_defsOffset);
        __args [9] = new JniArgumentValue (animationsOffset);
        __args [10] = new JniArgumentValue (transformOffset);
        __args [11] = new JniArgumentValue (runtimeOffset);
        // The result is the bundle table's offset in the builder, which
        // FinishSceneformBundleDefBuffer then takes as its root.
        var __rm = _members.StaticMethods.InvokeInt32Method ("createSceneformBundleDef.(Lcom/google/flatbuffers/FlatBufferBuilder;IIIIIIIIIII)I", __args);
        return __rm;
      } finally {
        global::System.GC.KeepAlive (builder);
      }
    }

    /// <summary>
    /// Closes the table opened by StartSceneformBundleDef, after the chosen Add calls, and returns
    /// its offset, which is the value the Finish methods expect.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("endSceneformBundleDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
    public static unsafe int EndSceneformBundleDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        // The builder writes the field table for the bundle at this point, so fields added after
        // it do not belong to the bundle.
        var __rm = _members.StaticMethods.InvokeInt32Method ("endSceneformBundleDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I", __args);
        return __rm;
      } finally {
        global::System.GC.KeepAlive (builder);
      }
    }

    /// <summary>
    /// Completes the buffer with the bundle at offset as its root; the file identifier that
    /// SceneformBundleDefBufferHasIdentifier checks for is written here as well.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("finishSceneformBundleDefBuffer", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void FinishSceneformBundleDefBuffer (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int offset)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        // offset must come from EndSceneformBundleDef or CreateSceneformBundleDef on this same
        // builder.
        __args [1] = new JniArgumentValue (offset);
        _members.StaticMethods.InvokeVoidMethod ("finishSceneformBundleDefBuffer.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
      } finally {
        global::System.GC.KeepAlive (builder);
      }
    }

    /// <summary>
    /// Like FinishSceneformBundleDefBuffer but places a 4-byte length before the data; readers must
    /// skip those 4 bytes before calling GetRootAsSceneformBundleDef.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("finishSizePrefixedSceneformBundleDefBuffer", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void FinishSizePrefixedSceneformBundleDefBuffer (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int offset)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        __args [1] = new JniArgumentValue (offset);
        _members.StaticMethods.InvokeVoidMethod ("finishSizePrefixedSceneformBundleDefBuffer.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
      } finally {
        global::System.GC.KeepAlive (builder);
      }
    }

    /// <summary>
    /// Reads the root offset at the buffer's current position and returns a new reader placed on
    /// the root table; if the position is p and the stored offset is 24, the table starts at p +
    /// 24.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("getRootAsSceneformBundleDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/SceneformBundleDef;", "")]
    public static unsafe global::Com.Google.AR.Schemas.Sceneform.SceneformBundleDef GetRootAsSceneformBundleDef (global::Java.Nio.ByteBuffer _bb)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (((object) _bb) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
        // Static call returning a new Java reader object; the buffer is kept by that object rather
        // than copied.
        var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsSceneformBundleDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/sceneform/SceneformBundleDef;", __args);
        // The new Java object has no managed peer yet, so GetObject makes one and takes over the
        // local reference.
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.SceneformBundleDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::System.GC.KeepAlive (_bb);
      }
    }

    /// <summary>
    /// Reuse form of GetRootAsSceneformBundleDef: positions obj on the root table instead of
    /// allocating, which suits reading many buffers in a row.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("getRootAsSceneformBundleDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/SceneformBundleDef;)Lcom/google/ar/schemas/sceneform/SceneformBundleDef;", "")]
    public static unsafe global::Com.Google.AR.Schemas.Sceneform.SceneformBundleDef GetRootAsSceneformBundleDef (global::Java.Nio.ByteBuffer _bb, global::Com.Google.AR.Schemas.Sceneform.SceneformBundleDef obj)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) _bb) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
        // obj's Java object is repositioned, so any earlier reads through obj now refer to the new
        // buffer.
        __args [1] = new JniArgumentValue (((object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
        var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootAsSceneformBundleDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/sceneform/SceneformBundleDef;)Lcom/google/ar/schemas/sceneform/SceneformBundleDef;", __args);
        // Since the Java side returns obj's own Java object, GetObject usually returns the
        // existing wrapper for obj.
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.SceneformBundleDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::System.GC.KeepAlive (_bb);
        // Both wrappers whose handles went into the argument block stay alive until the call
        // returns.
        global::System.GC.KeepAlive (obj);
      }
    }

    /// <summary>
    /// Reads element j of the inputs vector into obj and returns it; j must be below
    /// InputsLength().
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("inputs", "(Lcom/google/ar/schemas/sceneform/InputDef;I)Lcom/google/ar/schemas/sceneform/InputDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Sceneform.InputDef Inputs (global::Com.Google.AR.Schemas.Sceneform.InputDef obj, int j)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
        __args [1] = new JniArgumentValue (j);
        // Dispatch on this reader; its position, set by __init or a GetRootAs overload, decides
        // which table's vector is read.
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("inputs.(Lcom/google/ar/schemas/sceneform/InputDef;I)Lcom/google/ar/schemas/sceneform/InputDef;", this, __args);
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.InputDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::System.GC.KeepAlive (obj);
      }
    }

    /// <summary>
    /// Allocating form of the inputs accessor; a new Java element object is made on each call.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("inputs", "(I)Lcom/google/ar/schemas/sceneform/InputDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Sceneform.InputDef Inputs (int j)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (j);
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("inputs.(I)Lcom/google/ar/schemas/sceneform/InputDef;", this, __args);
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.InputDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

    /// <summary>
    /// Element count of the inputs vector, 0 when the bundle has no inputs field.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("inputsLength", "()I", "")]
    public unsafe int InputsLength ()
    {
      try {
        var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("inputsLength.()I", this, null);
        return __rm;
      } finally {
      }
    }

    /// <summary>
    /// Reads element j of the lighting definitions vector into obj, reusing it; j runs from 0 to
    /// LightingDefsLength() - 1.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("lightingDefs", "(Lcom/google/ar/schemas/sceneform/LightingDef;I)Lcom/google/ar/schemas/sceneform/LightingDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Sceneform.LightingDef LightingDefs (global::Com.Google.AR.Schemas.Sceneform.LightingDef obj, int j)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
        __args [1] = new JniArgumentValue (j);
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("lightingDefs.(Lcom/google/ar/schemas/sceneform/LightingDef;I)Lcom/google/ar/schemas/sceneform/LightingDef;", this, __args);
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.LightingDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::System.GC.KeepAlive (obj);
      }
    }

    /// <summary>
    /// Allocating form of the lighting definitions accessor.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("lightingDefs", "(I)Lcom/google/ar/schemas/sceneform/LightingDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Sceneform.LightingDef LightingDefs (int j)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (j);
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("lightingDefs.(I)Lcom/google/ar/schemas/sceneform/LightingDef;", this, __args);
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.LightingDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

    /// <summary>
    /// Element count of the lighting definitions vector, the bound for j in both overloads above.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("lightingDefsLength", "()I", "")]
    public unsafe int LightingDefsLength ()
    {
      try {
        var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("lightingDefsLength.()I", this, null);
        return __rm;
      } finally {
      }
    }

    /// <summary>
    /// Reads element j of the materials vector into obj and returns it; obj is changed in place, so
    /// keep separate objects for elements that must stay in view together.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("materials", "(Lcom/google/ar/schemas/sceneform/MaterialDef;I)Lcom/google/ar/schemas/sceneform/MaterialDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Sceneform.MaterialDef Materials (global::Com.Google.AR.Schemas.Sceneform.MaterialDef obj, int j)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
        __args [1] = new JniArgumentValue (j);
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("materials.(Lcom/google/ar/schemas/sceneform/MaterialDef;I)Lcom/google/ar/schemas/sceneform/MaterialDef;", this, __args);
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.MaterialDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::System.GC.KeepAlive (obj);
      }
    }

    /// <summary>
    /// Allocating form of the materials accessor; each call wraps a new Java element object.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("materials", "(I)Lcom/google/ar/schemas/sceneform/MaterialDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Sceneform.MaterialDef Materials (int j)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (j);
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("materials.(I)Lcom/google/ar/schemas/sceneform/MaterialDef;", this, __args);
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.MaterialDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

    /// <summary>
    /// Element count of the materials vector.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("materialsLength", "()I", "")]
    public unsafe int MaterialsLength ()
    {
      try {
        var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("materialsLength.()I", this, null);
        return __rm;
      } finally {
      }
    }

    /// <summary>
    /// Returns a new reader on the model table stored in this bundle; FlatBuffers readers return
    /// null when the field is absent, so check before use.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("model", "()Lcom/google/ar/schemas/lull/ModelDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Lull.ModelDef Model ()
    {
      try {
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("model.()Lcom/google/ar/schemas/lull/ModelDef;", this, null);
        // The Java result is a new object, so GetObject creates a fresh managed wrapper on each
        // call.
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

    /// <summary>
    /// Reuse form of Model: positions obj on the model table and returns it.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("model", "(Lcom/google/ar/schemas/lull/ModelDef;)Lcom/google/ar/schemas/lull/ModelDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Lull.ModelDef Model (global::Com.Google.AR.Schemas.Lull.ModelDef obj)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (((object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("model.(Lcom/google/ar/schemas/lull/ModelDef;)Lcom/google/ar/schemas/lull/ModelDef;", this, __args);
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::System.GC.KeepAlive (obj);
      }
    }

    /// <summary>
    /// Returns a new reader on the runtime asset object of this bundle; each call allocates a new
    /// Java object.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("runtime", "()Lcom/google/ar/schemas/sceneform/RuntimeAssetDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Sceneform.RuntimeAssetDef Runtime ()
    {
      try {
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("runtime.()Lcom/google/ar/schemas/sceneform/RuntimeAssetDef;", this, null);
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.RuntimeAssetDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

    /// <summary>
    /// Reuse form of Runtime: repositions obj on the runtime asset and returns it.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("runtime", "(Lcom/google/ar/schemas/sceneform/RuntimeAssetDef;)Lcom/google/ar/schemas/sceneform/RuntimeAssetDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Sceneform.RuntimeAssetDef Runtime (global::Com.Google.AR.Schemas.Sceneform.RuntimeAssetDef obj)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (((object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("runtime.(Lcom/google/ar/schemas/sceneform/RuntimeAssetDef;)Lcom/google/ar/schemas/sceneform/RuntimeAssetDef;", this, __args);
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.RuntimeAssetDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::System.GC.KeepAlive (obj);
      }
    }

    /// <summary>
    /// Reads element j of the samplers vector into obj and returns it; j must be below
    /// SamplersLength().
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("samplers", "(Lcom/google/ar/schemas/sceneform/SamplerDef;I)Lcom/google/ar/schemas/sceneform/SamplerDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Sceneform.SamplerDef Samplers (global::Com.Google.AR.Schemas.Sceneform.SamplerDef obj, int j)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
        __args [1] = new JniArgumentValue (j);
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("samplers.(Lcom/google/ar/schemas/sceneform/SamplerDef;I)Lcom/google/ar/schemas/sceneform/SamplerDef;", this, __args);
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.SamplerDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::System.GC.KeepAlive (obj);
      }
    }

    /// <summary>
    /// Allocating form of the samplers accessor.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("samplers", "(I)Lcom/google/ar/schemas/sceneform/SamplerDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Sceneform.SamplerDef Samplers (int j)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (j);
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("samplers.(I)Lcom/google/ar/schemas/sceneform/SamplerDef;", this, __args);
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.SamplerDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

    /// <summary>
    /// Element count of the samplers vector.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("samplersLength", "()I", "")]
    public unsafe int SamplersLength ()
    {
      try {
        var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("samplersLength.()I", this, null);
        return __rm;
      } finally {
      }
    }

    /// <summary>
    /// Begins a vector of numElems offsets in builder; the caller then pushes each element offset
    /// last-first, because FlatBuffers builds back to front, and ends the vector on the builder to
    /// get the offset for AddAnimations.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("startAnimationsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void StartAnimationsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        // numElems is the element count, not a byte size; with 3 elements the offsets for elements
        // 2, 1 and 0 are pushed in that order.
        __args [1] = new JniArgumentValue (numElems);
        _members.StaticMethods.InvokeVoidMethod ("startAnimationsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
      } finally {
        global::System.GC.KeepAlive (builder);
      }
    }

    /// <summary>
    /// Manual form of CreateCompiledMaterialsVector; start with the element count, push offsets
    /// last-first, then end the vector on the builder.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("startCompiledMaterialsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void StartCompiledMaterialsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        __args [1] = new JniArgumentValue (numElems);
        _members.StaticMethods.InvokeVoidMethod ("startCompiledMaterialsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
      } finally {
        global::System.GC.KeepAlive (builder);
      }
    }

    /// <summary>
    /// Manual form of CreateInputsVector, following the same start, reverse push and end sequence.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("startInputsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void StartInputsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        __args [1] = new JniArgumentValue (numElems);
        _members.StaticMethods.InvokeVoidMethod ("startInputsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
      } finally {
        global::System.GC.KeepAlive (builder);
      }
    }

    /// <summary>
    /// Manual form of CreateLightingDefsVector; numElems must equal the number of offsets pushed
    /// before the vector is ended.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("startLightingDefsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void StartLightingDefsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        __args [1] = new JniArgumentValue (numElems);
        _members.StaticMethods.InvokeVoidMethod ("startLightingDefsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
      } finally {
        global::System.GC.KeepAlive (builder);
      }
    }

    /// <summary>
    /// Manual form of CreateMaterialsVector, begun before the bundle table is started.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("startMaterialsVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void StartMaterialsVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        __args [1] = new JniArgumentValue (numElems);
        _members.StaticMethods.InvokeVoidMethod ("startMaterialsVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
      } finally {
        global::System.GC.KeepAlive (builder);
      }
    }

    /// <summary>
    /// Manual form of CreateSamplersVector, with the same ordering rules as the other Start vector
    /// methods.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("startSamplersVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
    public static unsafe void StartSamplersVector (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, int numElems)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        __args [1] = new JniArgumentValue (numElems);
        _members.StaticMethods.InvokeVoidMethod ("startSamplersVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", __args);
      } finally {
        global::System.GC.KeepAlive (builder);
      }
    }

    /// <summary>
    /// Opens the bundle table in builder; all child objects and vectors must be finished first,
    /// because a builder holds only one open object at a time, and the table stays open until
    /// EndSceneformBundleDef.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("startSceneformBundleDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
    public static unsafe void StartSceneformBundleDef (global::Com.Google.Flatbuffers.FlatBufferBuilder builder)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (((object) builder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
        _members.StaticMethods.InvokeVoidMethod ("startSceneformBundleDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V", __args);
      } finally {
        global::System.GC.KeepAlive (builder);
      }
    }

    /// <summary>
    /// Returns a new reader on the suggested collision shape object of this bundle, or null under
    /// FlatBuffers rules when the field is absent.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("suggestedCollisionShape", "()Lcom/google/ar/schemas/sceneform/SuggestedCollisionShapeDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Sceneform.SuggestedCollisionShapeDef SuggestedCollisionShape ()
    {
      try {
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("suggestedCollisionShape.()Lcom/google/ar/schemas/sceneform/SuggestedCollisionShapeDef;", this, null);
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.SuggestedCollisionShapeDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

    /// <summary>
    /// Reuse form of SuggestedCollisionShape: positions obj and returns it.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("suggestedCollisionShape", "(Lcom/google/ar/schemas/sceneform/SuggestedCollisionShapeDef;)Lcom/google/ar/schemas/sceneform/SuggestedCollisionShapeDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Sceneform.SuggestedCollisionShapeDef SuggestedCollisionShape (global::Com.Google.AR.Schemas.Sceneform.SuggestedCollisionShapeDef obj)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (((object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("suggestedCollisionShape.(Lcom/google/ar/schemas/sceneform/SuggestedCollisionShapeDef;)Lcom/google/ar/schemas/sceneform/SuggestedCollisionShapeDef;", this, __args);
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.SuggestedCollisionShapeDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::System.GC.KeepAlive (obj);
      }
    }

    /// <summary>
    /// Returns a new reader on the transform object of this bundle; each call allocates a new Java
    /// object.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("transform", "()Lcom/google/ar/schemas/sceneform/TransformDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Sceneform.TransformDef Transform ()
    {
      try {
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("transform.()Lcom/google/ar/schemas/sceneform/TransformDef;", this, null);
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.TransformDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

    /// <summary>
    /// Reuse form of Transform: repositions obj on this bundle's transform and returns it.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("transform", "(Lcom/google/ar/schemas/sceneform/TransformDef;)Lcom/google/ar/schemas/sceneform/TransformDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Sceneform.TransformDef Transform (global::Com.Google.AR.Schemas.Sceneform.TransformDef obj)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (((object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("transform.(Lcom/google/ar/schemas/sceneform/TransformDef;)Lcom/google/ar/schemas/sceneform/TransformDef;", this, __args);
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.TransformDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::System.GC.KeepAlive (obj);
      }
    }

    /// <summary>
    /// Returns a new reader on the version object of this bundle; like the other single-object
    /// accessors it allocates on every call.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("version", "()Lcom/google/ar/schemas/sceneform/VersionDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Sceneform.VersionDef Version ()
    {
      try {
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("version.()Lcom/google/ar/schemas/sceneform/VersionDef;", this, null);
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.VersionDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

    /// <summary>
    /// Reuse form of Version: positions obj on this bundle's version data and returns the same
    /// object.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming error will be handled at a later phase")]    [global::Android.Runtime.Register ("version", "(Lcom/google/ar/schemas/sceneform/VersionDef;)Lcom/google/ar/schemas/sceneform/VersionDef;", "")]
    public unsafe global::Com.Google.AR.Schemas.Sceneform.VersionDef Version (global::Com.Google.AR.Schemas.Sceneform.VersionDef obj)
    {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (((object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("version.(Lcom/google/ar/schemas/sceneform/VersionDef;)Lcom/google/ar/schemas/sceneform/VersionDef;", this, __args);
        return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Sceneform.VersionDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::System.GC.KeepAlive (obj);
      }
    }

  }
}
