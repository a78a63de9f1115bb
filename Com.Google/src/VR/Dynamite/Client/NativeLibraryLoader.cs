using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.VR.Dynamite.Client
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.vr.dynamite.client']/interface[@name='NativeLibraryLoader']"
	[Register ("com/google/vr/dynamite/client/INativeLibraryLoader", "", "Com.Google.VR.Dynamite.Client.INativeLibraryLoaderInvoker")]
	public interface INativeLibraryLoader : global::Android.OS.IInterface
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.vr.dynamite.client']/interface[@name='NativeLibraryLoader']/method[@name='checkVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("checkVersion", "(Ljava/lang/String;)I", "GetCheckVersion_Ljava_lang_String_Handler:Com.Google.VR.Dynamite.Client.INativeLibraryLoaderInvoker, RenveRio.Mobile.Imagescanner.Binding")]
		int CheckVersion (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.vr.dynamite.client']/interface[@name='NativeLibraryLoader']/method[@name='initializeAndLoadNativeLibrary' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("initializeAndLoadNativeLibrary", "(Ljava/lang/String;)J", "GetInitializeAndLoadNativeLibrary_Ljava_lang_String_Handler:Com.Google.VR.Dynamite.Client.INativeLibraryLoaderInvoker, RenveRio.Mobile.Imagescanner.Binding")]
		long InitializeAndLoadNativeLibrary (string? p0);
	}
}
