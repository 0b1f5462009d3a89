/*
 * Maps a Java callback interface into C#: its one method passes an Event, and Java-side instances
 * are wrapped by the invoker type the attribute names.
 */
using Android.Runtime;

namespace Com.Galsazo.Events
{
	[Register ("com/galsazo/events/EventCallback", "", "Com.Galsazo.Events.IEventCallbackInvoker")]
	public interface IEventCallback : IJavaObject
	{

		[Register ("pass", "(Lcom/galsazo/events/Event;)V", "GetPass_Lcom_galsazo_events_Event_Handler:Com.Galsazo.Events.IEventCallbackInvoker, Android.OneReward.v1.26.2")]
		void Pass (Event p0);
	}
}
