// Stand-in for the Java library's com.galsazo.one.reward package: OneReward keeps what init is
// given, asks the web service through AsyncHTTPJSONRequest, builds the models from the answers
// and works its getters out from them; ExchangeRate turns purchase amounts into reward credits
// and status points.
using System;
using com.galsazo.events;
using com.galsazo.one.reward.models;
using com.galsazo.one.reward.popup;
using com.galsazo.utils;
using org.json;

namespace com.galsazo.one.reward
{
	public class AppRewards : JSONModel
	{
		public AppRewards (JSONObject obj) : base (obj)
		{
		}
	}

	public class OneReward : EventDispatcher
	{
		/// <summary>The type of the event checkForStatusChange dispatches; its data builds a StatusChangeModel.</summary>
		public const string STATUS_CHANGE = "statusChange";

		public float aspectRatio;
		public float margins;
		public bool autoRetrieveTotalRewardsOnInit;
		public StringCallback onDataFromPopup;

		string appKey, userId, sessionId, platform, version, oneRewardUrl;
		readonly ExchangeRate exchangeRate;
		volatile bool isReady;
		OneRewardResponseModel oneRewardResponseData;
		TotalRewardsResponseModel totalRewardsResponseData;
		AppRewards appRewards;
		JSONArray promotions, statusBoosts;
		int statusId, originalStatusId;
		long serverClientTimeDiff;

		public OneReward ()
		{
			exchangeRate = new ExchangeRate (this);
		}

		public void init (string appKey, string userId, string sessionId, string platform, string version, string oneRewardUrl)
		{
			this.appKey = appKey;
			this.userId = userId;
			this.sessionId = sessionId;
			this.platform = platform;
			this.version = version;
			this.oneRewardUrl = oneRewardUrl;
			DataWarehouse.appKey = appKey;
			DataWarehouse.appUserId = userId;
			DataWarehouse.sessionId = sessionId;
			if (autoRetrieveTotalRewardsOnInit)
				retrieveTotalRewardsData ();
		}

		public string getAppKey () => appKey;
		public string getUserId () => userId;
		public string getSessionId () => sessionId;
		public string getPlatform () => platform;
		public string getVersion () => version;
		public string getOneRewardUrl () => oneRewardUrl;
		public bool getIsReady () => isReady;
		public OneRewardResponseModel getOneRewardResponseData () => oneRewardResponseData;
		public TotalRewardsResponseModel getTotalRewardsResponseData () => totalRewardsResponseData;
		public AppRewards getAppRewards () => appRewards;
		public ExchangeRate getExchangeRate () => exchangeRate;
		public int getStatusId () => statusId;
		public int getOriginalStatusId () => originalStatusId;
		public string getCurrency () => oneRewardResponseData?.getExchangeRate ().getCurrency ();
		public long getExpiration () => oneRewardResponseData == null ? 0 : oneRewardResponseData.getExchangeRate ().getExpiration ();
		public long getServerClientTimeDiff () => serverClientTimeDiff;
		public long getCurrentTimestampOnServer () => now () + serverClientTimeDiff;
		public bool getStatusBoostActive () => sumActive (statusBoosts, "factor") > 0;
		public int getStatusBoostFactorSum () => (int) sumActive (statusBoosts, "factor");
		public float getRewardCreditsPromotionMultiplierSum () => (float) sumActive (promotions, "rewardCreditsMultiplier");
		public float getStatusPointsPromotionMultiplierSum () => (float) sumActive (promotions, "statusPointsMultiplier");

		static long now () => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		/// <summary>The sum of a value over the entries whose [start, end) holds the server's time.</summary>
		double sumActive (JSONArray entries, string name)
		{
			double sum = 0;
			long time = getCurrentTimestampOnServer ();
			for (int n = 0; entries != null && n < entries.length (); n++) {
				var entry = entries.getJSONObject (n);
				if (entry.getLong ("start") <= time && time < entry.getLong ("end"))
					sum += entry.getDouble (name);
			}
			return sum;
		}

		JSONObject request ()
		{
			return new JSONObject ()
				.put ("appKey", appKey)
				.put ("userId", userId)
				.put ("sessionId", sessionId)
				.put ("platform", platform)
				.put ("version", version);
		}

		void ask (string path, Action<JSONObject> complete)
		{
			string url = (oneRewardUrl ?? "").TrimEnd ('/') + "/" + path;
			new AsyncHTTPJSONRequest (url, new Listener (e => {
				if (e.getType () == AsyncHTTPJSONRequest.COMPLETE)
					complete (e.getData ());
				else
					dispatchEvent (e);
			}), request ()).load ();
		}

		public void retrieveOneRewardData ()
		{
			ask ("onereward", data => {
				var model = new OneRewardResponseModel (data);
				serverClientTimeDiff = data.getLong ("serverTime") - now ();
				promotions = data.getJSONArray ("promotions");
				statusBoosts = data.getJSONArray ("statusBoosts");
				appRewards = new AppRewards (data.getJSONObject ("appRewards"));
				statusId = model.getStatus ().getStatusId ();
				if (oneRewardResponseData == null)
					originalStatusId = statusId;
				oneRewardResponseData = model;
				DataWarehouse.URL = model.getConfig ().getDwUrl ();
				OneRewardPopup.websiteUrl = model.getConfig ().getCdnWebsiteUrl ();
				isReady = true;
				dispatchEvent (new Event (AsyncHTTPJSONRequest.COMPLETE, data));
			});
		}

		public void retrieveTotalRewardsData ()
		{
			ask ("totalrewards", data => {
				totalRewardsResponseData = new TotalRewardsResponseModel (data);
				dispatchEvent (new Event (AsyncHTTPJSONRequest.COMPLETE, data));
			});
		}

		/// <summary>Asks for the user's status again; a new status id is kept and told as a
		/// STATUS_CHANGE event with the previous id and the transaction that caused it.</summary>
		public void checkForStatusChange ()
		{
			ask ("status", data => {
				int current = data.getJSONObject ("status").getInt ("statusId");
				if (current == statusId)
					return;
				var change = new JSONObject ()
					.put ("previousStatusId", statusId)
					.put ("event", data.getJSONObject ("lastTransaction"));
				statusId = current;
				dispatchEvent (new Event (STATUS_CHANGE, change));
			});
		}

		public void logDW (string eventName, JSONObject json)
		{
			DataWarehouse.log ("onereward", eventName, platform, version, json);
		}

		/// <summary>Opens the popup on the configuration's web site URL and the page.</summary>
		public void openPopup (android.app.Activity activity, string page)
		{
			string url = oneRewardResponseData.getConfig ().getCdnWebsiteUrl () + page + "?sid=" + Uri.EscapeDataString (sessionId)
				+ "&appUserId=" + Uri.EscapeDataString (userId) + "&appKey=" + Uri.EscapeDataString (appKey)
				+ "&platform=" + Uri.EscapeDataString (platform) + "&version=" + Uri.EscapeDataString (version);
			OneRewardPopup.show (activity, url, margins, aspectRatio, onDataFromPopup);
		}

		public void closePopup ()
		{
			OneRewardPopup.close ();
		}

		class Listener : EventCallback
		{
			readonly Action<Event> action;

			public Listener (Action<Event> action)
			{
				this.action = action;
			}

			public void pass (Event e) => action (e);
		}
	}

	public class ExchangeRate
	{
		readonly OneReward oneReward;

		public ExchangeRate (OneReward oneReward)
		{
			this.oneReward = oneReward;
		}

		public bool isExchangeRateExpired ()
		{
			return oneReward.getCurrentTimestampOnServer () >= oneReward.getExpiration ();
		}

		/// <summary>Credits for a purchase: the rate of the dearest price point the amount reaches,
		/// times the bonus multiplier plus the active promotions' multipliers, capped by the
		/// configuration's reward-credits cap.</summary>
		public int getRewardCreditsForAmount (float amount)
		{
			var data = oneReward.getOneRewardResponseData ();
			if (data == null)
				return 0;
			var credits = data.getExchangeRate ().getRewardCredits ();
			double value = baseValue (credits, amount) * (credits.getBonusMultiplier () + oneReward.getRewardCreditsPromotionMultiplierSum ());
			int cap = data.getConfig ().getRewardCreditsCap ();
			int result = (int) Math.Floor (value + 1e-6);
			return cap > 0 ? Math.Min (result, cap) : result;
		}

		/// <summary>Status points for a purchase: as credits, with the status points' multipliers,
		/// times the status boost factor sum while a boost is active.</summary>
		public int getStatusPointsForAmount (float amount)
		{
			var data = oneReward.getOneRewardResponseData ();
			if (data == null)
				return 0;
			var points = data.getExchangeRate ().getStatusPoints ();
			double value = baseValue (points, amount) * (points.getBonusMultiplier () + oneReward.getStatusPointsPromotionMultiplierSum ());
			if (oneReward.getStatusBoostActive ())
				value *= oneReward.getStatusBoostFactorSum ();
			return (int) Math.Floor (value + 1e-6);
		}

		static double baseValue (BonusMultiplierModel model, float amount)
		{
			PricePointModel best = null;
			foreach (PricePointModel rate in model.getRates ())
				if (rate.getPrice () <= amount && (best == null || rate.getPrice () > best.getPrice ()))
					best = rate;
			return best == null ? 0 : (double) amount / best.getPrice () * best.getValue ();
		}
	}
}
