// What the tests share: a C# event listener and popup callback as an app writes them, and a
// OneReward initialized against a web service stand-in of its own.
using System;
using System.Collections.Concurrent;
using System.Threading;
using Com.Galsazo.Events;
using Com.Galsazo.One.Reward.Popup;
using Com.Galsazo.Utils;
using OneReward.Server;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace OneReward.Tests
{
	class Listener : Java.Lang.Object, IEventCallback
	{
		readonly BlockingCollection<Event> events = new BlockingCollection<Event> ();

		public void Pass (Event e) => events.Add (e);

		public Event Next () => events.TryTake (out var e, TimeSpan.FromSeconds (10)) ? e : throw new TimeoutException ("no event");

		public bool None () => !events.TryTake (out _, TimeSpan.FromSeconds (1));
	}

	class PopupData : Java.Lang.Object, IStringCallback
	{
		public string Received;

		public void Pass (string s) => Received = s;
	}

	static class Support
	{
		/// <summary>A OneReward after Init and, with retrieve, after its data came back.</summary>
		public static (T OneReward, Listener Listener) Start<T> (OneRewardService service, string appKey, string userId, bool retrieve = true)
			where T : Com.Galsazo.One.Reward.OneReward, new ()
		{
			var oneReward = new T ();
			var listener = new Listener ();
			oneReward.AddEventListener (AsyncHTTPJSONRequest.Complete, listener);
			oneReward.AddEventListener (AsyncHTTPJSONRequest.Error, listener);
			oneReward.Init (appKey, userId, "session-1", "android", "2.0.0", service.Url);
			if (retrieve) {
				oneReward.RetrieveOneRewardData ();
				Assert.Equal (AsyncHTTPJSONRequest.Complete, listener.Next ().Type);
			}
			return (oneReward, listener);
		}

		public static void WaitFor (Func<bool> condition)
		{
			for (int n = 0; n < 200 && !condition (); n++)
				Thread.Sleep (50);
			Assert.True (condition ());
		}
	}
}
