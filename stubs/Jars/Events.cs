// Stand-in for the Java library's com.galsazo.events package: an event with a type and JSON
// data, the callback interface that receives it, and a dispatcher that keeps listeners by type.
using System.Collections.Generic;
using org.json;

namespace com.galsazo.events
{
	public class Event
	{
		readonly string type;
		readonly JSONObject data;

		public Event (string type, JSONObject data)
		{
			this.type = type;
			this.data = data;
		}

		public string getType ()
		{
			return type;
		}

		public JSONObject getData ()
		{
			return data;
		}
	}

	public interface EventCallback
	{
		void pass (Event e);
	}

	public class EventDispatcher
	{
		readonly Dictionary<string, List<EventCallback>> listeners = new Dictionary<string, List<EventCallback>> ();

		public void addEventListener (string type, EventCallback callback)
		{
			lock (listeners) {
				if (!listeners.TryGetValue (type, out var list))
					listeners [type] = list = new List<EventCallback> ();
				list.Add (callback);
			}
		}

		/// <summary>Calls each listener of the event's type, on the calling thread.</summary>
		public void dispatchEvent (Event e)
		{
			EventCallback[] callbacks;
			lock (listeners)
				callbacks = listeners.TryGetValue (e.getType (), out var list) ? list.ToArray () : new EventCallback [0];
			foreach (var callback in callbacks)
				callback.pass (e);
		}
	}
}
