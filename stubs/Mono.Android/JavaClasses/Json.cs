// Stand-in for org.json as "Java" classes, over System.Text.Json.
using System;
using System.Globalization;
using System.Text.Json.Nodes;

namespace org.json
{
	public class JSONException : Exception
	{
		public JSONException (string message) : base (message)
		{
		}
	}

	public class JSONObject
	{
		readonly JsonObject node;

		public JSONObject ()
		{
			node = new JsonObject ();
		}

		public JSONObject (string json)
		{
			try {
				node = JsonNode.Parse (json) as JsonObject;
			} catch (System.Text.Json.JsonException e) {
				throw new JSONException (e.Message);
			}
			if (node == null)
				throw new JSONException ("Value is not a JSONObject: " + json);
		}

		internal JSONObject (JsonObject node)
		{
			this.node = node;
		}

		JsonNode Value (string name)
		{
			// A JSON null throws here as a missing value, unlike Android's org.json, whose get
			// returns JSONObject.NULL and whose getString then gives the text null.
			if (!node.TryGetPropertyValue (name, out var value) || value == null)
				throw new JSONException ("No value for " + name);
			return value;
		}

		public string getString (string name)
		{
			var value = Value (name);
			return value is JsonValue text && text.TryGetValue (out string s) ? s : value.ToJsonString ();
		}

		public double getDouble (string name)
		{
			if (!double.TryParse (Value (name).ToJsonString ().Trim ('"'), NumberStyles.Float, CultureInfo.InvariantCulture, out double number))
				throw new JSONException ("Value at " + name + " is not a number");
			return number;
		}

		public int getInt (string name)
		{
			return (int) getDouble (name);
		}

		public long getLong (string name)
		{
			return long.TryParse (Value (name).ToJsonString (), NumberStyles.Integer, CultureInfo.InvariantCulture, out long number) ? number : (long) getDouble (name);
		}

		public JSONObject getJSONObject (string name)
		{
			return Value (name) is JsonObject obj ? new JSONObject (obj) : throw new JSONException ("Value at " + name + " is not a JSONObject");
		}

		public JSONArray getJSONArray (string name)
		{
			return Value (name) is JsonArray array ? new JSONArray (array) : throw new JSONException ("Value at " + name + " is not a JSONArray");
		}

		public JSONObject put (string name, object value)
		{
			// A null value is stored as a JSON null, unlike org.json, which removes the name;
			// ToNode also throws for any value that is not a JSONObject, string or int.
			node [name] = ToNode (value);
			return this;
		}

		static JsonNode ToNode (object value)
		{
			JsonNode result = value switch {
				null => null,
				JSONObject obj => obj.node,
				string s => JsonValue.Create (s),
				int i => JsonValue.Create (i),
				_ => throw new JSONException ("Unsupported value " + value.GetType ()),
			};
			return result?.Parent == null ? result : result.DeepClone ();
		}

		public override string ToString ()
		{
			return node.ToJsonString ();
		}
	}

	public class JSONArray
	{
		readonly JsonArray node;

		internal JSONArray (JsonArray node)
		{
			this.node = node;
		}

		public int length ()
		{
			return node.Count;
		}

		public JSONObject getJSONObject (int index)
		{
			return node [index] is JsonObject obj ? new JSONObject (obj) : throw new JSONException ("Value at " + index + " is not a JSONObject");
		}
	}
}
