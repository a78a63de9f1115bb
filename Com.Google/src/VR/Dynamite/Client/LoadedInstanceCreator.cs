using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.VR.Dynamite.Client
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.vr.dynamite.client']/interface[@name='LoadedInstanceCreator']"
	[Register ("com/google/vr/dynamite/client/ILoadedInstanceCreator", "", "Com.Google.VR.Dynamite.Client.ILoadedInstanceCreatorInvoker")]
	public interface ILoadedInstanceCreator : global::Android.OS.IInterface
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.vr.dynamite.client']/interface[@name='LoadedInstanceCreator']/method[@name='newNativeLibraryLoader' and count(parameter)=2 and parameter[1][@type='com.google.vr.dynamite.client.IObjectWrapper'] and parameter[2][@type='com.google.vr.dynamite.client.IObjectWrapper']]"
		[Register ("newNativeLibraryLoader", "(Lcom/google/vr/dynamite/client/IObjectWrapper;Lcom/google/vr/dynamite/client/IObjectWrapper;)Lcom/google/vr/dynamite/client/INativeLibraryLoader;", "GetNewNativeLibraryLoader_Lcom_google_vr_dynamite_client_IObjectWrapper_Lcom_google_vr_dynamite_client_IObjectWrapper_Handler:Com.Google.VR.Dynamite.Client.ILoadedInstanceCreatorInvoker, RenveRio.Mobile.Imagescanner.Binding")]
		global::Com.Google.VR.Dynamite.Client.INativeLibraryLoader? NewNativeLibraryLoader (global::Com.Google.VR.Dynamite.Client.IObjectWrapper? p0, global::Com.Google.VR.Dynamite.Client.IObjectWrapper? p1);
	}
}
