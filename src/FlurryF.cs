// Analytics is not rebuilt here: an event is only written to the log with Debug.Log.
using UnityEngine;
using System;

[Serializable]
public class FlurryF: MonoBehaviour
{
	/// <summary>
	/// Logs an analytics event by its name.
	/// </summary>
	public static void Flurry_logEvent( string lEventName)
	{
		Debug.Log( "Analytics event: " + lEventName);
	}
}
