/*
 * Makes the Java FlatBuffers struct com/google/ar/schemas/lull/ModelIndexRange usable from .NET;
 * the struct is a fixed pair of 64-bit start and end values. It uses the same JNI pattern as the
 * table bindings: a shared _members lookup table, stack-allocated arguments, and wrapped results.
 * CreateModelIndexRange writes a pair into a FlatBufferBuilder. Start and End read a pair back
 * once __init or __assign has pointed the accessor at its position in a ByteBuffer. It has no root
 * lookup and no start and end builder calls, so the caller supplies the position.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Lull {
	/// <java-name>
	/// com/google/ar/schemas/lull/ModelIndexRange
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/ar/schemas/lull/ModelIndexRange", DoNotGenerateAcw=true)]
	public sealed partial class ModelIndexRange : global::Com.Google.Flatbuffers.Struct {

		/// <summary>
		/// JNI class handle taken from the shared lookup table, so it names the same Java class
		/// that all method lookups here use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the one static table shared by every instance, so lookups made once
		/// are reused.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "In Release we use trimmable type map. https://github.com/dotnet/android/issues/9931")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The same class handle that class_ref returns, exposed through the runtime's override
		/// point.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with _members, which is ModelIndexRange itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "In Release we use trimmable type map. https://github.com/dotnet/android/issues/9931")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java struct accessor; transfer states whether this wrapper owns the
		/// reference.
		/// </summary>
		internal ModelIndexRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Keyed by the exact Java class name; a mismatch makes every lookup in this file fail.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ar/schemas/lull/ModelIndexRange", typeof (ModelIndexRange));


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelIndexRange']/constructor[@name='ModelIndexRange' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ModelIndexRange () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a handle is already bound.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// Two-step creation; SetHandle must come before FinishCreateInstance so the new
				// Java object is tied to this wrapper, and the wrapper owns the local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelIndexRange']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelIndexRange;", "")]
		public unsafe global::Com.Google.AR.Schemas.Lull.ModelIndexRange __assign (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// Points this accessor at byte position _i in _bb and returns the result wrapped,
			// letting one accessor be reused across many ranges.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null buffer is sent as IntPtr.Zero, which Java receives as null.
				__args [1] = new JniArgumentValue (((_bb) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (_bb)).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/lull/ModelIndexRange;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Lull.ModelIndexRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Holds the buffer wrapper alive until the JNI call that uses its copied handle
				// returns.
				GC.KeepAlive (_bb);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelIndexRange']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer _bb)
		{
			// Does the same positioning as __assign without returning the accessor.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue (((_bb) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (_bb)).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("__init.(ILjava/nio/ByteBuffer;)V", this, __args);
			} finally {
				GC.KeepAlive (_bb);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelIndexRange']/method[@name='createModelIndexRange' and count(parameter)=3 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("createModelIndexRange", "(Lcom/google/flatbuffers/FlatBufferBuilder;JJ)I", "")]
		public static unsafe int CreateModelIndexRange (global::Com.Google.Flatbuffers.FlatBufferBuilder builder, long start, long end)
		{
			// Writes start and end inline as two JNI longs and returns their offset in builder;
			// FlatBuffers stores structs inline, so the offset goes straight to the containing
			// table's add call while that table is open. CreateModelIndexRange (builder, 0, 36)
			// reads back as Start () == 0 and End () == 36.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((builder) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (builder)).Handle);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (end);
				var __rm = _members.StaticMethods.InvokeInt32Method ("createModelIndexRange.(Lcom/google/flatbuffers/FlatBufferBuilder;JJ)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (builder);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelIndexRange']/method[@name='end' and count(parameter)=0]"
		[global::Android.Runtime.Register ("end", "()J", "")]
		public unsafe long End ()
		{
			try {
				// Reads the end value at the accessor's current position as a Java long; before
				// __init or __assign it has no range to read.
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method ("end.()J", this, null);
				return __rm;
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.lull']/class[@name='ModelIndexRange']/method[@name='start' and count(parameter)=0]"
		[global::Android.Runtime.Register ("start", "()J", "")]
		public unsafe long Start ()
		{
			try {
				// Reads the start value at the accessor's current position as a Java long; it
				// pairs with End from the same position.
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method ("start.()J", this, null);
				return __rm;
			} finally {
			}
		}

	}
}
