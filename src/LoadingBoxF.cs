using UnityEngine;
using System;

/// <summary>
/// The loading box that covers a change of scene.
/// </summary>
[Serializable]
public class LoadingBoxF: MonoBehaviour
{
	public static bool gShowLoadingBox = false;

	/// <summary>
	/// The main scene has started: the loading box is closed.
	/// </summary>
	public static void GoMainScene()
	{
		gShowLoadingBox = false;
	}
}
