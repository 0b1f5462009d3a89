// Starts the web service stand-in alone: the port comes from the first argument or the
// ONEREWARD_SERVER_PORT setting (else a free one); it runs until Ctrl+C.
using System;
using System.Threading;

namespace OneReward.Server
{
	static class Program
	{
		static void Main (string[] args)
		{
			string setting = args.Length > 0 ? args [0] : Environment.GetEnvironmentVariable ("ONEREWARD_SERVER_PORT");
			using var service = new OneRewardService (string.IsNullOrEmpty (setting) ? 0 : int.Parse (setting));
			Console.WriteLine ("OneReward web service stand-in listening on " + service.Url);
			var stop = new ManualResetEventSlim ();
			Console.CancelKeyPress += (sender, e) => {
				e.Cancel = true;
				stop.Set ();
			};
			stop.Wait ();
		}
	}
}
