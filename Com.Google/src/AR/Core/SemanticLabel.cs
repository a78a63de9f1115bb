/*
 * Exposes the constants of the Java enum com/google/ar/core/SemanticLabel as static properties,
 * together with its static valueOf and values methods. Each property reads the matching static
 * field through the _members table every time it is accessed and wraps the result as a
 * SemanticLabel. ValueOf converts a .NET string to a Java string, passes it as the single JNI
 * argument and frees that string afterwards. Values converts the Java array into a managed array.
 * The class is sealed and its constructor is internal, so its members carry no connector handlers
 * and Java never calls back into managed overrides here.
 */
#pragma warning disable CS0105
#pragma warning disable CS0465
#pragma warning disable CS1591
#pragma warning disable CS0419
#pragma warning disable CS1574

using System;
using Android.Runtime;
using Com.Google.AR.Core;
using Java.Interop;

namespace Com.Google.AR.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ar.core']/class[@name='SemanticLabel']"
	[global::Android.Runtime.Register ("com/google/ar/core/SemanticLabel", DoNotGenerateAcw=true)]
	public sealed class SemanticLabel : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.core']/class[@name='SemanticLabel']/field[@name='BUILDING']"
		[Register ("BUILDING")]
		public static global::Com.Google.AR.Core.SemanticLabel Building {
			get {
				// Reads the static field BUILDING, whose id gives the field name and its type
				// signature, and lets GetObject take ownership of the returned local reference.
				// The ! asserts that the field is set. Each access performs a fresh JNI field
				// read.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.SemanticLabel> (_members.StaticFields.GetObjectValue ("BUILDING.Lcom/google/ar/core/SemanticLabel;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.core']/class[@name='SemanticLabel']/field[@name='OBJECT']"
		[Register ("OBJECT")]
		public static global::Com.Google.AR.Core.SemanticLabel Object {
			get {
				// Naming this property Object means an unqualified Object inside this class refers
				// to it. That is why every reference to the base type is written in full as
				// global::Java.Lang.Object.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.SemanticLabel> (_members.StaticFields.GetObjectValue ("OBJECT.Lcom/google/ar/core/SemanticLabel;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.core']/class[@name='SemanticLabel']/field[@name='PERSON']"
		[Register ("PERSON")]
		public static global::Com.Google.AR.Core.SemanticLabel Person {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.SemanticLabel> (_members.StaticFields.GetObjectValue ("PERSON.Lcom/google/ar/core/SemanticLabel;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.core']/class[@name='SemanticLabel']/field[@name='ROAD']"
		[Register ("ROAD")]
		public static global::Com.Google.AR.Core.SemanticLabel Road {
			get {
				// Follows the same field-read path as Building; only the field name in the id
				// differs.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.SemanticLabel> (_members.StaticFields.GetObjectValue ("ROAD.Lcom/google/ar/core/SemanticLabel;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.core']/class[@name='SemanticLabel']/field[@name='SIDEWALK']"
		[Register ("SIDEWALK")]
		public static global::Com.Google.AR.Core.SemanticLabel Sidewalk {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.SemanticLabel> (_members.StaticFields.GetObjectValue ("SIDEWALK.Lcom/google/ar/core/SemanticLabel;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.core']/class[@name='SemanticLabel']/field[@name='SKY']"
		[Register ("SKY")]
		public static global::Com.Google.AR.Core.SemanticLabel Sky {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.SemanticLabel> (_members.StaticFields.GetObjectValue ("SKY.Lcom/google/ar/core/SemanticLabel;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.core']/class[@name='SemanticLabel']/field[@name='STRUCTURE']"
		[Register ("STRUCTURE")]
		public static global::Com.Google.AR.Core.SemanticLabel Structure {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.SemanticLabel> (_members.StaticFields.GetObjectValue ("STRUCTURE.Lcom/google/ar/core/SemanticLabel;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.core']/class[@name='SemanticLabel']/field[@name='TERRAIN']"
		[Register ("TERRAIN")]
		public static global::Com.Google.AR.Core.SemanticLabel Terrain {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.SemanticLabel> (_members.StaticFields.GetObjectValue ("TERRAIN.Lcom/google/ar/core/SemanticLabel;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.core']/class[@name='SemanticLabel']/field[@name='TREE']"
		[Register ("TREE")]
		public static global::Com.Google.AR.Core.SemanticLabel Tree {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.SemanticLabel> (_members.StaticFields.GetObjectValue ("TREE.Lcom/google/ar/core/SemanticLabel;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.core']/class[@name='SemanticLabel']/field[@name='UNLABELED']"
		[Register ("UNLABELED")]
		public static global::Com.Google.AR.Core.SemanticLabel Unlabeled {
			get {
				// UNLABELED is read like every other constant, with nothing special about how it
				// is read. It is one of the strings ValueOf accepts.
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.SemanticLabel> (_members.StaticFields.GetObjectValue ("UNLABELED.Lcom/google/ar/core/SemanticLabel;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.core']/class[@name='SemanticLabel']/field[@name='VEHICLE']"
		[Register ("VEHICLE")]
		public static global::Com.Google.AR.Core.SemanticLabel Vehicle {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.SemanticLabel> (_members.StaticFields.GetObjectValue ("VEHICLE.Lcom/google/ar/core/SemanticLabel;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ar.core']/class[@name='SemanticLabel']/field[@name='WATER']"
		[Register ("WATER")]
		public static global::Com.Google.AR.Core.SemanticLabel Water {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.SemanticLabel> (_members.StaticFields.GetObjectValue ("WATER.Lcom/google/ar/core/SemanticLabel;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Declared after the properties that use it. C# runs static field initializers before any
		/// static member is used, so those properties always see it set.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ar/core/SemanticLabel", typeof (global::Com.Google.AR.Core.SemanticLabel));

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
		/// Internal, so only this assembly and the runtime's peer lookup create wrappers around
		/// existing Java constants. Together with sealed, this rules out managed subclasses.
		/// </summary>
		internal SemanticLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='SemanticLabel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/ar/core/SemanticLabel;", "")]
		public static unsafe global::Com.Google.AR.Core.SemanticLabel? ValueOf (string name)
		{
			// Creates a Java string copy of name as a local reference. It must be released, which
			// the finally block does.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Reserves stack space for exactly one JNI argument, the name string; valueOf
				// takes one parameter, so the count is 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's Enum.valueOf matches the exact constant name. ValueOf("SKY") yields the
				// same constant as Sky, while "Sky" matches nothing and valueOf throws, which
				// surfaces here as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/ar/core/SemanticLabel;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.AR.Core.SemanticLabel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether valueOf succeeds or throws, so repeated calls do not leave string
				// references piling up in the JNI frame.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.core']/class[@name='SemanticLabel']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/google/ar/core/SemanticLabel;", "")]
		public static unsafe global::Com.Google.AR.Core.SemanticLabel[]? Values ()
		{
			const string __id = "values.()[Lcom/google/ar/core/SemanticLabel;";
			try {
				// Calls the static values() method with no arguments. In Java this returns a new
				// array on each call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies each element into a new managed SemanticLabel array and, with
				// TransferLocalRef, releases the Java array reference. Changing the returned array
				// therefore does not affect later calls.
				return (global::Com.Google.AR.Core.SemanticLabel[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.AR.Core.SemanticLabel));
			} finally {
			}
		}

	}
}
