/*
 * Lists named integer constants for texture usage kinds, each value from 0 to 18 used once plus
 * 255, and binds them to the Java class of the same name. No methods are shown; besides the
 * constants there is only the Java binding setup.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;

namespace Com.Google.AR.Schemas.Lull
{
    [Register("com/google/ar/schemas/lull/MaterialTextureUsage", DoNotGenerateAcw = true)]
    public sealed class MaterialTextureUsage : Java.Lang.Object
    {
        /// <summary>
        /// These are C# const values, so they are copied into calling code when it is compiled;
        /// changing one means rebuilding its callers.
        /// </summary>
        [Register("Ambient")]
        public const int Ambient = 6;
        [Register("BaseColor")]
        public const int BaseColor = 0;
        [Register("BrdfLookupTable")]
        public const int BrdfLookupTable = 15;
        [Register("Bump")]
        public const int Bump = 3;
        [Register("DiffuseColor")]
        public const int DiffuseColor = 18;
        [Register("DiffuseEnvironment")]
        public const int DiffuseEnvironment = 16;
        [Register("Emissive")]
        public const int Emissive = 7;
        [Register("Height")]
        public const int Height = 4;
        [Register("Light")]
        public const int Light = 8;
        [Register("Metallic")]
        public const int Metallic = 1;
        [Register("Normal")]
        public const int Normal = 2;
        [Register("Occlusion")]
        public const int Occlusion = 13;
        [Register("Opacity")]
        public const int Opacity = 11;
        [Register("Reflection")]
        public const int Reflection = 10;
        [Register("Roughness")]
        public const int Roughness = 12;
        [Register("Shadow")]
        public const int Shadow = 9;
        [Register("Shininess")]
        public const int Shininess = 14;
        [Register("Specular")]
        public const int Specular = 5;
        [Register("SpecularEnvironment")]
        public const int SpecularEnvironment = 17;
        /// <summary>
        /// Sits far outside the 0 to 18 range, so code that uses these values as a dense index has
        /// to handle it on its own.
        /// </summary>
        [Register("Unused")]
        public const int Unused = 255;

        /// <summary>
        /// JNI lookup table for the Java class, reached through JniPeerMembers, class_ref and the
        /// Threshold properties.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/google/ar/schemas/lull/MaterialTextureUsage", typeof(MaterialTextureUsage));

        internal static System.IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over and later
        /// releases javaReference.
        /// </summary>
        internal MaterialTextureUsage(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
