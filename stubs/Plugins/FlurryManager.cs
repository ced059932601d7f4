// Stand-in for the Flurry analytics plug-in: it records and logs each event and sends nothing.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public static class FlurryManager
{
	public static List<KeyValuePair<string, Hashtable>> events = new List<KeyValuePair<string, Hashtable>>();

	public static void logEvent(string eventName) => logEvent(eventName, new Hashtable());

	public static void logEvent(string eventName, Hashtable parameters)
	{
		events.Add(new KeyValuePair<string, Hashtable>(eventName, parameters));
		Debug.Log("Flurry event " + eventName + " (" + parameters.Count + " parameters)");
	}

	/// <summary>
	/// In this stub an error becomes an ordinary recorded event named "error", with id, message and
	/// class as its parameters, rather than an error report sent to Flurry.
	/// </summary>
	public static void onError(string errorId, string message, string errorClass) =>
		logEvent("error", new Hashtable { { "id", errorId }, { "message", message }, { "class", errorClass } });
}
