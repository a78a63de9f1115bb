/*
 * Exposes a Java three-valued flag as int constants: Unset 0, True 1 and False 2. It reaches the
 * Java class over JNI to turn a value into its name, either one at a time with Name or as the
 * whole Names list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Com.Google.AR.Sceneform.Lullmodel;
using Java.Interop;
using Java.Lang;

namespace Com.Google.AR.Sceneform.Lullmodel {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='OptionalBool']"
	[global::Android.Runtime.Register ("com/google/ar/sceneform/lullmodel/OptionalBool", DoNotGenerateAcw=true)]
	public sealed class OptionalBool : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='OptionalBool']/field[@name='False']"
		[Register ("False")]
		public const int False = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='OptionalBool']/field[@name='True']"
		[Register ("True")]
		public const int True = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='OptionalBool']/field[@name='Unset']"
		[Register ("Unset")]
		public const int Unset = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='OptionalBool']/field[@name='names']"
		[Register ("names")]
		public static IList<string> Names {
			// Each read fetches the Java static names field again through _members; nothing is
			// kept on the managed side between reads.
			get {
				return JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("names.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI class handle, shared with ThresholdClass below.
		/// </summary>
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// The only constructor wraps an existing Java reference; every other member of the class
		/// is static.
		/// </summary>
		internal OptionalBool (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform.lullmodel']/class[@name='OptionalBool']/method[@name='name' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("name", "(I)Ljava/lang/String;", "")]
		public static unsafe string? Name (int e)
		{
			// Passes e to the Java name method and converts the returned Java string. For example,
			// e = 1 (True) asks Java for the name of True, and a Java null comes back as null.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (e);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("name.(I)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Class binding used by both Names and Name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/sceneform/lullmodel/OptionalBool", typeof (OptionalBool));
	}
}
