using System;
using Android.Runtime;
using Java.Lang;
using System.Collections.Generic;

namespace Com.Renridor.Sdk.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.renridor.sdk.api']/interface[@name='RenridorBleApiCallbackProvider']"
	[Register ("com/renridor/sdk/api/RenridorBleApiCallbackProvider", "", "Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProviderInvoker")]
	public partial interface IRenridorBleApiCallbackProvider : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/interface[@name='RenridorBleApiCallbackProvider']/method[@name='batteryLevelReceived' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("batteryLevelReceived", "(Ljava/lang/String;I)V", "GetBatteryLevelReceived_Ljava_lang_String_IHandler:Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProviderInvoker, RenridorSdkBindingLibrary.Droid")]
		void BatteryLevelReceived (string? identifier, int level);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/interface[@name='RenridorBleApiCallbackProvider']/method[@name='blePowerStateChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("blePowerStateChanged", "(Z)V", "GetBlePowerStateChanged_ZHandler:Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProviderInvoker, RenridorSdkBindingLibrary.Droid")]
		void BlePowerStateChanged (bool powered);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/interface[@name='RenridorBleApiCallbackProvider']/method[@name='deviceConnected' and count(parameter)=1 and parameter[1][@type='com.renridor.sdk.api.model.RenridorDeviceInfo']]"
		[Register ("deviceConnected", "(Lcom/renridor/sdk/api/model/RenridorDeviceInfo;)V", "GetDeviceConnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_Handler:Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProviderInvoker, RenridorSdkBindingLibrary.Droid")]
		void DeviceConnected (global::Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo renridorDeviceInfo);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/interface[@name='RenridorBleApiCallbackProvider']/method[@name='deviceConnecting' and count(parameter)=1 and parameter[1][@type='com.renridor.sdk.api.model.RenridorDeviceInfo']]"
		[Register ("deviceConnecting", "(Lcom/renridor/sdk/api/model/RenridorDeviceInfo;)V", "GetDeviceConnecting_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_Handler:Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProviderInvoker, RenridorSdkBindingLibrary.Droid")]
		void DeviceConnecting (global::Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo renridorDeviceInfo);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/interface[@name='RenridorBleApiCallbackProvider']/method[@name='deviceDisconnected' and count(parameter)=1 and parameter[1][@type='com.renridor.sdk.api.model.RenridorDeviceInfo']]"
		[Register ("deviceDisconnected", "(Lcom/renridor/sdk/api/model/RenridorDeviceInfo;)V", "GetDeviceDisconnected_Lcom_renridor_sdk_api_model_RenridorDeviceInfo_Handler:Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProviderInvoker, RenridorSdkBindingLibrary.Droid")]
		void DeviceDisconnected (global::Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo renridorDeviceInfo);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/interface[@name='RenridorBleApiCallbackProvider']/method[@name='disInformationReceived' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.UUID'] and parameter[3][@type='java.lang.String']]"
		[Register ("disInformationReceived", "(Ljava/lang/String;Ljava/util/UUID;Ljava/lang/String;)V", "GetDisInformationReceived_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Handler:Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProviderInvoker, RenridorSdkBindingLibrary.Droid")]
		void DisInformationReceived (string identifier, global::Java.Util.UUID uuid, string value);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/interface[@name='RenridorBleApiCallbackProvider']/method[@name='hrFeatureReady' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hrFeatureReady", "(Ljava/lang/String;)V", "GetHrFeatureReady_Ljava_lang_String_Handler:Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProviderInvoker, RenridorSdkBindingLibrary.Droid")]
		void HrFeatureReady (string identifier);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/interface[@name='RenridorBleApiCallbackProvider']/method[@name='hrNotificationReceived' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.renridor.sdk.api.model.RenridorHrData']]"
		[Register ("hrNotificationReceived", "(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorHrData;)V", "GetHrNotificationReceived_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorHrData_Handler:Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProviderInvoker, RenridorSdkBindingLibrary.Droid")]
		void HrNotificationReceived (string identifier, global::Com.Renridor.Sdk.Api.Model.RenridorHrData data);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/interface[@name='RenridorBleApiCallbackProvider']/method[@name='renridorFtpFeatureReady' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("renridorFtpFeatureReady", "(Ljava/lang/String;)V", "GetRenridorFtpFeatureReady_Ljava_lang_String_Handler:Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProviderInvoker, RenridorSdkBindingLibrary.Droid")]
		void RenridorFtpFeatureReady (string identifier);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/interface[@name='RenridorBleApiCallbackProvider']/method[@name='sdkModeFeatureAvailable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("sdkModeFeatureAvailable", "(Ljava/lang/String;)V", "GetSdkModeFeatureAvailable_Ljava_lang_String_Handler:Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProviderInvoker, RenridorSdkBindingLibrary.Droid")]
		void SdkModeFeatureAvailable (string identifier);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/interface[@name='RenridorBleApiCallbackProvider']/method[@name='streamingFeaturesReady' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Set&lt;com.renridor.sdk.api.RenridorBleApi.DeviceStreamingFeature&gt;']]"
		[Register ("streamingFeaturesReady", "(Ljava/lang/String;Ljava/util/Set;)V", "GetStreamingFeaturesReady_Ljava_lang_String_Ljava_util_Set_Handler:Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProviderInvoker, RenridorSdkBindingLibrary.Droid")]
		void StreamingFeaturesReady (string identifier, global::System.Collections.Generic.ICollection<global::Com.Renridor.Sdk.Api.RenridorBleApi.DeviceStreamingFeature> feature);

	}

}
