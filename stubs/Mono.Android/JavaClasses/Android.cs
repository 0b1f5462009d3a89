// Stand-in for the Android framework classes that the Java library uses, as "Java" classes
// under their Java names: an activity that can be finished, and a web view that keeps the URL
// it was asked to load, its client and the JavaScript interfaces added to it by name. Nothing
// is rendered or fetched.
using System.Collections.Generic;

namespace android.app
{
	public class Activity
	{
		bool finishing;

		public void finish ()
		{
			finishing = true;
		}

		public bool isFinishing ()
		{
			return finishing;
		}
	}
}

namespace android.webkit
{
	public class WebViewClient
	{
	}

	public class WebView
	{
		string url;
		WebViewClient client;

		/// <summary>What the page can call, by the name it was added under.</summary>
		public readonly Dictionary<string, object> javascriptInterfaces = new Dictionary<string, object> ();

		public WebView (android.app.Activity context)
		{
		}

		public void loadUrl (string url)
		{
			this.url = url;
		}

		public string getUrl ()
		{
			return url;
		}

		public void setWebViewClient (WebViewClient client)
		{
			this.client = client;
		}

		public WebViewClient getWebViewClient ()
		{
			return client;
		}

		public void addJavascriptInterface (object obj, string name)
		{
			javascriptInterfaces [name] = obj;
		}
	}
}

namespace java.util
{
	public class ArrayList : List<object>
	{
		public int size ()
		{
			return Count;
		}

		public object get (int index)
		{
			return this [index];
		}
	}
}
