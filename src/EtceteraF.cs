using UnityEngine;
using System;

/// <summary>
/// Device services.
/// </summary>
[Serializable]
public class EtceteraF: MonoBehaviour
{
	/// <summary>
	/// Opens a web page outside the game.
	/// </summary>
	public static void ShowWeb( string lURL)
	{
		Application.OpenURL( lURL);
	}
}
