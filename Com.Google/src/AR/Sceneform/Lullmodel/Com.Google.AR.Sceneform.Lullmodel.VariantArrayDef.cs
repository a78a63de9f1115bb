/*
 * Wraps a Java FlatBuffers table class so .NET code can call it over JNI, both to read a table
 * with a "values" vector out of a ByteBuffer and to build one with a FlatBufferBuilder. Every
 * member follows one path: it packs its arguments into a stack-allocated JniArgumentValue array,
 * turning null references into IntPtr.Zero, and invokes the Java method named by its JNI signature
 * string through the shared _members table. Object results are wrapped with GetObject, and the
 * managed wrappers of reference arguments are kept alive until the call returns. In FlatBuffers'
 * builder API, the values vector has to be finished before the table that refers to it is started.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform.Lullmodel {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDef']"
	[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/VariantArrayDef", DoNotGenerateAcw=true)]
	public sealed class VariantArrayDef : global::Com.Google.Flatbuffers.Table {

		/// <summary>
		/// Caches the JNI class reference and the method IDs looked up by the __id strings, shared
		/// by every instance and static member here; the type passed in ties the Java class name to
		/// this managed wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/lullmodel/VariantArrayDef", typeof (VariantArrayDef));

		/// <summary>
		/// Exposes the same cached class handle as ThresholdClass, so both always name the one Java
		/// class registered for this type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base Java.Lang.Object compares the runtime type against ThresholdType and
		/// ThresholdClass; because the class is sealed, the runtime type always matches and calls
		/// go straight to the Java class.
		/// </summary>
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

		/// <summary>
		/// Used when an existing Java reference has to be wrapped, such as the results built by
		/// GetObject below; transfer says whether this wrapper takes over the reference or copies
		/// it.
		/// </summary>
		internal VariantArrayDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDef']/constructor[@name='VariantArrayDef' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe VariantArrayDef () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so creating
			// a second one would orphan it; the method returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the no-argument constructor signature "()V"
				// without running the constructor yet.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new local reference to this wrapper and takes ownership of it, so the
				// Java object is tied to this peer before its constructor runs.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that is now bound, which completes the
				// two-step creation.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDef']/method[@name='__assign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.RegisterAttribute ("__assign", "(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/VariantArrayDef;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.VariantArrayDef __assign (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// The key combines the Java name and the JNI signature, so the lookup finds this exact
			// overload in _members.
			const string __id = "__assign.(ILjava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/VariantArrayDef;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				// A null buffer is sent as a Java null reference rather than throwing on the
				// managed side.
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned local reference is handed to GetObject, which either finds an
				// existing wrapper or makes a new one through the internal constructor;
				// TransferLocalRef lets it release the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.VariantArrayDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the ByteBuffer wrapper from being collected while its handle is still in
				// use in the JNI call, since nothing else in the method refers to it after the
				// argument is built.
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDef']/method[@name='__init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.RegisterAttribute ("__init", "(ILjava/nio/ByteBuffer;)V", "")]
		public unsafe void __init (int _i, global::Java.Nio.ByteBuffer? _bb)
		{
			// Same argument layout as __assign, but nothing is returned, so no wrapper has to be
			// built.
			const string __id = "__init.(ILjava/nio/ByteBuffer;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_i);
				__args [1] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDef']/method[@name='addValues' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("addValues", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public unsafe static void AddValues (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int valuesOffset)
		{
			// AddValues writes a vector offset into the table currently being built, so it belongs
			// between StartVariantArrayDef and EndVariantArrayDef on the same builder.
			const string __id = "addValues.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// The builder is passed by handle; the static call needs no instance of this
				// class.
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (valuesOffset);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDef']/method[@name='createValuesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.RegisterAttribute ("createValuesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I", "")]
		public unsafe static int CreateValuesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int[]? data)
		{
			// Returns the int from the Java method unchanged; that value is the offset to pass on
			// as valuesOffset.
			const string __id = "createValuesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;[I)I";
			// Copies the managed int[] into a new Java int array, because JNI cannot pass a .NET
			// array directly.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Copy-back and release happen only for a non-null array; they run in finally, so
				// they still happen when the Java call throws.
				if (data != null) {
					// Copies the Java array contents back into data, so any change the Java side
					// made to the elements shows up in the caller's array before the local
					// reference is deleted.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDef']/method[@name='createVariantArrayDef' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("createVariantArrayDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)I", "")]
		public unsafe static int CreateVariantArrayDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int valuesOffset)
		{
			// Takes a vector offset that is already finished, such as one from CreateValuesVector
			// or from a vector started with StartValuesVector, and returns the int the Java method
			// gives back.
			const string __id = "createVariantArrayDef.(Lcom/google/flatbuffers/FlatBufferBuilder;I)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (valuesOffset);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDef']/method[@name='endVariantArrayDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.RegisterAttribute ("endVariantArrayDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)I", "")]
		public unsafe static int EndVariantArrayDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Closes the table opened by StartVariantArrayDef on the same builder and returns its
			// int offset from the Java side.
			const string __id = "endVariantArrayDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDef']/method[@name='getRootAsVariantArrayDef' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[global::Android.Runtime.RegisterAttribute ("getRootAsVariantArrayDef", "(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/VariantArrayDef;", "")]
		public unsafe static global::Com.Google.AR.Sceneform.Lullmodel.VariantArrayDef GetRootAsVariantArrayDef (global::Java.Nio.ByteBuffer? _bb)
		{
			// Reads the root table of a finished buffer; the result is a new wrapper each call,
			// made from the returned reference.
			const string __id = "getRootAsVariantArrayDef.(Ljava/nio/ByteBuffer;)Lcom/google/ar/sceneform/lullmodel/VariantArrayDef;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The ! only silences the nullable warning; the code does not check that the Java
				// method returned a non-null reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.VariantArrayDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (_bb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDef']/method[@name='getRootAsVariantArrayDef' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='com.google.ar.sceneform.lullmodel.VariantArrayDef']]"
		[global::Android.Runtime.RegisterAttribute ("getRootAsVariantArrayDef", "(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/VariantArrayDef;)Lcom/google/ar/sceneform/lullmodel/VariantArrayDef;", "")]
		public unsafe static global::Com.Google.AR.Sceneform.Lullmodel.VariantArrayDef GetRootAsVariantArrayDef (global::Java.Nio.ByteBuffer? _bb, global::Com.Google.AR.Sceneform.Lullmodel.VariantArrayDef? obj)
		{
			// This overload also passes obj so the Java side can fill it rather than create a
			// table object; whichever object comes back is still wrapped through GetObject.
			const string __id = "getRootAsVariantArrayDef.(Ljava/nio/ByteBuffer;Lcom/google/ar/sceneform/lullmodel/VariantArrayDef;)Lcom/google/ar/sceneform/lullmodel/VariantArrayDef;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_bb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bb).Handle);
				__args [1] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.VariantArrayDef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (_bb);
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDef']/method[@name='startValuesVector' and count(parameter)=2 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("startValuesVector", "(Lcom/google/flatbuffers/FlatBufferBuilder;I)V", "")]
		public unsafe static void StartValuesVector (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder, int numElems)
		{
			// Opens a vector of numElems entries on the builder; the elements are then added with
			// the builder itself, and the vector is closed before its offset goes to AddValues.
			const string __id = "startValuesVector.(Lcom/google/flatbuffers/FlatBufferBuilder;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (numElems);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDef']/method[@name='startVariantArrayDef' and count(parameter)=1 and parameter[1][@type='com.google.flatbuffers.FlatBufferBuilder']]"
		[global::Android.Runtime.RegisterAttribute ("startVariantArrayDef", "(Lcom/google/flatbuffers/FlatBufferBuilder;)V", "")]
		public unsafe static void StartVariantArrayDef (global::Com.Google.Flatbuffers.FlatBufferBuilder? builder)
		{
			// Opens the table on the builder; only AddValues and EndVariantArrayDef should follow
			// on that builder until the table is closed.
			const string __id = "startVariantArrayDef.(Lcom/google/flatbuffers/FlatBufferBuilder;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (builder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDef']/method[@name='values' and count(parameter)=2 and parameter[1][@type='com.google.ar.sceneform.lullmodel.VariantArrayDefImpl'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("values", "(Lcom/google/ar/sceneform/lullmodel/VariantArrayDefImpl;I)Lcom/google/ar/sceneform/lullmodel/VariantArrayDefImpl;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.VariantArrayDefImpl Values (global::Com.Google.AR.Sceneform.Lullmodel.VariantArrayDefImpl? obj, int j)
		{
			// Reads entry j of the values vector into obj when one is given, which lets a loop
			// over the vector reuse one accessor object across calls.
			const string __id = "values.(Lcom/google/ar/sceneform/lullmodel/VariantArrayDefImpl;I)Lcom/google/ar/sceneform/lullmodel/VariantArrayDefImpl;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (j);
				// Dispatched on this wrapper's Java object, so the lookup reads the buffer and
				// position that __init or __assign set on it.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.VariantArrayDefImpl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDef']/method[@name='values' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("values", "(I)Lcom/google/ar/sceneform/lullmodel/VariantArrayDefImpl;", "")]
		public unsafe global::Com.Google.AR.Sceneform.Lullmodel.VariantArrayDefImpl Values (int j)
		{
			// Same lookup as the overload above without an object to reuse; in FlatBuffers
			// vectors, j runs from 0 to ValuesLength() - 1, so a vector of 3 entries takes j = 0,
			// 1 or 2.
			const string __id = "values.(I)Lcom/google/ar/sceneform/lullmodel/VariantArrayDefImpl;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (j);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Sceneform.Lullmodel.VariantArrayDefImpl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='VariantArrayDef']/method[@name='valuesLength' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("valuesLength", "()I", "")]
		public unsafe int ValuesLength ()
		{
			// Returns the entry count of the values vector stored in the table; no arguments are
			// passed, so null goes in place of an argument array.
			const string __id = "valuesLength.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
