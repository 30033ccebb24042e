using UnityEngine;
using System;

/// <summary>
/// Action point recovery.
/// </summary>
[Serializable]
public class RecoverAPF: MonoBehaviour
{
	/// <summary>
	/// Tells the player that the action points are too few for what was asked, and how to get more.
	/// </summary>
	public static void Start_RecoverAP()
	{
		MsgBoxF.Start_MsgBox( TxtF.getMsg( "RecoverAP_NotEnough", TxtF.RecoverAP_Name), 1);
	}
}
