// Stand-in for the Java library's com.galsazo.utils package: the one way it talks to its web
// service (a JSON object POSTed, the answer read as a JSON object, the result passed to an
// EventCallback as a "complete" or "error" Event), and the data-warehouse logger built on it.
using System;
using System.Net.Http;
using System.Text;
using System.Threading;
using com.galsazo.events;
using org.json;

namespace com.galsazo.utils
{
	public class AsyncHTTPJSONRequest
	{
		public const string COMPLETE = "complete";
		public const string ERROR = "error";

		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds (30) };

		readonly string url;
		readonly EventCallback callback;
		readonly JSONObject json;

		public AsyncHTTPJSONRequest (string url, EventCallback callback, JSONObject json)
		{
			this.url = url;
			this.callback = callback;
			this.json = json;
		}

		/// <summary>Sends the request on a background thread and returns at once.</summary>
		public AsyncHTTPJSONRequest load ()
		{
			new Thread (send) { IsBackground = true }.Start ();
			return this;
		}

		void send ()
		{
			Event result;
			try {
				var content = new StringContent (json == null ? "{}" : json.ToString (), Encoding.UTF8, "application/json");
				using var response = client.PostAsync (url, content).GetAwaiter ().GetResult ();
				string body = response.Content.ReadAsStringAsync ().GetAwaiter ().GetResult ();
				if (!response.IsSuccessStatusCode) {
					result = error ((int) response.StatusCode, body);
				} else {
					result = new Event (COMPLETE, new JSONObject (body));
				}
			} catch (Exception e) when (e is HttpRequestException || e is InvalidOperationException || e is UriFormatException
					|| e is System.Threading.Tasks.TaskCanceledException || e is JSONException) {
				result = error (-1, e.Message);
			}
			callback?.pass (result);
		}

		static Event error (int code, string message)
		{
			var data = new JSONObject ().put ("code", code);
			if (message != null)
				data.put ("message", message);
			return new Event (ERROR, data);
		}

		public void reportError (int code)
		{
			callback?.pass (error (code, null));
		}
	}

	public class DataWarehouse
	{
		public static string URL;
		public static string appKey;
		public static string appUserId;
		public static string sessionId;

		/// <summary>Posts one record: the four strings, the JSON, and the app key, user id and
		/// session id kept here, to URL.</summary>
		public static void log (string category, string eventName, string platform, string version, JSONObject json)
		{
			var record = new JSONObject ()
				.put ("category", category)
				.put ("event", eventName)
				.put ("platform", platform)
				.put ("version", version)
				.put ("data", json)
				.put ("appKey", appKey)
				.put ("appUserId", appUserId)
				.put ("sessionId", sessionId);
			new AsyncHTTPJSONRequest (URL, null, record).load ();
		}
	}
}
