using UnityEngine;
using System;

/// <summary>
/// Race settings.
/// </summary>
[Serializable]
public class RunV: MonoBehaviour
{
	// The most horses in one race.
	public static int gMaxRacingHorse = 14;
}
