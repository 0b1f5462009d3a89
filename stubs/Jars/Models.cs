// Stand-in for the Java library's com.galsazo.one.reward.models package: models that read
// their fields from the JSON object they are built from (the service's answer).
using System;
using java.util;
using org.json;

namespace com.galsazo.one.reward.models
{
	public class JSONModel
	{
		protected readonly JSONObject obj;

		public JSONModel (JSONObject obj)
		{
			this.obj = obj ?? throw new ArgumentNullException (nameof (obj));
		}

		public JSONObject getObj ()
		{
			return obj;
		}

		protected static ArrayList list (JSONArray array, Func<JSONObject, object> make)
		{
			var result = new ArrayList ();
			for (int n = 0; n < array.length (); n++)
				result.Add (make (array.getJSONObject (n)));
			return result;
		}
	}

	public class OneRewardResponseModel : JSONModel
	{
		readonly OneRewardConfigModel config;
		readonly StatusModel status;
		readonly ExchangeRateModel exchangeRate;

		public OneRewardResponseModel (JSONObject obj) : base (obj)
		{
			config = new OneRewardConfigModel (obj.getJSONObject ("config"));
			status = new StatusModel (obj.getJSONObject ("status"), config.getTrApiKey ().Length > 0);
			exchangeRate = new ExchangeRateModel (obj.getJSONObject ("exchangeRate"));
		}

		public OneRewardConfigModel getConfig () => config;
		public StatusModel getStatus () => status;
		public ExchangeRateModel getExchangeRate () => exchangeRate;
	}

	public class OneRewardConfigModel : JSONModel
	{
		public OneRewardConfigModel (JSONObject obj) : base (obj)
		{
		}

		public string getCdnWebsiteUrl () => obj.getString ("cdnWebsiteUrl");
		public string getDwUrl () => obj.getString ("dwUrl");
		public int getNewUserStatusPoints () => obj.getInt ("newUserStatusPoints");
		public int getRetryBackoff () => obj.getInt ("retryBackoff");
		public int getRewardCreditsCap () => obj.getInt ("rewardCreditsCap");
		public int getStatusChangeRetryCount () => obj.getInt ("statusChangeRetryCount");
		public string getTrApiKey () => obj.getString ("trApiKey");
		public string getTrUrl () => obj.getString ("trUrl");
		public string getTrVersion () => obj.getString ("trVersion");
		public ArrayList getStatuses () => list (obj.getJSONArray ("statuses"), o => new StatusBracketModel (o));
	}

	public class StatusBracketModel : JSONModel
	{
		public StatusBracketModel (JSONObject obj) : base (obj)
		{
		}

		public int getMinPoints () => obj.getInt ("minPoints");
		public int getStatusId () => obj.getInt ("statusId");
		public string getStatusLabel () => obj.getString ("statusLabel");
	}

	/// <summary>The user's status; trEnabled says whether the app is set up for the TR service
	/// (its configuration has a TR API key), and the status then counts as enabled when the user
	/// has a TR account.</summary>
	public class StatusModel : JSONModel
	{
		readonly bool trEnabled;

		public StatusModel (JSONObject obj, bool trEnabled) : base (obj)
		{
			this.trEnabled = trEnabled;
		}

		public long getLastStatusChangeTime () => obj.getLong ("lastStatusChangeTime");
		public long getStatusExpiration () => obj.getLong ("statusExpiration");
		public int getStatusId () => obj.getInt ("statusId");
		public int getStatusIdPostExpiration () => obj.getInt ("statusIdPostExpiration");
		public int getStatusPoints () => obj.getInt ("statusPoints");
		public long getStatusPointsExpiration () => obj.getLong ("statusPointsExpiration");
		public int getStatusPointsInCurrentYear () => obj.getInt ("statusPointsInCurrentYear");
		public int getStatusPointsUntilStatusUp () => obj.getInt ("statusPointsUntilStatusUp");
		public string getTrAccountId () => obj.getString ("trAccountId");
		public string getTrNumber () => obj.getString ("trNumber");
		public bool getTrEnabled () => trEnabled && getTrAccountId ().Length > 0;
	}

	public class ExchangeRateModel : JSONModel
	{
		public ExchangeRateModel (JSONObject obj) : base (obj)
		{
		}

		public string getCurrency () => obj.getString ("currency");
		public long getExpiration () => obj.getLong ("expiration");
		public BonusMultiplierModel getRewardCredits () => new BonusMultiplierModel (obj.getJSONObject ("rewardCredits"));
		public BonusMultiplierModel getStatusPoints () => new BonusMultiplierModel (obj.getJSONObject ("statusPoints"));
	}

	public class BonusMultiplierModel : JSONModel
	{
		public BonusMultiplierModel (JSONObject obj) : base (obj)
		{
		}

		public float getBonusMultiplier () => (float) obj.getDouble ("bonusMultiplier");
		public ArrayList getRates () => list (obj.getJSONArray ("rates"), o => new PricePointModel (o));
	}

	/// <summary>A price and the amount (credits or points) it buys.</summary>
	public class PricePointModel : JSONModel
	{
		public PricePointModel (JSONObject obj) : base (obj)
		{
		}

		public float getPrice () => (float) obj.getDouble ("price");
		public int getValue () => obj.getInt ("value");
	}

	public class StatusChangeModel : JSONModel
	{
		public StatusChangeModel (JSONObject obj) : base (obj)
		{
		}

		public int getPreviousStatusId () => obj.getInt ("previousStatusId");
		public TransactionEventModel getEvent () => new TransactionEventModel (obj.getJSONObject ("event"));
	}

	public class TransactionEventModel : JSONModel
	{
		public TransactionEventModel (JSONObject obj) : base (obj)
		{
		}
	}

	public class TotalRewardsResponseModel : JSONModel
	{
		public TotalRewardsResponseModel (JSONObject obj) : base (obj)
		{
		}
	}
}
