// Stand-in for the Java library's web service: an HttpListener service on 127.0.0.1 that answers
// the library's POSTed JSON from data.json. The user's status is worked out from the user's
// points and the app's brackets, totals are summed from the user's transactions, an unknown app
// key or user is an error answer, and data-warehouse records are kept to be read back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;

namespace OneReward.Server
{
	/// <summary>
	/// Answers requests one at a time on a single background thread, and runs each handler,
	/// AddTransaction and the reading of records under one lock, gate. A Fault becomes its own
	/// status code, a body that does not parse as JSON becomes 400, and every answer written,
	/// success or error, is stamped with serverTime in Unix milliseconds from this machine's clock.
	/// </summary>
	public sealed class OneRewardService : IDisposable
	{
		readonly HttpListener listener = new HttpListener ();
		readonly JsonObject apps;
		readonly List<JsonObject> records = new List<JsonObject> ();
		readonly object gate = new object ();

		/// <summary>Starts the service on a port (0: a free one) with the data.json beside it.</summary>
		public OneRewardService (int port = 0)
		{
			apps = JsonNode.Parse (File.ReadAllText (Path.Combine (AppContext.BaseDirectory, "data.json"))) ["apps"].AsObject ();
			if (port == 0) {
				var probe = new TcpListener (IPAddress.Loopback, 0);
				probe.Start ();
				port = ((IPEndPoint) probe.LocalEndpoint).Port;
				probe.Stop ();
			}
			Url = "http://127.0.0.1:" + port + "/";
			listener.Prefixes.Add (Url);
			listener.Start ();
			new Thread (serve) { IsBackground = true }.Start ();
		}

		/// <summary>The service's base URL, for OneReward.Init.</summary>
		public string Url { get; }

		/// <summary>The data-warehouse records received so far.</summary>
		public IReadOnlyList<JsonObject> DataWarehouseRecords {
			get {
				lock (gate)
					return records.Select (r => (JsonObject) r.DeepClone ()).ToList ();
			}
		}

		/// <summary>Records a purchase: the transaction is kept and its status points added to the user's.</summary>
		public void AddTransaction (string appKey, string userId, JsonObject transaction)
		{
			lock (gate) {
				var (app, user) = find (appKey, userId);
				int before = status (app, user) ["statusId"].GetValue<int> ();
				user ["statusPoints"] = user ["statusPoints"].GetValue<int> () + transaction ["statusPoints"].GetValue<int> ();
				user ["transactions"].AsArray ().Add (transaction.DeepClone ());
				if (status (app, user) ["statusId"].GetValue<int> () != before)
					user ["lastStatusChangeTime"] = now ();
			}
		}

		public void Dispose ()
		{
			listener.Close ();
		}

		static long now () => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		void serve ()
		{
			while (true) {
				HttpListenerContext context;
				try {
					context = listener.GetContext ();
				} catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException) {
					return;
				}
				int code = 200;
				JsonObject answer;
				try {
					string body = new StreamReader (context.Request.InputStream, Encoding.UTF8).ReadToEnd ();
					var request = JsonNode.Parse (body) as JsonObject ?? throw new Fault (400, "the request is not a JSON object");
					lock (gate)
						answer = handle (context.Request.Url.AbsolutePath.Trim ('/'), request);
				} catch (Fault fault) {
					code = fault.Code;
					answer = new JsonObject { ["error"] = fault.Message };
				} catch (JsonException e) {
					code = 400;
					answer = new JsonObject { ["error"] = e.Message };
				}
				answer ["serverTime"] = now ();
				byte[] bytes = Encoding.UTF8.GetBytes (answer.ToJsonString ());
				context.Response.StatusCode = code;
				context.Response.ContentType = "application/json";
				context.Response.OutputStream.Write (bytes, 0, bytes.Length);
				context.Response.Close ();
			}
		}

		JsonObject handle (string path, JsonObject request)
		{
			if (path == "dw") {
				records.Add ((JsonObject) request.DeepClone ());
				return new JsonObject { ["recorded"] = records.Count };
			}
			var (app, user) = find ((string) request ["appKey"], (string) request ["userId"]);
			switch (path) {
			case "onereward":
				return new JsonObject {
					["config"] = config (app),
					["status"] = status (app, user),
					["exchangeRate"] = app ["exchangeRate"].DeepClone (),
					["promotions"] = app ["promotions"].DeepClone (),
					["statusBoosts"] = user ["statusBoosts"].DeepClone (),
					["appRewards"] = app ["appRewards"].DeepClone (),
				};
			case "totalrewards":
				var transactions = user ["transactions"].AsArray ();
				return new JsonObject {
					["transactionCount"] = transactions.Count,
					["totalAmount"] = Math.Round (transactions.Sum (t => t ["amount"].GetValue<double> ()), 2),
					["totalRewardCredits"] = transactions.Sum (t => t ["rewardCredits"].GetValue<int> ()),
					["totalStatusPoints"] = transactions.Sum (t => t ["statusPoints"].GetValue<int> ()),
				};
			case "status":
				var last = user ["transactions"].AsArray ().LastOrDefault ();
				return new JsonObject {
					["status"] = status (app, user),
					["lastTransaction"] = last == null ? new JsonObject () : last.DeepClone (),
				};
			default:
				throw new Fault (404, "no such service: " + path);
			}
		}

		(JsonObject App, JsonObject User) find (string appKey, string userId)
		{
			var app = appKey == null ? null : apps [appKey] as JsonObject;
			if (app == null)
				throw new Fault (404, "unknown app key: " + appKey);
			var user = userId == null ? null : app ["users"] [userId] as JsonObject;
			if (user == null)
				throw new Fault (404, "unknown user: " + userId);
			return (app, user);
		}

		/// <summary>The app's configuration, its relative URLs made absolute on this service.</summary>
		JsonObject config (JsonObject app)
		{
			var result = (JsonObject) app ["config"].DeepClone ();
			foreach (string key in new [] { "cdnWebsiteUrl", "dwUrl", "trUrl" }) {
				string value = (string) result [key];
				if (!string.IsNullOrEmpty (value) && !Uri.IsWellFormedUriString (value, UriKind.Absolute))
					result [key] = new Uri (new Uri (Url), value).ToString ();
			}
			return result;
		}

		/// <summary>The bracket the user's points reach, the points to the next one, and the points
		/// earned in the server's current year.</summary>
		static JsonObject status (JsonObject app, JsonObject user)
		{
			int points = user ["statusPoints"].GetValue<int> ();
			var brackets = app ["config"] ["statuses"].AsArray ().OrderBy (b => b ["minPoints"].GetValue<int> ()).ToList ();
			var current = brackets.LastOrDefault (b => b ["minPoints"].GetValue<int> () <= points) ?? brackets [0];
			var next = brackets.FirstOrDefault (b => b ["minPoints"].GetValue<int> () > points);
			int year = DateTimeOffset.UtcNow.Year;
			int inYear = user ["transactions"].AsArray ()
				.Where (t => DateTimeOffset.FromUnixTimeMilliseconds (t ["time"].GetValue<long> ()).Year == year)
				.Sum (t => t ["statusPoints"].GetValue<int> ());
			var result = new JsonObject {
				["statusId"] = current ["statusId"].GetValue<int> (),
				["statusLabel"] = (string) current ["statusLabel"],
				["statusPoints"] = points,
				["statusPointsUntilStatusUp"] = next == null ? 0 : next ["minPoints"].GetValue<int> () - points,
				["statusPointsInCurrentYear"] = inYear,
			};
			foreach (string key in new [] { "statusExpiration", "statusIdPostExpiration", "statusPointsExpiration", "lastStatusChangeTime", "trAccountId", "trNumber" })
				result [key] = user [key].DeepClone ();
			return result;
		}

		sealed class Fault : Exception
		{
			public Fault (int code, string message) : base (message)
			{
				Code = code;
			}

			public int Code { get; }
		}
	}
}
