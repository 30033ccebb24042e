using UnityEngine;
using System;

/// <summary>
/// The message box drawn over every screen: a text and an OK button that closes it.
/// </summary>
[Serializable]
public class MsgBoxF: MonoBehaviour
{
	public static bool gShowMsgBox = false;
	public static string gMsgBoxText = string.Empty;
	// 1: a message with an OK button (the only type the callers open).
	public static int gMsgBoxType = 1;
	public static Rect ButMsgBoxOK;
	public static bool gMDMsgBoxOK = false;

	/// <summary>
	/// Opens the box with lText.
	/// </summary>
	public static void Start_MsgBox( string lText, int lType)
	{
		gMsgBoxText = lText;
		gMsgBoxType = lType;
		gMDMsgBoxOK = false;
		gShowMsgBox = true;
	}

	/// <summary>
	/// Draws the box each frame while gShowMsgBox is set, and handles its own clicks.
	/// </summary>
	public static void Draw_MsgBox()
	{
		if( gShowMsgBox== true)
		{
			DrawF.Draw_Dark_BG();
			Vector4 myV = DrawF.Draw_NewBox( 2, 600, 300, false);
			DrawF.DrawText( gMsgBoxText, (int)myV.x + 30, (int)myV.y + 30, 540, 170, new Vector3( 1, 1, 0), Color.white, PubF.gDefaultColor, 4);

			ButMsgBoxOK = DrawF.Draw_NewButtonDown( 1, (int)myV.x + 225, (int)myV.y + 220, 150, gMDMsgBoxOK, false, false);
			DrawF.DrawText( TxtF.getMsg( "MsgBox_OK"), (int)myV.x + 225, (int)myV.y + 220, 150, DrawF.gNewButtonHeight, new Vector3( 1, 1, 0), Color.black, PubF.gDefaultColor, 4);

			MouseDown();
			MouseUp();
		}
	}

	// The OK looks pressed while the pointer is held on it.
	public static void MouseDown()
	{
		Vector2 lPos = ControlF.MouseDownEvent();
		gMDMsgBoxOK = ControlF.isMouseDown( ButMsgBoxOK, lPos.x, lPos.y);
	}

	// A release on the OK closes the box.
	public static void MouseUp()
	{
		Vector2 lPos = ControlF.MouseUpEvent();
		if( ControlF.isMouseUp( ButMsgBoxOK, lPos.x, lPos.y))
		{
			gMDMsgBoxOK = false;
			gShowMsgBox = false;
		}
	}
}
