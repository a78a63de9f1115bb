using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.AR.Sceneform {

	public partial class ArSceneView {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ar.sceneform']/interface[@name='ArSceneView.OnSessionConfigChangeListener']"
		[Register ("com/google/ar/sceneform/ArSceneView$OnSessionConfigChangeListener", "", "Com.Google.AR.Sceneform.ArSceneView/IOnSessionConfigChangeListenerInvoker")]
		public interface IOnSessionConfigChangeListener : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ar.sceneform']/interface[@name='ArSceneView.OnSessionConfigChangeListener']/method[@name='onSessionConfigChange' and count(parameter)=1 and parameter[1][@type='com.google.ar.core.Config']]"
			[Register ("onSessionConfigChange", "(Lcom/google/ar/core/Config;)V", "GetOnSessionConfigChange_Lcom_google_ar_core_Config_Handler:Com.Google.AR.Sceneform.ArSceneView/IOnSessionConfigChangeListenerInvoker, RenveRio.Mobile.Imagescanner.Binding")]
			void OnSessionConfigChange (global::Com.Google.AR.Core.Config? p0);

		}
	}
}
