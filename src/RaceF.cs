using UnityEngine;
using System;
using Array = UnityScript.Lang.Array;

// Races: the current race count and number, and the world race (W01 fills entry 1).
[Serializable]
public class RaceF : MonoBehaviour
{
	[NonSerialized]
	public static long gRAICount = 0;

	[NonSerialized]
	public static int gRAIRacNo = 0;

	[NonSerialized]
	public static Array gRAW_Int = new Array();

	[NonSerialized]
	public static Array gRAW_Class = new Array();

	[NonSerialized]
	public static Array gRAW_Land = new Array();

	[NonSerialized]
	public static Array gRAW_Ground = new Array();

	[NonSerialized]
	public static Array gRAW_Racecourse = new Array();

	[NonSerialized]
	public static Array gRAW_Distance = new Array();

	[NonSerialized]
	public static Array gRAW_WT = new Array();

	[NonSerialized]
	public static Array gRAW_RegisterCredits = new Array();

	[NonSerialized]
	public static Array gRAW_ActionPoint = new Array();

	[NonSerialized]
	public static Array gRAW_FirstCredits = new Array();

	[NonSerialized]
	public static Array gRAW_SecondCredits = new Array();

	[NonSerialized]
	public static Array gRAW_Desc = new Array();

	// The weight horse lHorseNo carries in a race of base weight lWT and class lClass: a filly or mare
	// ("F") carries 5 less; below the graded classes (6 GIII, 7 GII, 8 GI) each win adds 1.
	public static int CalHorseWT(int lHorseNo, int lWT, int lClass)
	{
		int lHorseWT = lWT;
		if (Convert.ToString(PubF.gHORSex[lHorseNo]) == "F") lHorseWT -= 5;
		if (lClass < 6) lHorseWT += Convert.ToInt32(PubF.gHORFirst[lHorseNo]);
		return lHorseWT;
	}
}
