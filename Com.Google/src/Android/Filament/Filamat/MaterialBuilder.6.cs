/*
 * Exposes four Java enums nested in the filamat MaterialBuilder class (UniformType, Variable,
 * VertexAttribute, VertexDomain) to managed code through JNI. Each wrapper class holds one static
 * peer-member table keyed by its Java class name. Every constant property, ValueOf and Values call
 * goes through that table to read a static field or call a static method, then wraps the returned
 * local reference in a managed peer that takes it over. Nothing is stored on the managed side, so
 * each access repeats the JNI call. All four classes follow the same pattern, so a change to one
 * usually has to be repeated in the others.
 */
#pragma warning disable 1591

namespace Com.Google.Android.Filament.Filamat
{
	public partial class MaterialBuilder
	{
		public sealed partial class UniformType : global::Java.Lang.Enum
		{
			/// <summary>
			/// Register links this property to the Java constant UINT3; the getter reads that
			/// static field by name and JNI type signature.
			/// </summary>
			[Android.Runtime.Register("UINT3")]
			public static MaterialBuilder.UniformType Uint3
			{
				get
				{
					// The id joins the Java field name and its JNI type descriptor with a dot;
					// both parts must match the Java class exactly, or the field lookup fails at
					// run time.
					const string __id = "UINT3.Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;";
					// Returns a JNI local reference to the enum constant, resolved through the
					// shared _members table.
					var __v = _members.StaticFields.GetObjectValue(__id);
					// TransferLocalRef hands the local reference to the wrapper, which releases
					// it, so no DeleteLocalRef is needed here, unlike the argument string in
					// ValueOf.
					return global::Java.Lang.Object.GetObject<MaterialBuilder.UniformType>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lookup as Uint3 but on the UINT4 field; the property stores nothing, so the JNI
			/// field read runs on every access.
			/// </summary>
			[Android.Runtime.Register("UINT4")]
			public static MaterialBuilder.UniformType Uint4
			{
				get
				{
					const string __id = "UINT4.Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.UniformType>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// One peer-member table per wrapper class, built from the JNI class name. Every field
			/// read and static call goes through it, as do class_ref, ThresholdClass and
			/// ThresholdType. The name must stay in the slash-and-dollar JNI form of the nested
			/// Java class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/google/android/filament/filamat/MaterialBuilder$UniformType", typeof(MaterialBuilder.UniformType));

			/// <summary>
			/// Raw JNI class handle held by _members; it is read, not created, so callers should
			/// not release it.
			/// </summary>
			internal static nint class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Lets the Java.Lang.Object base use this class's member table for JNI calls; it is
			/// hidden from debugger views and editor completion.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			/// <summary>
			/// The base class compares the runtime type against ThresholdType and ThresholdClass to
			/// choose between a direct call into this Java class and virtual dispatch for a managed
			/// subclass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type registered in _members, which is UniformType itself.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Called when a JNI handle is wrapped as this enum; transfer says whether the new peer
			/// takes over the reference, as with TransferLocalRef above, or leaves it to the
			/// caller. Being internal, it cannot be called from outside this assembly.
			/// </summary>
			internal UniformType(
				nint javaReference,
				global::Android.Runtime.JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}


			/// <summary>
			/// Maps ValueOf to the Java static valueOf(String) with its JNI signature; the third
			/// argument is empty because a static method has no override connector.
			/// </summary>
			[Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;", "")]
			public static unsafe MaterialBuilder.UniformType ValueOf(string name)
			{
				// Creates a Java string as a JNI local reference that must be freed by hand; the
				// finally block does this even when valueOf throws.
				var native_name = global::Android.Runtime.JNIEnv.NewString(name);
				try
				{
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;";
					// One argument slot on the stack, enough for the single String parameter;
					// stackalloc is why the method is marked unsafe.
					Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
					__args[0] = new Java.Interop.JniArgumentValue(native_name);
					// The Java valueOf needs an exact, case-sensitive constant name such as
					// "UINT4". A name with no matching constant makes the Java side throw, which
					// surfaces here as an exception and skips the return.
					var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.UniformType>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					// Frees the argument string whether or not the call succeeded, so repeated
					// failing lookups do not fill the local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
				}
			}
            /// <summary>
            /// Maps to the Java static values(), which returns every constant in the Java
            /// declaration order.
            /// </summary>
            [Android.Runtime.Register("values", "()[Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;", "")]
			public static unsafe MaterialBuilder.UniformType[] Values()
			{
				const string __id = "values.()[Lcom/google/android/filament/filamat/MaterialBuilder$UniformType;";
				try
				{
					// values() takes no parameters, so null is passed for the argument array.
					var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
					// GetArray builds a managed array whose elements wrap each Java constant, and
					// TransferLocalRef releases the Java array reference, so the finally below has
					// nothing to clean up.
					return (MaterialBuilder.UniformType[]) global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(MaterialBuilder.UniformType));
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Wraps the Java enum MaterialBuilder.Variable and exposes Custom0 to Custom3.
		/// DoNotGenerateAcw stops the build from emitting a Java callable wrapper, because this
		/// type only consumes an existing Java class.
		/// </summary>
		[global::Android.Runtime.Register("com/google/android/filament/filamat/MaterialBuilder$Variable", DoNotGenerateAcw = true)]
		public sealed class Variable : global::Java.Lang.Enum
		{
			/// <summary>
			/// Custom0 to Custom3 each read one static field of the Java enum and differ only in
			/// that field name.
			/// </summary>
			[Android.Runtime.Register("CUSTOM0")]
			public static MaterialBuilder.Variable Custom0
			{
				get
				{
					// For a field, the id is the name, a dot, then the field type's descriptor,
					// which for an enum constant is the enum class itself.
					const string __id = "CUSTOM0.Lcom/google/android/filament/filamat/MaterialBuilder$Variable;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.Variable>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[Android.Runtime.Register("CUSTOM1")]
			public static MaterialBuilder.Variable Custom1
			{
				get
				{
					// Same pattern as Custom0; only the constant name in the id changes.
					const string __id = "CUSTOM1.Lcom/google/android/filament/filamat/MaterialBuilder$Variable;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.Variable>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[Android.Runtime.Register("CUSTOM2")]
			public static MaterialBuilder.Variable Custom2
			{
				get
				{
					const string __id = "CUSTOM2.Lcom/google/android/filament/filamat/MaterialBuilder$Variable;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.Variable>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[Android.Runtime.Register("CUSTOM3")]
			public static MaterialBuilder.Variable Custom3
			{
				get
				{
					const string __id = "CUSTOM3.Lcom/google/android/filament/filamat/MaterialBuilder$Variable;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.Variable>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A separate table bound to the Variable Java class, so its field and method lookups
			/// never mix with those of UniformType, even where constant names such as CUSTOM0
			/// repeat.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/google/android/filament/filamat/MaterialBuilder$Variable", typeof(MaterialBuilder.Variable));

			/// <summary>
			/// JNI class handle owned by _members; do not delete it.
			/// </summary>
			internal static nint class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers
			{
				// Gives the base class this enum's member table for any instance calls it makes.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass
			{
				// Same threshold as UniformType; the class is sealed, so the runtime type always
				// matches.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap a JNI handle; transfer decides who releases it.
			/// </summary>
			internal Variable(
				nint javaReference,
				global::Android.Runtime.JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}


			/// <summary>
			/// Maps to the Java static valueOf(String) of Variable.
			/// </summary>
			[Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$Variable;", "")]
			public static unsafe MaterialBuilder.Variable ValueOf(string name)
			{
				// Local Java string that the finally block below must delete.
				var native_name = global::Android.Runtime.JNIEnv.NewString(name);
				try
				{
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$Variable;";
					Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
					__args[0] = new Java.Interop.JniArgumentValue(native_name);
					// Throws on the Java side if name matches no constant of Variable; the finally
					// still runs.
					var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.Variable>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					// Deleting here rather than after the return keeps the cleanup on the
					// exception path as well.
					global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
				}
			}
			
			/// <summary>
			/// Returns all Variable constants in Java declaration order.
			/// </summary>
			[Android.Runtime.Register("values", "()[Lcom/google/android/filament/filamat/MaterialBuilder$Variable;", "")]
			public static unsafe MaterialBuilder.Variable[] Values()
			{
				const string __id = "values.()[Lcom/google/android/filament/filamat/MaterialBuilder$Variable;";
				try
				{
					var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
					// The element type passed to GetArray decides which wrapper class each element
					// becomes.
					return (MaterialBuilder.Variable[]) global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(MaterialBuilder.Variable));
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Wraps MaterialBuilder.VertexAttribute with sixteen constant properties listed
		/// alphabetically; call Values() to get them in Java declaration order.
		/// </summary>
		[global::Android.Runtime.Register("com/google/android/filament/filamat/MaterialBuilder$VertexAttribute", DoNotGenerateAcw = true)]
		public sealed class VertexAttribute : global::Java.Lang.Enum
		{
			/// <summary>
			/// Each property reads one static field by its exact Java name; names such as
			/// BONE_INDICES keep their underscores in the id.
			/// </summary>
			[Android.Runtime.Register("BONE_INDICES")]
			public static MaterialBuilder.VertexAttribute BoneIndices
			{
				get
				{
					// Field id: constant name, dot, then the VertexAttribute descriptor.
					const string __id = "BONE_INDICES.Lcom/google/android/filament/filamat/MaterialBuilder$VertexAttribute;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.VertexAttribute>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[Android.Runtime.Register("BONE_WEIGHTS")]
			public static MaterialBuilder.VertexAttribute BoneWeights
			{
				get
				{
					const string __id = "BONE_WEIGHTS.Lcom/google/android/filament/filamat/MaterialBuilder$VertexAttribute;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.VertexAttribute>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[Android.Runtime.Register("COLOR")]
			public static MaterialBuilder.VertexAttribute Color
			{
				get
				{
					const string __id = "COLOR.Lcom/google/android/filament/filamat/MaterialBuilder$VertexAttribute;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.VertexAttribute>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// CUSTOM0 of this enum is a different Java object from Variable.CUSTOM0, since the
			/// lookup runs against a different class table.
			/// </summary>
			[Android.Runtime.Register("CUSTOM0")]
			public static MaterialBuilder.VertexAttribute Custom0
			{
				get
				{
					const string __id = "CUSTOM0.Lcom/google/android/filament/filamat/MaterialBuilder$VertexAttribute;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.VertexAttribute>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[Android.Runtime.Register("CUSTOM1")]
			public static MaterialBuilder.VertexAttribute Custom1
			{
				get
				{
					const string __id = "CUSTOM1.Lcom/google/android/filament/filamat/MaterialBuilder$VertexAttribute;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.VertexAttribute>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[Android.Runtime.Register("CUSTOM2")]
			public static MaterialBuilder.VertexAttribute Custom2
			{
				get
				{
					const string __id = "CUSTOM2.Lcom/google/android/filament/filamat/MaterialBuilder$VertexAttribute;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.VertexAttribute>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[Android.Runtime.Register("CUSTOM3")]
			public static MaterialBuilder.VertexAttribute Custom3
			{
				get
				{
					const string __id = "CUSTOM3.Lcom/google/android/filament/filamat/MaterialBuilder$VertexAttribute;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.VertexAttribute>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[Android.Runtime.Register("CUSTOM4")]
			public static MaterialBuilder.VertexAttribute Custom4
			{
				get
				{
					const string __id = "CUSTOM4.Lcom/google/android/filament/filamat/MaterialBuilder$VertexAttribute;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.VertexAttribute>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[Android.Runtime.Register("CUSTOM5")]
			public static MaterialBuilder.VertexAttribute Custom5
			{
				get
				{
					const string __id = "CUSTOM5.Lcom/google/android/filament/filamat/MaterialBuilder$VertexAttribute;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.VertexAttribute>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[Android.Runtime.Register("CUSTOM6")]
			public static MaterialBuilder.VertexAttribute Custom6
			{
				get
				{
					const string __id = "CUSTOM6.Lcom/google/android/filament/filamat/MaterialBuilder$VertexAttribute;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.VertexAttribute>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[Android.Runtime.Register("CUSTOM7")]
			public static MaterialBuilder.VertexAttribute Custom7
			{
				get
				{
					const string __id = "CUSTOM7.Lcom/google/android/filament/filamat/MaterialBuilder$VertexAttribute;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.VertexAttribute>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same JNI static field read as the other constants.
			/// </summary>
			[Android.Runtime.Register("POSITION")]
			public static MaterialBuilder.VertexAttribute Position
			{
				get
				{
					const string __id = "POSITION.Lcom/google/android/filament/filamat/MaterialBuilder$VertexAttribute;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.VertexAttribute>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[Android.Runtime.Register("TANGENTS")]
			public static MaterialBuilder.VertexAttribute Tangents
			{
				get
				{
					const string __id = "TANGENTS.Lcom/google/android/filament/filamat/MaterialBuilder$VertexAttribute;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.VertexAttribute>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// UNUSED is a real constant of the Java enum, not an absent value; reading it does the
			/// same field fetch as the others.
			/// </summary>
			[Android.Runtime.Register("UNUSED")]
			public static MaterialBuilder.VertexAttribute Unused
			{
				get
				{
					const string __id = "UNUSED.Lcom/google/android/filament/filamat/MaterialBuilder$VertexAttribute;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.VertexAttribute>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[Android.Runtime.Register("UV0")]
			public static MaterialBuilder.VertexAttribute Uv0
			{
				get
				{
					const string __id = "UV0.Lcom/google/android/filament/filamat/MaterialBuilder$VertexAttribute;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.VertexAttribute>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[Android.Runtime.Register("UV1")]
			public static MaterialBuilder.VertexAttribute Uv1
			{
				get
				{
					const string __id = "UV1.Lcom/google/android/filament/filamat/MaterialBuilder$VertexAttribute;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.VertexAttribute>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Table bound to the VertexAttribute Java class; every property above resolves its
			/// field through it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/google/android/filament/filamat/MaterialBuilder$VertexAttribute", typeof(MaterialBuilder.VertexAttribute));

			internal static nint class_ref
			{
				// The handle belongs to _members and stays valid for as long as _members holds it.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass
			{
				// Threshold handle for the sealed VertexAttribute class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapping constructor; ownership follows the transfer argument.
			/// </summary>
			internal VertexAttribute(
				nint javaReference,
				global::Android.Runtime.JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}


			/// <summary>
			/// Maps to the Java static valueOf(String) of VertexAttribute.
			/// </summary>
			[Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$VertexAttribute;", "")]
			public static unsafe MaterialBuilder.VertexAttribute ValueOf(string name)
			{
				// New local string reference, released in the finally block.
				var native_name = global::Android.Runtime.JNIEnv.NewString(name);
				try
				{
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$VertexAttribute;";
					Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
					__args[0] = new Java.Interop.JniArgumentValue(native_name);
					// An unknown name makes Java throw; a valid name returns a local reference
					// that the next line takes over.
					var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.VertexAttribute>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					// Always releases the argument string, including when valueOf throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
				}
			}
			
			/// <summary>
			/// Returns every VertexAttribute constant as a managed array.
			/// </summary>
			[Android.Runtime.Register("values", "()[Lcom/google/android/filament/filamat/MaterialBuilder$VertexAttribute;", "")]
			public static unsafe MaterialBuilder.VertexAttribute[] Values()
			{
				const string __id = "values.()[Lcom/google/android/filament/filamat/MaterialBuilder$VertexAttribute;";
				try
				{
					// No arguments, so the argument pointer is null.
					var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
					// Builds the array of VertexAttribute wrappers and releases the Java array
					// reference.
					return (MaterialBuilder.VertexAttribute[]) global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(MaterialBuilder.VertexAttribute));
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Wraps MaterialBuilder.VertexDomain with the four constants Device, Object, View and
		/// World.
		/// </summary>
		[global::Android.Runtime.Register("com/google/android/filament/filamat/MaterialBuilder$VertexDomain", DoNotGenerateAcw = true)]
		public sealed class VertexDomain : global::Java.Lang.Enum
		{
			/// <summary>
			/// Reads the DEVICE static field of the Java enum.
			/// </summary>
			[Android.Runtime.Register("DEVICE")]
			public static MaterialBuilder.VertexDomain Device
			{
				get
				{
					const string __id = "DEVICE.Lcom/google/android/filament/filamat/MaterialBuilder$VertexDomain;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.VertexDomain>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This property is named Object, so inside this class a bare Object means the
			/// property, not Java.Lang.Object.
			/// </summary>
			[Android.Runtime.Register("OBJECT")]
			public static MaterialBuilder.VertexDomain Object
			{
				get
				{
					const string __id = "OBJECT.Lcom/google/android/filament/filamat/MaterialBuilder$VertexDomain;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					// The global:: prefix is what makes this call reach Java.Lang.Object.GetObject
					// rather than the Object property above; dropping it would break compilation
					// in this class.
					return global::Java.Lang.Object.GetObject<MaterialBuilder.VertexDomain>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the VIEW static field; same pattern as the other constants.
			/// </summary>
			[Android.Runtime.Register("VIEW")]
			public static MaterialBuilder.VertexDomain View
			{
				get
				{
					const string __id = "VIEW.Lcom/google/android/filament/filamat/MaterialBuilder$VertexDomain;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.VertexDomain>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the WORLD static field of the Java enum.
			/// </summary>
			[Android.Runtime.Register("WORLD")]
			public static MaterialBuilder.VertexDomain World
			{
				get
				{
					const string __id = "WORLD.Lcom/google/android/filament/filamat/MaterialBuilder$VertexDomain;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.VertexDomain>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Table bound to the VertexDomain Java class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/google/android/filament/filamat/MaterialBuilder$VertexDomain", typeof(MaterialBuilder.VertexDomain));

			internal static nint class_ref
			{
				// Handle read from _members, not a new reference.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass
			{
				// Threshold handle for the sealed VertexDomain class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapping constructor; the transfer argument decides who releases the
			/// handle.
			/// </summary>
			internal VertexDomain(
				nint javaReference,
				global::Android.Runtime.JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}


			/// <summary>
			/// Maps to the Java static valueOf(String) of VertexDomain.
			/// </summary>
			[Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$VertexDomain;", "")]
			public static unsafe MaterialBuilder.VertexDomain ValueOf(string name)
			{
				// Local Java string, deleted in the finally block below.
				var native_name = global::Android.Runtime.JNIEnv.NewString(name);
				try
				{
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/android/filament/filamat/MaterialBuilder$VertexDomain;";
					Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
					__args[0] = new Java.Interop.JniArgumentValue(native_name);
					// A name that matches no constant, for example a lowercase one, makes Java
					// throw.
					var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
					return global::Java.Lang.Object.GetObject<MaterialBuilder.VertexDomain>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					// Runs on both success and exception, so the string is always freed.
					global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
				}
			}
			
			/// <summary>
			/// Returns the VertexDomain constants in Java declaration order.
			/// </summary>
			[Android.Runtime.Register("values", "()[Lcom/google/android/filament/filamat/MaterialBuilder$VertexDomain;", "")]
			public static unsafe MaterialBuilder.VertexDomain[] Values()
			{
				const string __id = "values.()[Lcom/google/android/filament/filamat/MaterialBuilder$VertexDomain;";
				try
				{
					// The static values() call takes no arguments.
					var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
					// Wraps each element as VertexDomain and releases the Java array reference.
					return (MaterialBuilder.VertexDomain[]) global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(MaterialBuilder.VertexDomain));
				}
				finally
				{
				}
			}
		}
	}
}
