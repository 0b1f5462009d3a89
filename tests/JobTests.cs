// One test a job, each through the binding's public API as an app calls it.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Android.App;
using Android.Runtime;
using Com.Galsazo.One.Reward.Models;
using Com.Galsazo.One.Reward.Popup;
using Com.Galsazo.Utils;
using OneReward.Server;
using Org.Json;
using Xunit;
using Reward = Com.Galsazo.One.Reward.OneReward;

namespace OneReward.Tests
{
	/// <summary>
	/// Checks the binding one job at a time through its public API, and each test that talks to a
	/// service starts its own OneRewardService, so transactions one test adds never reach another.
	/// Answers are read back by parsing the Java JSON's text with System.Text.Json. The expected
	/// numbers follow from the service's data and its arithmetic: the bracket and the points to the
	/// next one from its status step, totals summed and rounded to cents, and relative URLs made
	/// absolute on the service's Url.
	/// </summary>
	public class JobTests
	{
		class MainActivity : Activity
		{
		}

		/// <summary>
		/// Parses the object's JSON text, so assertions index plain JSON nodes instead of calling
		/// back through the binding.
		/// </summary>
		static JsonNode Json (JSONObject obj) => JsonNode.Parse (obj.ToString ());

		[Fact]
		public void Start_InitKeepsItsStringsAndTheFieldsKeepWhatIsSet ()
		{
			var oneReward = new Reward ();
			var callback = new PopupData ();
			oneReward.AspectRatio = 1.25f;
			oneReward.Margins = 8f;
			oneReward.AutoRetrieveTotalRewardsOnInit = false;
			oneReward.OnDataFromPopup = callback;
			// The URL is only stored and compared here; AutoRetrieveTotalRewardsOnInit is turned
			// off before Init, so Init is not asked to fetch totals from it.
			oneReward.Init ("key-a", "user-b", "session-c", "ios", "1.2.3", "http://127.0.0.1:1/");

			Assert.Equal (new [] { "key-a", "user-b", "session-c", "ios", "1.2.3", "http://127.0.0.1:1/" },
				new [] { oneReward.AppKey, oneReward.UserId, oneReward.SessionId, oneReward.Platform, oneReward.Version, oneReward.OneRewardUrl });
			Assert.Equal (1.25f, oneReward.AspectRatio);
			Assert.Equal (8f, oneReward.Margins);
			Assert.False (oneReward.AutoRetrieveTotalRewardsOnInit);
			Assert.Same (callback, oneReward.OnDataFromPopup);
			// Init also fills DataWarehouse's static app key, user and session, which later
			// records carry.
			Assert.Equal (new [] { "key-a", "user-b", "session-c" }, new [] { DataWarehouse.AppKey, DataWarehouse.AppUserId, DataWarehouse.SessionId });
		}

		[Fact]
		public void Events_ACSharpListenerReceivesTheDispatchedEvent ()
		{
			using var service = new OneRewardService ();
			// With retrieve: false, the next event on the listener is expected to come from the
			// explicit RetrieveOneRewardData call below.
			var (oneReward, listener) = Support.Start<Reward> (service, "demo-app", "user-7", retrieve: false);
			oneReward.RetrieveOneRewardData ();
			var e = listener.Next ();
			Assert.Equal (AsyncHTTPJSONRequest.Complete, e.Type);
			// Silver because user-7's stored 1200 points reach Silver's 1000 but not Gold's 5000,
			// and the service picks the highest bracket reached.
			Assert.Equal ("Silver", (string) Json (e.Data) ["status"] ["statusLabel"]);
		}

		[Fact]
		public void Retrieve_GettersAndModelsFollowFromTheServiceData ()
		{
			using var service = new OneRewardService ();
			// t3 raises user-7 from 1200 to 1225 points, still below Gold, so statusId stays 2 and
			// lastStatusChangeTime is not restamped; it is dated now, so its 25 points fall in the
			// current UTC year.
			service.AddTransaction ("demo-app", "user-7", (JsonObject) JsonNode.Parse (
				"{\"id\":\"t3\",\"time\":" + DateTimeOffset.UtcNow.ToUnixTimeMilliseconds () + ",\"amount\":0.99,\"rewardCredits\":100,\"statusPoints\":25}"));
			var (oneReward, _) = Support.Start<Reward> (service, "demo-app", "user-7");

			Assert.True (oneReward.IsReady);
			Assert.Equal (2, oneReward.StatusId);
			Assert.Equal (2, oneReward.OriginalStatusId);
			Assert.Equal ("EUR", oneReward.Currency);
			Assert.Equal (4102444800000, oneReward.Expiration);
			// Checked within a minute of the test's clock, since the service stamps serverTime
			// from its own clock on each answer.
			Assert.InRange (oneReward.ServerClientTimeDiff, -60000, 60000);
			Assert.InRange (oneReward.CurrentTimestampOnServer - DateTimeOffset.UtcNow.ToUnixTimeMilliseconds (), -60000, 60000);
			Assert.True (oneReward.StatusBoostActive);
			Assert.Equal (2, oneReward.StatusBoostFactorSum);
			Assert.Equal (0.5f, oneReward.RewardCreditsPromotionMultiplierSum);
			Assert.Equal (0.25f, oneReward.StatusPointsPromotionMultiplierSum);
			Assert.Equal ("gems-50", (string) Json (oneReward.AppRewards.Obj) ["rewards"] [0] ["id"]);

			var data = oneReward.OneRewardResponseData;
			Assert.NotNull (Json (data.Obj) ["serverTime"]);
			var config = data.Config;
			// The port is chosen per run, so these URLs were stored as relative paths and resolved
			// against service.Url by the service's config step, giving service.Url plus each path.
			Assert.Equal (new [] { service.Url + "web/", service.Url + "dw", service.Url + "tr/", "tr-demo-key", "2.1" },
				new [] { config.CdnWebsiteUrl, config.DwUrl, config.TrUrl, config.TrApiKey, config.TrVersion });
			Assert.Equal (new [] { 100, 2000, 1000, 3 }, new [] { config.NewUserStatusPoints, config.RetryBackoff, config.RewardCreditsCap, config.StatusChangeRetryCount });
			// Statuses is the config's list as stored; only the service's status step sorts the
			// brackets by minPoints.
			Assert.Equal ("Bronze:0 Silver:1000 Gold:5000", string.Join (" ", config.Statuses.Select (s => s.StatusLabel + ":" + s.MinPoints)));
			Assert.Equal (new [] { 1, 2, 3 }, config.Statuses.Select (s => s.StatusId));
			Assert.Equal (1000, (int) Json (config.Obj) ["rewardCreditsCap"]);

			var status = data.Status;
			// Traced through status: 1225 points reach Silver (1000) but not Gold (5000), so
			// statusId is 2 and the points until status up are 5000 - 1225 = 3775; the year's 25
			// are t3's.
			Assert.Equal (new [] { 2, 1225, 3775, 25, 1 }, new [] { status.StatusId, status.StatusPoints, status.StatusPointsUntilStatusUp, status.StatusPointsInCurrentYear, status.StatusIdPostExpiration });
			// These are copied from the user's stored data; lastStatusChangeTime keeps its loaded
			// value because t3 left the bracket unchanged.
			Assert.Equal (new [] { 4102444800000, 4102444800000, 1735689600000 }, new [] { status.StatusExpiration, status.StatusPointsExpiration, status.LastStatusChangeTime });
			Assert.Equal (new [] { "TR-0007", "7007" }, new [] { status.TrAccountId, status.TrNumber });
			Assert.True (status.TrEnabled);
			Assert.Equal ("Silver", (string) Json (status.Obj) ["statusLabel"]);

			var rate = data.ExchangeRate;
			Assert.Equal ("EUR", rate.Currency);
			Assert.Equal (4102444800000, rate.Expiration);
			Assert.Equal ("EUR", (string) Json (rate.Obj) ["currency"]);
			Assert.Equal (1.0f, rate.RewardCredits.BonusMultiplier);
			Assert.Equal (1.5f, rate.StatusPoints.BonusMultiplier);
			Assert.Equal ("0.99:100 4.99:600 9.99:1300", string.Join (" ", rate.RewardCredits.Rates.Select (p => Json (p.Obj) ["price"] + ":" + Json (p.Obj) ["value"])));
			Assert.Equal (2, rate.StatusPoints.Rates.Count);
			Assert.Equal (1.5, (double) Json (rate.StatusPoints.Obj) ["bonusMultiplier"]);
		}

		[Fact]
		public void TotalRewards_SummedFromTheTransactions_AlsoOnInitWhenAsked ()
		{
			using var service = new OneRewardService ();
			var (oneReward, listener) = Support.Start<Reward> (service, "demo-app", "user-7", retrieve: false);
			oneReward.RetrieveTotalRewardsData ();
			Assert.Equal (AsyncHTTPJSONRequest.Complete, listener.Next ().Type);
			var totals = Json (oneReward.TotalRewardsResponseData.Obj);
			// A fresh service holds only user-7's two stored transactions; the amount can be
			// compared exactly because totalrewards rounds the sum to two decimals, removing the
			// binary remainder a sum of doubles can leave.
			Assert.Equal (new [] { 2, 1600, 225 }, new [] { (int) totals ["transactionCount"], (int) totals ["totalRewardCredits"], (int) totals ["totalStatusPoints"] });
			Assert.Equal (14.98, (double) totals ["totalAmount"]);

			// The Complete listener is registered before Init so that the totals fetch Init
			// starts, with AutoRetrieveTotalRewardsOnInit on, is not missed.
			var auto = new Reward { AutoRetrieveTotalRewardsOnInit = true };
			var autoListener = new Listener ();
			auto.AddEventListener (AsyncHTTPJSONRequest.Complete, autoListener);
			auto.Init ("old-app", "user-1", "s", "android", "1", service.Url);
			autoListener.Next ();
			Assert.Equal (10, (int) Json (auto.TotalRewardsResponseData.Obj) ["totalRewardCredits"]);
			// Only the totals were fetched for this instance, and the test expects that alone not
			// to make it ready.
			Assert.False (auto.IsReady);
		}

		[Fact]
		public void ExchangeRate_CreditsAndPointsFromRatesMultipliersPromotionsBoostAndCap ()
		{
			using var service = new OneRewardService ();
			// The trailing comments below give the test's arithmetic; results are whole numbers,
			// so 2 / 0.99 x 100 x 1.5 = 303.03 is expected as 303.
			var rate = Support.Start<Reward> (service, "demo-app", "user-7").OneReward.ExchangeRate;
			Assert.False (rate.IsExchangeRateExpired);
			Assert.Equal (900, rate.GetRewardCreditsForAmount (4.99f));   // 600 x (1 + 0.5)
			Assert.Equal (303, rate.GetRewardCreditsForAmount (2f));      // 2 / 0.99 x 100 x 1.5
			Assert.Equal (1000, rate.GetRewardCreditsForAmount (9.99f));  // 1950, capped
			Assert.Equal (0, rate.GetRewardCreditsForAmount (0.5f));      // below every price point
			Assert.Equal (175, rate.GetStatusPointsForAmount (4.99f));    // 50 x (1.5 + 0.25) x boost 2
			Assert.Equal (350, rate.GetStatusPointsForAmount (9.99f));

			var old = Support.Start<Reward> (service, "old-app", "user-1").OneReward.ExchangeRate;
			// An expired rate is still expected to convert amounts, here with none of demo-app's
			// promotion, cap or boost.
			Assert.True (old.IsExchangeRateExpired);
			Assert.Equal (30, old.GetRewardCreditsForAmount (3f));        // no promotion, no cap
			Assert.Equal (3, old.GetStatusPointsForAmount (3f));          // no boost
		}

		[Fact]
		public void StatusChange_ToldOnceWhenThePointsCrossABracket ()
		{
			using var service = new OneRewardService ();
			var (oneReward, _) = Support.Start<Reward> (service, "demo-app", "user-7");
			var changes = new Listener ();
			oneReward.AddEventListener ("statusChange", changes);
			// 4000 points take user-7 from 1200 to 5200, past Gold's 5000, so AddTransaction
			// restamps lastStatusChangeTime; time 0 lies in 1970, so these points do not count
			// toward the current year.
			service.AddTransaction ("demo-app", "user-7", (JsonObject) JsonNode.Parse ("{\"id\":\"t9\",\"time\":0,\"amount\":49.99,\"rewardCredits\":1000,\"statusPoints\":4000}"));

			oneReward.CheckForStatusChange ();
			var change = new StatusChangeModel (changes.Next ().Data);
			Assert.Equal (2, change.PreviousStatusId);
			// t9 is the event because the status answer returns the last transaction in the user's
			// list, and AddTransaction appends.
			Assert.Equal ("t9", (string) Json (change.Event.Obj) ["id"]);
			Assert.Equal (3, oneReward.StatusId);
			// OriginalStatusId is expected to keep the status first retrieved while StatusId
			// follows the change.
			Assert.Equal (2, oneReward.OriginalStatusId);
			// A second check finds statusId already 3, so no second statusChange event is
			// expected.
			oneReward.CheckForStatusChange ();
			Assert.True (changes.None ());

			// Built straight from JSON with no service, to check the bracket getters on a bracket
			// the app's data lacks.
			var bracket = new StatusBracketModel (new JSONObject ("{\"statusId\":4,\"statusLabel\":\"Platinum\",\"minPoints\":20000}"));
			Assert.Equal ((4, "Platinum", 20000), (bracket.StatusId, bracket.StatusLabel, bracket.MinPoints));
			Assert.Equal (20000, (int) Json (bracket.Obj) ["minPoints"]);
		}

		[Fact]
		public void Popup_OpensOnTheConfiguredPageAndThePageReachesTheCallback ()
		{
			using var service = new OneRewardService ();
			var (oneReward, _) = Support.Start<Reward> (service, "demo-app", "user-7");
			var callback = new PopupData ();
			oneReward.OnDataFromPopup = callback;
			oneReward.Margins = 10f;
			oneReward.AspectRatio = 0.5f;

			// The page name is appended to the resolved cdnWebsiteUrl, and the query carries
			// session, user, app key, platform and version.
			oneReward.OpenPopup (new MainActivity (), "shop");
			var popup = com.galsazo.one.reward.popup.OneRewardPopup.current;
			Assert.Equal (service.Url + "web/shop?sid=session-1&appUserId=user-7&appKey=demo-app&platform=android&version=2.0.0", popup.webView.getUrl ());
			// Margins and AspectRatio are expected to reach the popup as positionX and positionY.
			Assert.Equal ((10f, 0.5f), (popup.positionX, popup.positionY));
			// Wraps the object registered on the web view under the name OneReward as the
			// binding's JSInterface.
			var page = Java.Lang.Object.GetObject<JSInterface> (JniHandles.NewRef (popup.webView.javascriptInterfaces ["OneReward"]), JniHandleOwnership.TransferLocalRef);
			page.PassData ("{\"claimed\":1}");
			Assert.Equal ("{\"claimed\":1}", callback.Received);
			page.SetAsComplete ();
			Assert.True (popup.complete);
			oneReward.ClosePopup ();
			Assert.True (popup.isFinishing ());

			// Three ways to close a popup: through the popup wrapper, through the page interface,
			// and through the static Close; each must finish the activity and clear current.
			var closers = new Action<com.galsazo.one.reward.popup.OneRewardPopup> [] {
				p => Java.Lang.Object.GetObject<OneRewardPopup> (JniHandles.NewRef (p), JniHandleOwnership.TransferLocalRef).ClosePopup (),
				p => Java.Lang.Object.GetObject<JSInterface> (JniHandles.NewRef (p.webView.javascriptInterfaces ["OneReward"]), JniHandleOwnership.TransferLocalRef).ClosePopup (),
				p => OneRewardPopup.Close (),
			};
			foreach (var close in closers) {
				var own = new PopupData ();
				// Open with explicit arguments builds a URL on the root page with a title and game
				// fields instead of platform and version.
				OneRewardPopup.Open (new MainActivity (), 1f, 2f, "Shop", "s9", "u9", "k9", "g9", "Game", "9.0", "phone", own);
				var opened = com.galsazo.one.reward.popup.OneRewardPopup.current;
				Assert.Equal (service.Url + "web/?title=Shop&sid=s9&appUserId=u9&appKey=k9&gameKey=g9&gameName=Game&gameVersion=9.0&gameDevice=phone", opened.webView.getUrl ());
				// PassData reaching own shows that each opened popup hands page data to the
				// callback passed to Open.
				Java.Lang.Object.GetObject<JSInterface> (JniHandles.NewRef (opened.webView.javascriptInterfaces ["OneReward"]), JniHandleOwnership.TransferLocalRef).PassData ("old");
				Assert.Equal ("old", own.Received);
				close (opened);
				Assert.True (opened.isFinishing ());
				Assert.Null (com.galsazo.one.reward.popup.OneRewardPopup.current);
			}
		}

		[Fact]
		public void DataWarehouse_RecordsReachTheService ()
		{
			using var service = new OneRewardService ();
			var (oneReward, _) = Support.Start<Reward> (service, "demo-app", "user-7");
			// The config's relative dwUrl, once resolved on the service, becomes
			// DataWarehouse.Url.
			Assert.Equal (service.Url + "dw", DataWarehouse.Url);

			oneReward.LogDW ("level_up", new JSONObject ("{\"level\":4}"));
			// Polled because the record is stored by the service's serving thread, not by the call
			// that logs.
			Support.WaitFor (() => service.DataWarehouseRecords.Count == 1);
			var record = service.DataWarehouseRecords [0];
			// The record carries the event and data with the app key, user, session, platform and
			// version set at start.
			Assert.Equal ("level_up|4|demo-app|user-7|session-1|android|2.0.0", string.Join ("|", (string) record ["event"], (int) record ["data"] ["level"],
				(string) record ["appKey"], (string) record ["appUserId"], (string) record ["sessionId"], (string) record ["platform"], (string) record ["version"]));

			// A user changed after start is expected in the next record, while the app key set by
			// Init stays.
			DataWarehouse.AppUserId = "someone-else";
			Assert.Equal ("someone-else", DataWarehouse.AppUserId);
			DataWarehouse.Log ("store", "purchase", "ios", "7.1", new JSONObject ("{\"sku\":\"gems\"}"));
			Support.WaitFor (() => service.DataWarehouseRecords.Count == 2);
			record = service.DataWarehouseRecords [1];
			Assert.Equal ("store|purchase|ios|7.1|gems|someone-else|demo-app", string.Join ("|", (string) record ["category"], (string) record ["event"],
				(string) record ["platform"], (string) record ["version"], (string) record ["data"] ["sku"], (string) record ["appUserId"], (string) record ["appKey"]));
		}

		[Fact]
		public void HttpJsonRequest_CompleteWithTheAnswer_ErrorOnFailure_AndReportError ()
		{
			using var service = new OneRewardService ();
			var listener = new Listener ();
			var request = new AsyncHTTPJSONRequest (service.Url + "totalrewards", listener, new JSONObject ("{\"appKey\":\"old-app\",\"userId\":\"user-1\"}"));
			// Load is expected to return non-null; the answer itself arrives as the listener's
			// next event.
			Assert.NotNull (request.Load ());
			var e = listener.Next ();
			Assert.Equal (AsyncHTTPJSONRequest.Complete, e.Type);
			Assert.Equal (1, (int) Json (e.Data) ["transactionCount"]);

			// no-app is not among the service's apps, so its lookup throws a 404 Fault whose
			// message begins with unknown app key, and both come back in the Error event.
			new AsyncHTTPJSONRequest (service.Url + "totalrewards", listener, new JSONObject ("{\"appKey\":\"no-app\",\"userId\":\"user-1\"}")).Load ();
			e = listener.Next ();
			Assert.Equal (AsyncHTTPJSONRequest.Error, e.Type);
			Assert.Equal (404, (int) Json (e.Data) ["code"]);
			Assert.Contains ("unknown app key", (string) Json (e.Data) ["message"]);

			// A failure with no HTTP status is expected to report code -1.
			new AsyncHTTPJSONRequest ("not a url", listener, new JSONObject ("{}")).Load ();
			Assert.Equal (-1, (int) Json (listener.Next ().Data) ["code"]);

			// ReportError on the first request, already completed, still sends an Error event
			// carrying the given code.
			request.ReportError (503);
			e = listener.Next ();
			Assert.Equal ((AsyncHTTPJSONRequest.Error, 503), (e.Type, (int) Json (e.Data) ["code"]));
		}
	}
}
