using UnityEngine;
using System;

/// <summary>
/// The pointer for the screens, in GUI coordinates (x right, y down from the top, screen units).
/// Everything here is read from Input, so every screen that asks in the same frame gets the same
/// answer.
/// </summary>
[Serializable]
public class ControlF: MonoBehaviour
{
	static bool lMouseMove = false;
	// Where the held pointer was last seen.
	static Vector2 lLastPos = new Vector2( -1, -1);

	/// <summary>
	/// Set when the held pointer has moved; its reader clears it.
	/// </summary>
	public static bool gMouseMove
	{
		get { CheckMove(); return lMouseMove; }
		set { lMouseMove = value; }
	}

	// The pointer in GUI coordinates: Input gives y up from the bottom.
	static Vector2 getPointer()
	{
		return new Vector2( Input.mousePosition.x, Screen.height - Input.mousePosition.y);
	}

	// A press starts from where it is; a held pointer seen elsewhere than before has moved.
	static void CheckMove()
	{
		Vector2 lPos = getPointer();

		if( Input.GetMouseButtonDown( 0))
			lLastPos = lPos;
		else if( Input.GetMouseButton( 0) && ( lPos.x != lLastPos.x || lPos.y != lLastPos.y))
		{
			lMouseMove = true;
			lLastPos = lPos;
		}
	}

	/// <summary>
	/// The pointer while the button is held (from its press frame on), (-1,-1) otherwise.
	/// </summary>
	public static Vector2 MouseDownEvent()
	{
		CheckMove();
		if( Input.GetMouseButton( 0) || Input.GetMouseButtonDown( 0))
			return getPointer();
		return new Vector2( -1, -1);
	}

	/// <summary>
	/// The pointer on the frame the button is released, (-1,-1) otherwise.
	/// </summary>
	public static Vector2 MouseUpEvent()
	{
		CheckMove();
		if( Input.GetMouseButtonUp( 0))
			return getPointer();
		return new Vector2( -1, -1);
	}

	/// <summary>
	/// The held pointer, (-1,-1) when the button is up.
	/// </summary>
	public static Vector2 MouseMoveEvent()
	{
		CheckMove();
		if( Input.GetMouseButton( 0))
			return getPointer();
		return new Vector2( -1, -1);
	}

	/// <summary>
	/// Whether a pointer at (x, y) from MouseDownEvent is on the button's rect.
	/// </summary>
	public static bool isMouseDown( Rect lRect, float x, float y)
	{
		return lRect.Contains( new Vector2( x, y));
	}

	/// <summary>
	/// Whether a release at (x, y) from MouseUpEvent is on the button's rect.
	/// </summary>
	public static bool isMouseUp( Rect lRect, float x, float y)
	{
		return lRect.Contains( new Vector2( x, y));
	}
}
