/*
 * Lets .NET code build and read a FlatBuffers table whose field refers to a nested
 * ModularParameters table, by calling the matching Java class through JNI. Each member packs its
 * arguments into stack-allocated JniArgumentValue slots and calls the Java method found in the
 * shared _members table by its name-and-signature key. Returned object references are wrapped as
 * managed peers. To write, first build the ModularParameters table and keep its int offset. Then
 * call StartSplineParameters, AddBase with that offset, and EndSplineParameters, or pass the
 * offset to CreateSplineParameters. To read, position an accessor with GetRootAsSplineParameters,
 * __init or __assign, then call Base to reach the nested table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Motive
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='SplineParameters']"
	[global::Android.Runtime.RegisterAttribute("com/google/ar/schemas/motive/SplineParameters", DoNotGenerateAcw=true)]
	public sealed class SplineParameters : global::Com.Google.Flatbuffers.Table
	{
		/// <summary>
		/// JNI handle of the Java class for this type, taken from _members so it always matches the
		/// class that method lookups use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this type's _members to the runtime, so instance calls are looked up on the
		/// SplineParameters Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Same class handle as class_ref. It is paired with ThresholdType, and both come from
		/// _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Obsolete member.")]
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with 'DynamicallyAccessedMembersAttribute' is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Obsolete member.")]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}


		/// <summary>
		/// The managed type given to _members, which is typeof(SplineParameters).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Obsolete member.")]
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with 'DynamicallyAccessedMembersAttribute' is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Obsolete member.")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, as GetObject does for results of __assign and
		/// GetRootAsSplineParameters. transfer decides whether the wrapper takes ownership.
		/// </summary>
		internal SplineParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static lookup table shared by all members. Each __id string below is its key for one
		/// Java method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/motive/SplineParameters", typeof (SplineParameters));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Allowed until JavaObject.InternalConstruct is fully removed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "Allowed until JavaObject.InternalConstruct is fully removed.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SplineParameters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set after the base call means a Java peer exists, so no new Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object through the "()V" constructor signature and receives a
				// local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes over the local reference, so the wrapper holds its own reference from here
				// on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction and needs the handle set on the previous line, so the
				// order cannot change.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='SplineParameters']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/SplineParameters;", "")]
		public unsafe global::Com.Google.AR.Schemas.Motive.SplineParameters __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Key for the Java method taking an int position and a ByteBuffer and returning a
			// SplineParameters.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/SplineParameters;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null ByteBuffer is sent as a null JNI reference, leaving any error to the Java
				// method.
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Virtual call on this instance that returns the Java object reference to wrap.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the result as a SplineParameters peer and takes ownership of the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.SplineParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The ByteBuffer wrapper must outlive the call because only its raw handle went
				// into the argument slot.
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='SplineParameters']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Key for the void overload with the same parameters as __assign.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Repositions this accessor on the Java side and returns nothing.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='SplineParameters']/method[@name='addBase' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addBase", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public static unsafe void AddBase (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int baseOffset)
		{
			// The int is the offset of a ModularParameters table already written to this builder.
			// That table must be finished before StartSplineParameters begins this one.
			const string __id = "addBase.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null builder is sent as a null JNI reference, so only the Java method can
				// reject it.
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (baseOffset);
				// Static call that records the offset as this table's field. It belongs between
				// StartSplineParameters and EndSplineParameters.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='SplineParameters']/method[@name='base' and count(parameter)=0]"
		[global::Android.Runtime.Register ("base", "()Lcom/google/ar/schemas/motive/ModularParameters;", "")]
		public unsafe global::Com.Google.AR.Schemas.Motive.ModularParameters? Base ()
		{
			// Key for the no-argument accessor that returns the nested ModularParameters table.
			const string __id = "base.()Lcom/google/ar/schemas/motive/ModularParameters;";
			try {
				// No argument array is needed, so null is passed and there is nothing to keep
				// alive.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Returns a nullable ModularParameters with no non-null assertion, so a null Java
				// result stays null for the caller.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.ModularParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='SplineParameters']/method[@name='base' and count(parameter)=1 and parameter[1][@type='com.google.ar.schemas.motive.ModularParameters']]"
		[global::Android.Runtime.Register ("base", "(Lcom/google/ar/schemas/motive/ModularParameters;)Lcom/google/ar/schemas/motive/ModularParameters;", "")]
		public unsafe global::Com.Google.AR.Schemas.Motive.ModularParameters? Base (global::Com.Google.AR.Schemas.Motive.ModularParameters? obj)
		{
			// Key for the overload that takes a ModularParameters to reuse as the accessor for the
			// nested table.
			const string __id = "base.(Lcom/google/ar/schemas/motive/ModularParameters;)Lcom/google/ar/schemas/motive/ModularParameters;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null obj becomes a null JNI reference, so the Java method decides which object
				// to return.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned reference, which may be null, as a ModularParameters peer.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.ModularParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// obj is reachable only through its raw handle during the call, so it is kept
				// alive until the call returns.
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='SplineParameters']/method[@name='createSplineParameters' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("createSplineParameters", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", "")]
		public static unsafe int CreateSplineParameters (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int baseOffset)
		{
			// Key for the one-call builder that takes the nested table's offset and returns this
			// table's offset.
			const string __id = "createSplineParameters.(Lcom/google/flatbuffers/FlatBufferBuilder;I)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Two slots: the builder handle, then the ModularParameters offset, in the order
				// the signature lists them.
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (baseOffset);
				// Does start, AddBase and end in one Java call. The int result needs no wrapping
				// or release.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='SplineParameters']/method[@name='endSplineParameters' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endSplineParameters", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndSplineParameters (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Key for the call that closes the table begun by StartSplineParameters.
			const string __id = "endSplineParameters.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Returns this table's offset within the builder, which can then be given to a
				// parent table or the builder's finish step.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='SplineParameters']/method[@name='getRootAsSplineParameters' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsSplineParameters", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/SplineParameters;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Motive.SplineParameters GetRootAsSplineParameters (global::Java.Nio.ByteBuffer? _bb)
		{
			// Key for reading the root table of a finished buffer.
			const string __id = "getRootAsSplineParameters.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/SplineParameters;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Static call: the buffer must already hold a complete SplineParameters message at
				// its current position.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned reference as a SplineParameters peer and takes ownership of
				// it.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.SplineParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='SplineParameters']/method[@name='getRootAsSplineParameters' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.motive.SplineParameters']]"
		[global::Android.Runtime.Register ("getRootAsSplineParameters", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/motive/SplineParameters;)Lcom/google/ar/schemas/motive/SplineParameters;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Motive.SplineParameters GetRootAsSplineParameters (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Motive.SplineParameters? obj)
		{
			// Overload taking obj so an existing accessor can be repositioned instead of a new one
			// being allocated.
			const string __id = "getRootAsSplineParameters.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/motive/SplineParameters;)Lcom/google/ar/schemas/motive/SplineParameters;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// Both handles go to one static Java call, and the returned object is wrapped like
				// the one-argument form.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.SplineParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The buffer and obj were both passed only as handles, so both stay reachable
				// until the call ends.
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='SplineParameters']/method[@name='startSplineParameters' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startSplineParameters", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartSplineParameters (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Key for the call that begins this table in the builder.
			const string __id = "startSplineParameters.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Starts the table. AddBase and then EndSplineParameters must follow on the same
				// builder.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

	}
}
