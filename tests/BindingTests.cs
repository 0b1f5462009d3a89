// The binding's own branches and error paths: a C# subclass, which takes the nonvirtual side of
// every GetType () == ThresholdType split, and an error answer reaching a C# listener.
using System.Text.Json.Nodes;
using Com.Galsazo.Utils;
using OneReward.Server;
using Xunit;

namespace OneReward.Tests
{
	/// <summary>
	/// Runs the binding against a fresh OneRewardService in each test: one test drives a C#
	/// subclass whose override counts retrievals, and the other asks for a user the service does
	/// not know, whose lookup answers 404, expected back as the Error event's code with no data
	/// kept and IsReady false.
	/// </summary>
	public class BindingTests
	{
		class AppReward : Com.Galsazo.One.Reward.OneReward
		{
			public int Retrievals;

			public override void RetrieveOneRewardData ()
			{
				Retrievals++;
				base.RetrieveOneRewardData ();
			}
		}

		[Fact]
		public void ASubclassReachesTheJavaImplementation ()
		{
			using var service = new OneRewardService ();
			var (oneReward, _) = Support.Start<AppReward> (service, "demo-app", "user-7");
			// Exactly one retrieval is expected to pass through the managed override while
			// Support.Start runs.
			Assert.Equal (1, oneReward.Retrievals);
			Assert.Equal (("demo-app", "user-7", "session-1"), (oneReward.AppKey, oneReward.UserId, oneReward.SessionId));
			Assert.True (oneReward.IsReady);
			Assert.Equal ((2, "EUR"), (oneReward.StatusId, oneReward.Currency));
			Assert.Equal (900, oneReward.ExchangeRate.GetRewardCreditsForAmount (4.99f));
		}

		[Fact]
		public void AnErrorAnswerReachesTheListenerAndLeavesItNotReady ()
		{
			using var service = new OneRewardService ();
			var (oneReward, listener) = Support.Start<Com.Galsazo.One.Reward.OneReward> (service, "demo-app", "nobody", retrieve: false);
			oneReward.RetrieveOneRewardData ();
			var e = listener.Next ();
			Assert.Equal (AsyncHTTPJSONRequest.Error, e.Type);
			Assert.Equal (404, (int) JsonNode.Parse (e.Data.ToString ()) ["code"]);
			Assert.False (oneReward.IsReady);
			Assert.Null (oneReward.OneRewardResponseData);
		}
	}
}
