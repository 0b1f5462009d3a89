// Stand-in for the Java library's com.galsazo.one.reward.popup package: the popup activity with
// its web view on a URL made from its input, and the JSInterface that the page calls.
using System;
using android.webkit;

namespace com.galsazo.one.reward.popup
{
	public interface StringCallback
	{
		void pass (string s);
	}

	public class OneRewardPopup : android.app.Activity
	{
		/// <summary>The open popup, which close () closes.</summary>
		public static OneRewardPopup current;
		/// <summary>The web site of the popup pages; OneReward sets it from its configuration.</summary>
		public static string websiteUrl = "";

		public android.app.Activity owner;
		public WebView webView;
		public float positionX, positionY;
		public bool complete;
		internal StringCallback callback;

		/// <summary>Opens a popup over owner, closing the one that is open.</summary>
		internal static OneRewardPopup show (android.app.Activity owner, string url, float positionX, float positionY, StringCallback callback)
		{
			close ();
			var popup = new OneRewardPopup { owner = owner, positionX = positionX, positionY = positionY, callback = callback };
			popup.webView = new WebView (popup);
			popup.webView.setWebViewClient (new JSCustomWebViewClient ());
			popup.webView.addJavascriptInterface (new JSInterface (popup), "OneReward");
			popup.webView.loadUrl (url);
			current = popup;
			return popup;
		}

		[Obsolete ("Use OneReward.openPopup.")]
		public static void open (android.app.Activity owner, float positionX, float positionY, string title, string sid, string appUserId, string appKey,
				string gameKey, string gameName, string gameVersion, string gameDevice, StringCallback callback)
		{
			string url = websiteUrl + "?title=" + Uri.EscapeDataString (title) + "&sid=" + Uri.EscapeDataString (sid)
				+ "&appUserId=" + Uri.EscapeDataString (appUserId) + "&appKey=" + Uri.EscapeDataString (appKey)
				+ "&gameKey=" + Uri.EscapeDataString (gameKey) + "&gameName=" + Uri.EscapeDataString (gameName)
				+ "&gameVersion=" + Uri.EscapeDataString (gameVersion) + "&gameDevice=" + Uri.EscapeDataString (gameDevice);
			show (owner, url, positionX, positionY, callback);
		}

		public static void close ()
		{
			current?.closePopup ();
		}

		public void closePopup ()
		{
			finish ();
			if (current == this)
				current = null;
		}

		public class JSCustomWebViewClient : WebViewClient
		{
		}
	}

	public class JSInterface
	{
		readonly OneRewardPopup popup;

		public JSInterface (OneRewardPopup popup)
		{
			this.popup = popup;
		}

		public void passData (string s)
		{
			popup.callback?.pass (s);
		}

		public void setAsComplete ()
		{
			popup.complete = true;
		}

		public void closePopup ()
		{
			popup.closePopup ();
		}
	}
}
