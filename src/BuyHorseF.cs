using UnityEngine;
using System;
using Array = UnityScript.Lang.Array;

// The buy-horse event: purchases made while it runs earn points towards horses.
[Serializable]
public class BuyHorseF : MonoBehaviour
{
	[NonSerialized]
	public static long gBuyHorse_TotalPoint = 0;

	[NonSerialized]
	public static string gBuyHorse_LastBuyDate = string.Empty;

	// The event's record, one row per player: name, points and last buy date, best first.
	[NonSerialized]
	public static Array gBuyHorse_RecordName = new Array();

	[NonSerialized]
	public static Array gBuyHorse_RecordPoint = new Array();

	[NonSerialized]
	public static Array gBuyHorse_RecordDate = new Array();

	// The event is on and its end (a local date, as the events list shows it) is still ahead.
	public static bool CheckBuyHorseEventsStart()
	{
		if (PubF.gBuyHorseEvents <= 0) return false;
		return string.Compare(PubF.DateToStr(DateTime.Now), PubF.gBuyHorseEvents_EndDate) < 0;
	}

	// Puts the player's new total and date in the record, then orders it: more points first, and on
	// equal points the earlier last buy first.
	public static void SortBuyHorseRecord()
	{
		int i = 0;
		int j = 0;
		object lName, lPoint, lDate;
		while (i < gBuyHorse_RecordName.length && Convert.ToString(gBuyHorse_RecordName[i]) != PubF.gUserName) i++;
		gBuyHorse_RecordName[i] = PubF.gUserName;
		gBuyHorse_RecordPoint[i] = gBuyHorse_TotalPoint;
		gBuyHorse_RecordDate[i] = gBuyHorse_LastBuyDate;
		for (i = 1; i < gBuyHorse_RecordName.length; i++) {
			lName = gBuyHorse_RecordName[i];
			lPoint = gBuyHorse_RecordPoint[i];
			lDate = gBuyHorse_RecordDate[i];
			j = i - 1;
			while (j >= 0 && isAfter(gBuyHorse_RecordPoint[j], gBuyHorse_RecordDate[j], lPoint, lDate)) {
				gBuyHorse_RecordName[j + 1] = gBuyHorse_RecordName[j];
				gBuyHorse_RecordPoint[j + 1] = gBuyHorse_RecordPoint[j];
				gBuyHorse_RecordDate[j + 1] = gBuyHorse_RecordDate[j];
				j--;
			}
			gBuyHorse_RecordName[j + 1] = lName;
			gBuyHorse_RecordPoint[j + 1] = lPoint;
			gBuyHorse_RecordDate[j + 1] = lDate;
		}
	}

	// Row A ranks below row B.
	static bool isAfter(object lPointA, object lDateA, object lPointB, object lDateB)
	{
		long lA = Convert.ToInt64(lPointA);
		long lB = Convert.ToInt64(lPointB);
		if (lA != lB) return lA < lB;
		return string.Compare(Convert.ToString(lDateA), Convert.ToString(lDateB)) > 0;
	}
}
