/*
 * Holds the group's credit and coin totals as static values starting at zero.
 */
using UnityEngine;
using System;

// The player's group.
[Serializable]
public class UserGroupF : MonoBehaviour
{
	[NonSerialized]
	public static long gGroupInfo_Credits = 0;

	[NonSerialized]
	public static int gGroupInfo_Coin = 0;
}
