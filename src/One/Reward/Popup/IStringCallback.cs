using System;

using Android.Runtime;

namespace Com.Galsazo.One.Reward.Popup
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galsazo.one.reward.popup']/interface[@name='StringCallback']"
	[Register ("com/galsazo/one/reward/popup/StringCallback", "", "Com.Galsazo.One.Reward.Popup.IStringCallbackInvoker")]
	public interface IStringCallback : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/interface[@name='StringCallback']/method[@name='pass' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("pass", "(Ljava/lang/String;)V", "GetPass_Ljava_lang_String_Handler:Com.Galsazo.One.Reward.Popup.IStringCallbackInvoker, Android.OneReward.v1.26.2")]
		void Pass (string p0);
	}
}
