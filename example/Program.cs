// How an app calls the binding, here against the web service stand-in started in-process.
// The popup page's part is played by calling the JSInterface that the popup's web view holds.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;
using Android.App;
using Android.Runtime;
using Com.Galsazo.Events;
using Com.Galsazo.One.Reward;
using Com.Galsazo.One.Reward.Models;
using Com.Galsazo.One.Reward.Popup;
using Com.Galsazo.Utils;
using Org.Json;

/// <summary>
/// Queues each event the Java side passes, so the main thread can wait for it. Next waits up to 10
/// seconds and then throws TimeoutException, so a missing callback ends the program instead of
/// hanging it.
/// </summary>
class Listener : Java.Lang.Object, IEventCallback
{
	readonly BlockingCollection<Event> events = new BlockingCollection<Event> ();

	public void Pass (Event e) => events.Add (e);

	public Event Next () => events.TryTake (out var e, TimeSpan.FromSeconds (10)) ? e : throw new TimeoutException ("no event");
}

/// <summary>
/// Keeps only the latest string from the popup; each Pass overwrites it.
/// </summary>
class PopupData : Java.Lang.Object, IStringCallback
{
	public string Received;

	public void Pass (string s) => Received = s;
}

class MainActivity : Activity
{
}

static class Program
{
	static void Main ()
	{
		// The in-process service lives until Main returns. Its Url is handed to Init, so the
		// binding's requests go to it.
		using var service = new OneReward.Server.OneRewardService ();
		var oneReward = new Com.Galsazo.One.Reward.OneReward ();
		oneReward.Margins = 16f;
		oneReward.AspectRatio = 0.75f;
		oneReward.Init ("demo-app", "user-7", "session-42", "android", "3.2.1", service.Url);
		Console.WriteLine ($"Init: appKey={oneReward.AppKey} userId={oneReward.UserId} sessionId={oneReward.SessionId} platform={oneReward.Platform} version={oneReward.Version} url={oneReward.OneRewardUrl}");

		// One listener is registered for complete, error and statusChange, so Next returns
		// whichever of these comes first. The Retrieve line shows whether retrieval succeeded.
		var listener = new Listener ();
		oneReward.AddEventListener (AsyncHTTPJSONRequest.Complete, listener);
		oneReward.AddEventListener (AsyncHTTPJSONRequest.Error, listener);
		oneReward.AddEventListener ("statusChange", listener);
		oneReward.RetrieveOneRewardData ();
		Console.WriteLine ("Retrieve: " + listener.Next ().Type);
		var data = oneReward.OneRewardResponseData;
		// First throws InvalidOperationException when no bracket in the config has the user's
		// status id.
		var bracket = data.Config.Statuses.First (s => s.StatusId == oneReward.StatusId);
		Console.WriteLine ($"Status: {bracket.StatusLabel} (id {oneReward.StatusId}), {data.Status.StatusPoints} points, {data.Status.StatusPointsUntilStatusUp} to the next; currency {oneReward.Currency}");
		Console.WriteLine ($"Exchange rate: 4.99 {oneReward.Currency} gives {oneReward.ExchangeRate.GetRewardCreditsForAmount (4.99f)} credits and {oneReward.ExchangeRate.GetStatusPointsForAmount (4.99f)} status points");

		// The transaction is stamped with the current time in milliseconds and added on the
		// service, so that the CheckForStatusChange call that follows has a new transaction to
		// find.
		service.AddTransaction ("demo-app", "user-7", (JsonObject) JsonNode.Parse ("{\"id\":\"t3\",\"time\":" + DateTimeOffset.UtcNow.ToUnixTimeMilliseconds () + ",\"amount\":49.99,\"rewardCredits\":1000,\"statusPoints\":4000}"));
		oneReward.CheckForStatusChange ();
		// Expects the statusChange event. If a complete or error event arrives first, its data is
		// used instead.
		var change = new StatusChangeModel (listener.Next ().Data);
		Console.WriteLine ($"Status change: from {change.PreviousStatusId} to {oneReward.StatusId}, caused by {change.Event.Obj}");

		oneReward.OnDataFromPopup = new PopupData ();
		oneReward.OpenPopup (new MainActivity (), "rewards");
		var popup = com.galsazo.one.reward.popup.OneRewardPopup.current;
		Console.WriteLine ("Popup: " + popup.webView.getUrl ());
		// Wraps the web view's interface registered as "OneReward" through a new reference, which
		// the wrapper then owns. Calling PassData on it acts as the page would.
		var page = Java.Lang.Object.GetObject<JSInterface> (JniHandles.NewRef (popup.webView.javascriptInterfaces ["OneReward"]), JniHandleOwnership.TransferLocalRef);
		page.PassData ("{\"claimed\":\"gems-50\"}");
		Console.WriteLine ("Popup passed: " + ((PopupData) oneReward.OnDataFromPopup).Received);
		oneReward.ClosePopup ();
		Console.WriteLine ("Popup closed: " + popup.isFinishing ());

		oneReward.LogDW ("example_event", new JSONObject ("{\"level\":3}"));
		// Polls at most 100 times at 50 ms, about 5 seconds, and stops as soon as a record
		// arrives. With no record, FirstOrDefault gives null and an empty value is printed.
		for (int n = 0; n < 100 && service.DataWarehouseRecords.Count == 0; n++)
			Thread.Sleep (50);
		Console.WriteLine ("Data warehouse received: " + service.DataWarehouseRecords.FirstOrDefault ()?.ToJsonString ());
	}
}
