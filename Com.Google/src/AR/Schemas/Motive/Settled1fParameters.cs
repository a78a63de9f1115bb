/*
 * Lets .NET code build and read a FlatBuffers table that holds two float fields, by calling the
 * matching Java class through JNI. Each member packs its arguments into JniArgumentValue slots and
 * calls the Java method named by its JNI signature string through the shared static _members
 * table. Any returned object reference is wrapped as a managed peer. To write a table, call
 * StartSettled1fParameters, then AddMaxDifference and AddMaxVelocity, then EndSettled1fParameters
 * to get the table's offset, or do all of it with CreateSettled1fParameters. To read one, position
 * an accessor with GetRootAsSettled1fParameters, __init or __assign, then call MaxDifference and
 * MaxVelocity.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Schemas.Motive
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='Settled1fParameters']"
	[global::Android.Runtime.RegisterAttribute("com/google/ar/schemas/motive/Settled1fParameters", DoNotGenerateAcw=true)]
	public sealed class Settled1fParameters : global::Com.Google.Flatbuffers.Table
	{
		/// <summary>
		/// Static accessor for the JNI handle of the Java class behind this type. It reads the
		/// handle from the shared _members table instead of storing its own copy, so it matches
		/// what every call below uses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this type's own _members, so instance calls resolve against the Java
		/// class named in the _members initializer and not against the base Table class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same Java class handle as class_ref. This value and ThresholdType below both
		/// come from _members, so they always describe one class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Obsolete member.")]
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with 'DynamicallyAccessedMembersAttribute' is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Obsolete member.")]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}


		/// <summary>
		/// The managed type recorded when _members was built, which is typeof(Settled1fParameters).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Obsolete member.")]
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with 'DynamicallyAccessedMembersAttribute' is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Obsolete member.")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as the results of __assign and
		/// GetRootAsSettled1fParameters. transfer tells the base class whether it now owns
		/// javaReference and must release it.
		/// </summary>
		internal Settled1fParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One table for the type, shared by every instance and static call. Each method below
		/// looks up its Java method here by its __id string, which joins the Java method name and
		/// its JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/schemas/motive/Settled1fParameters", typeof (Settled1fParameters));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Allowed until JavaObject.InternalConstruct is fully removed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "Allowed until JavaObject.InternalConstruct is fully removed.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Settled1fParameters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with IntPtr.Zero, so a nonzero handle here means a Java
			// peer is already attached, and creating a second one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Asks JNI to create the Java object through its no-argument constructor signature
				// "()V". The result is a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the local reference. TransferLocalRef lets the wrapper take a lasting
				// reference and release the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction using the handle set just above, so these three steps
				// must stay in this order.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='Settled1fParameters']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/Settled1fParameters;", "")]
		public unsafe global::Com.Google.AR.Schemas.Motive.Settled1fParameters __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Lookup key made of the method name plus its JNI signature: it takes an int and a
			// ByteBuffer and returns this class.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/Settled1fParameters;";
			try {
				// Two argument slots on the stack, in the same order as the parameters in the
				// signature. They live only for this call.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null ByteBuffer becomes a null JNI reference instead of an exception here, so
				// any error for it comes from the Java method.
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Dispatches as a virtual Java call on this instance and returns the object
				// reference the Java method produced.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned local reference as a Settled1fParameters peer and takes
				// ownership of that reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.Settled1fParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the managed ByteBuffer reachable until the call ends. Only its raw handle
				// was copied into the argument slots, so collecting it earlier could free the Java
				// reference mid-call.
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='Settled1fParameters']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Same int-and-ByteBuffer arguments as __assign, but the JNI signature ends in V, so
			// nothing is returned or wrapped.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// Void call on this instance. The accessor's position changes on the Java side,
				// not in any managed field.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='Settled1fParameters']/method[@name='addMaxDifference' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("addMaxDifference", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
		public static unsafe void AddMaxDifference (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, float maxDifference)
		{
			// Static call: it needs no instance, only the builder that is writing the table.
			const string __id = "addMaxDifference.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null builder is passed as a null JNI reference, so any failure for it is
				// raised by the Java method.
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (maxDifference);
				// Must come after StartSettled1fParameters and before EndSettled1fParameters on
				// the same builder, following the FlatBuffers order for building a table.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='Settled1fParameters']/method[@name='addMaxVelocity' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("addMaxVelocity", "(Lcom/google/flatbuffers/FlatBufferBuilder;F)V", "")]
		public static unsafe void AddMaxVelocity (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, float maxVelocity)
		{
			// Writes the second float field. Like AddMaxDifference, it belongs between the start
			// and end calls on one builder.
			const string __id = "addMaxVelocity.(Lcom/google/flatbuffers/FlatBufferBuilder;F)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (maxVelocity);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='Settled1fParameters']/method[@name='createSettled1fParameters' and count(parameter)=3 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[global::Android.Runtime.Register ("createSettled1fParameters", "(Lcom/google/flatbuffers/FlatBufferBuilder;FF)I", "")]
		public static unsafe int CreateSettled1fParameters (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, float max_difference, float max_velocity)
		{
			// One-call shortcut for start, both adds and end. It returns the same kind of offset
			// that EndSettled1fParameters gives.
			const string __id = "createSettled1fParameters.(Lcom/google/flatbuffers/FlatBufferBuilder;FF)I";
			try {
				// Three slots: the builder handle followed by the two floats, in the order the
				// signature lists them (FF).
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (max_difference);
				__args [2] = new JniArgumentValue (max_velocity);
				// The int comes back by value, so unlike the object-returning methods there is no
				// reference to wrap or release.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='Settled1fParameters']/method[@name='endSettled1fParameters' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("endSettled1fParameters", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public static unsafe int EndSettled1fParameters (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Closes the table begun by StartSettled1fParameters and returns its offset within the
			// builder. A parent table or the builder's finish step can then take that offset.
			const string __id = "endSettled1fParameters.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='Settled1fParameters']/method[@name='getRootAsSettled1fParameters' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.Register ("getRootAsSettled1fParameters", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/Settled1fParameters;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Motive.Settled1fParameters GetRootAsSettled1fParameters (global::Java.Nio.ByteBuffer? _bb)
		{
			// Reads the root table of a finished buffer, so the buffer must hold a complete
			// Settled1fParameters message at its current position.
			const string __id = "getRootAsSettled1fParameters.(Ljava/nio/ByteBuffer;)Lcom/google/ar/schemas/motive/Settled1fParameters;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.Settled1fParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='Settled1fParameters']/method[@name='getRootAsSettled1fParameters' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.schemas.motive.Settled1fParameters']]"
		[global::Android.Runtime.Register ("getRootAsSettled1fParameters", "(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/motive/Settled1fParameters;)Lcom/google/ar/schemas/motive/Settled1fParameters;", "")]
		public static unsafe global::Com.Google.AR.Schemas.Motive.Settled1fParameters GetRootAsSettled1fParameters (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Schemas.Motive.Settled1fParameters? obj)
		{
			// Overload that passes obj so the Java method can reposition an existing accessor
			// instead of allocating one. The result wraps whatever object the Java method returns.
			const string __id = "getRootAsSettled1fParameters.(Ljava/nio/ByteBuffer;Lcom/google/ar/schemas/motive/Settled1fParameters;)Lcom/google/ar/schemas/motive/Settled1fParameters;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				// A null obj becomes a null JNI reference, which leaves the choice of object to
				// the Java method.
				__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Schemas.Motive.Settled1fParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both arguments were passed only as raw handles, so both must stay reachable
				// until the call has returned.
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='Settled1fParameters']/method[@name='maxDifference' and count(parameter)=0]"
		[global::Android.Runtime.Register ("maxDifference", "()F", "")]
		public unsafe float MaxDifference ()
		{
			// No arguments, so null is passed instead of an argument array and nothing needs
			// KeepAlive.
			const string __id = "maxDifference.()F";
			try {
				// Reads the float field of the table this accessor points at. The position comes
				// from an earlier __init, __assign or GetRootAsSettled1fParameters.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='Settled1fParameters']/method[@name='maxVelocity' and count(parameter)=0]"
		[global::Android.Runtime.Register ("maxVelocity", "()F", "")]
		public unsafe float MaxVelocity ()
		{
			const string __id = "maxVelocity.()F";
			try {
				// Same read path as MaxDifference, for the other float field.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.schemas.motive']/class[@name='Settled1fParameters']/method[@name='startSettled1fParameters' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.Register ("startSettled1fParameters", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public static unsafe void StartSettled1fParameters (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Begins a table in the builder. The add calls and then EndSettled1fParameters must
			// follow on the same builder.
			const string __id = "startSettled1fParameters.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

	}
}
