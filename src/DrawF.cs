using UnityEngine;
using System;

/// <summary>
/// Drawing shared by the screens: textures, texture buttons, the boxes, bars, separators and
/// buttons of the new look, and texts. Positions and sizes are layout units (1280x720) and are
/// turned into screen units with PubF.ARect, except where the caller passes lScroll: inside a
/// scroll view the GUI matrix already scales, so the units are used as they are.
/// </summary>
[Serializable]
public class DrawF: MonoBehaviour
{
	// Font size of DrawText at a scale of 1, in layout units.
	public static int gFontSize = 26;
	// Height of the new-look buttons, in layout units.
	public static int gNewButtonHeight = 53;
	// Sizes of a box corner, a bar end and a separator line, in layout units.
	public static int gBoxCorner = 30;
	public static int gBarEnd = 20;
	public static int gSeparateHeight = 6;
	// How far an animated texture swells by default, in layout units.
	public static int gAniSize = 6;
	// The clock of the animations (ms), run by the animated draws; one cycle is a second.
	public static float gAniTime = 0f;

	public static bool gTextureLoaded = false;
	public static Texture2D TexDark_BG;
	public static Texture2D TexTips;
	public static Texture2D TexNewButton_Select;
	public static Texture2D[] TexNewButton = new Texture2D[15];

	static GUIStyle gTextStyle = new GUIStyle();

	/* ---------------------------------------------------------------------- */
	///	LoadTexture: the skins DrawF draws with, loaded once by name. The box, bar and separator
	/// skins are PubF's Texbox arrays, one texture per style.
	/// ---------------------------------------------------------------------
	public static void LoadTexture()
	{
		int i = 0;

		if( gTextureLoaded== true)
			return;

		TexDark_BG = (Texture2D)PubF.LoadTextureFromRes( TexDark_BG, "box_dark_bg");
		TexTips = (Texture2D)PubF.LoadTextureFromRes( TexTips, "PT_tips_hand");
		TexNewButton_Select = (Texture2D)PubF.LoadTextureFromRes( TexNewButton_Select, "box_btn_select");
		for( i= 0; i < TexNewButton.Length; i++)
			TexNewButton[ i]= (Texture2D)PubF.LoadTextureFromRes( TexNewButton[ i], "box_btn_" + i);

		for( i= 0; i < PubF.Texbox_exit.Length; i++)
		{
			PubF.Texbox_head_1[ i]= (Texture2D)PubF.LoadTextureFromRes( PubF.Texbox_head_1[ i], "box_head_1_" + i);
			PubF.Texbox_head_2[ i]= (Texture2D)PubF.LoadTextureFromRes( PubF.Texbox_head_2[ i], "box_head_2_" + i);
			PubF.Texbox_head_3[ i]= (Texture2D)PubF.LoadTextureFromRes( PubF.Texbox_head_3[ i], "box_head_3_" + i);
			PubF.Texbox_body_1[ i]= (Texture2D)PubF.LoadTextureFromRes( PubF.Texbox_body_1[ i], "box_body_1_" + i);
			PubF.Texbox_body_2[ i]= (Texture2D)PubF.LoadTextureFromRes( PubF.Texbox_body_2[ i], "box_body_2_" + i);
			PubF.Texbox_body_3[ i]= (Texture2D)PubF.LoadTextureFromRes( PubF.Texbox_body_3[ i], "box_body_3_" + i);
			PubF.Texbox_bottom_1[ i]= (Texture2D)PubF.LoadTextureFromRes( PubF.Texbox_bottom_1[ i], "box_bottom_1_" + i);
			PubF.Texbox_bottom_2[ i]= (Texture2D)PubF.LoadTextureFromRes( PubF.Texbox_bottom_2[ i], "box_bottom_2_" + i);
			PubF.Texbox_bottom_3[ i]= (Texture2D)PubF.LoadTextureFromRes( PubF.Texbox_bottom_3[ i], "box_bottom_3_" + i);
			PubF.Texbox_exit[ i]= (Texture2D)PubF.LoadTextureFromRes( PubF.Texbox_exit[ i], "box_exit_" + i);
		}
		for( i= 0; i < PubF.Texbox_title_bar_b.Length; i++)
		{
			PubF.Texbox_title_bar_a[ i]= (Texture2D)PubF.LoadTextureFromRes( PubF.Texbox_title_bar_a[ i], "box_title_bar_a_" + i);
			PubF.Texbox_title_bar_b[ i]= (Texture2D)PubF.LoadTextureFromRes( PubF.Texbox_title_bar_b[ i], "box_title_bar_b_" + i);
			PubF.Texbox_title_bar_c[ i]= (Texture2D)PubF.LoadTextureFromRes( PubF.Texbox_title_bar_c[ i], "box_title_bar_c_" + i);
		}
		for( i= 0; i < PubF.Texbox_title_space_bar.Length; i++)
			PubF.Texbox_title_space_bar[ i]= (Texture2D)PubF.LoadTextureFromRes( PubF.Texbox_title_space_bar[ i], "box_title_space_bar_" + i);


		gTextureLoaded = true;
	}

	// A layout rect in screen units, or as it is inside a scroll view.
	static Rect getRect( int lLeft, int lTop, int lWidth, int lHeight, bool lScroll)
	{
		if( lScroll== true)
			return new Rect( lLeft, lTop, lWidth, lHeight);
		return PubF.ARect( lLeft, lTop, lWidth, lHeight);
	}

	// Draws a texture; pressed, it is drawn darker.
	static void DrawPressed( Rect lRect, Texture lTex, bool lMouseDown)
	{
		Color lColor = GUI.color;
		if( lMouseDown== true)
			GUI.color = new Color( lColor.r * 0.7f, lColor.g * 0.7f, lColor.b * 0.7f, lColor.a);
		GUI.DrawTexture( lRect, lTex);
		GUI.color = lColor;
	}

	// How far an animation of type 1 swells the texture now: from 0 to lSize and back each cycle.
	static int AniSize( int lAniType, int lSize)
	{
		if( lAniType != 1)
			return 0;
		return (int)Math.Round( lSize * Math.Abs( Math.Sin( Math.PI * gAniTime / 1000)));
	}

	// Runs the animation clock by a frame's time.
	static void AniRun( float lTimeElapsed)
	{
		gAniTime = ( gAniTime + lTimeElapsed) % 1000;
	}

	// The tips hand points at the lower right corner (lLeft, lTop) of a button and bobs up and down.
	static void DrawTips( int lLeft, int lTop, bool lScroll)
	{
		int lBob = (int)Math.Round( 10 * Math.Abs( Math.Sin( Math.PI * gAniTime / 1000)));
		GUI.DrawTexture( getRect( lLeft - 30, lTop - 30 + lBob, 60, 60, lScroll), TexTips);
	}

	// Text in a screen rect with the given look. GUI.color gives the text colour and is set to
	// lResetColor after.
	static void DrawLabel( string lText, Rect lRect, int lFontSize, int lFontStyle, Color lColor, Color lResetColor, int lAlign, bool lWordWrap)
	{
		gTextStyle.fontSize = lFontSize;
		gTextStyle.fontStyle = (FontStyle)lFontStyle;
		gTextStyle.alignment = (TextAnchor)lAlign;
		gTextStyle.wordWrap = lWordWrap;
		GUI.color = lColor;
		GUI.Label( lRect, lText, gTextStyle);
		GUI.color = lResetColor;
	}

	/* ---------------------------------------------------------------------- */
	///	DrawSimpleTexture: a texture at its own size or at the size given.
	/// ---------------------------------------------------------------------
	public static void DrawSimpleTexture( Texture lTex, int lLeft, int lTop)
	{
		DrawSimpleTexture( lTex, lLeft, lTop, lTex.width, lTex.height, false);
	}

	public static void DrawSimpleTexture( Texture lTex, int lLeft, int lTop, bool lScroll)
	{
		DrawSimpleTexture( lTex, lLeft, lTop, lTex.width, lTex.height, lScroll);
	}

	public static void DrawSimpleTexture( Texture lTex, int lLeft, int lTop, int lWidth, int lHeight)
	{
		DrawSimpleTexture( lTex, lLeft, lTop, lWidth, lHeight, false);
	}

	public static void DrawSimpleTexture( Texture lTex, int lLeft, int lTop, int lWidth, int lHeight, bool lScroll)
	{
		GUI.DrawTexture( getRect( lLeft, lTop, lWidth, lHeight, lScroll), lTex);
	}

	// Animated: type 1 swells the texture by up to gAniSize on each side and back, once a second.
	public static void DrawSimpleTexture( Texture lTex, int lLeft, int lTop, int lWidth, int lHeight, bool lScroll, float lTimeElapsed, int lAniType)
	{
		int d = 0;
		AniRun( lTimeElapsed);
		d = AniSize( lAniType, gAniSize);
		GUI.DrawTexture( getRect( lLeft - d, lTop - d, lWidth + d * 2, lHeight + d * 2, lScroll), lTex);
	}

	/* ---------------------------------------------------------------------- */
	///	DrawButtonDown: a texture button at its own size. Returns its hit rect in screen units (as
	/// drawn when lScroll). lMouseDown gives the pressed look; lTips shows the tips hand on it.
	/// ---------------------------------------------------------------------
	public static Rect DrawButtonDown( Texture lTex, int lLeft, int lTop, bool lMouseDown)
	{
		return DrawButtonDown( lTex, lLeft, lTop, lMouseDown, false);
	}

	public static Rect DrawButtonDown( Texture lTex, int lLeft, int lTop, bool lMouseDown, bool lScroll)
	{
		Rect lRect = getRect( lLeft, lTop, lTex.width, lTex.height, lScroll);
		DrawPressed( lRect, lTex, lMouseDown);
		return lRect;
	}

	public static Rect DrawButtonDown( Texture lTex, int lLeft, int lTop, bool lMouseDown, bool lTips, float lTimeElapsed)
	{
		return DrawButtonDown( lTex, lLeft, lTop, lMouseDown, lTips, lTimeElapsed, 0, 0);
	}

	// lAniType 1 swells the button by up to lAniSize on each side and back; the hit rect stays.
	public static Rect DrawButtonDown( Texture lTex, int lLeft, int lTop, bool lMouseDown, bool lTips, float lTimeElapsed, int lAniType, int lAniSize)
	{
		int d = 0;
		LoadTexture();
		AniRun( lTimeElapsed);
		d = AniSize( lAniType, lAniSize);
		DrawPressed( PubF.ARect( lLeft - d, lTop - d, lTex.width + d * 2, lTex.height + d * 2), lTex, lMouseDown);
		if( lTips== true)
			DrawTips( lLeft + lTex.width, lTop + lTex.height, false);
		return PubF.ARect( lLeft, lTop, lTex.width, lTex.height);
	}

	/* ---------------------------------------------------------------------- */
	///	Draw_NewButtonDown: a button of the new look, of a style and a width (gNewButtonHeight
	/// high). lSelect marks the chosen one of a group. Returns the hit rect.
	/// ---------------------------------------------------------------------
	public static Rect Draw_NewButtonDown( int lStyle, int lLeft, int lTop, int lWidth, bool lMouseDown, bool lScroll, bool lSelect)
	{
		Rect lRect = getRect( lLeft, lTop, lWidth, gNewButtonHeight, lScroll);
		LoadTexture();
		DrawPressed( lRect, TexNewButton[ lStyle], lMouseDown);
		if( lSelect== true)
			GUI.DrawTexture( lRect, TexNewButton_Select);
		return lRect;
	}

	public static Rect Draw_NewButtonDown( int lStyle, int lLeft, int lTop, int lWidth, long lPrice, bool lMouseDown)
	{
		return Draw_NewButtonDown( lStyle, lLeft, lTop, lWidth, lPrice, lMouseDown, false, 0);
	}

	// A price button: style 11 is paid in credits, 12 in coin (the icon before the price). The
	// price is its label; a price of 0 shows none.
	public static Rect Draw_NewButtonDown( int lStyle, int lLeft, int lTop, int lWidth, long lPrice, bool lMouseDown, bool lTips, float lTimeElapsed)
	{
		int lIconTop = lTop + ( gNewButtonHeight - 32) / 2;
		Rect lRect = Draw_NewButtonDown( lStyle, lLeft, lTop, lWidth, lMouseDown, false, false);

		if( lStyle == 11)
			DrawSimpleTexture( PubF.TexPT_Credits_icon, lLeft + 15, lIconTop, 32, 32);
		else if( lStyle == 12)
			DrawSimpleTexture( PubF.TexPT_Coin_icon, lLeft + 15, lIconTop, 32, 32);
		if( lPrice > 0)
			DrawText( PubF.CStr( lPrice), lLeft + 50, lTop, lWidth - 60, gNewButtonHeight, new Vector3( 1, 1, 0), Color.white, GUI.color, 4);

		AniRun( lTimeElapsed);
		if( lTips== true)
			DrawTips( lLeft + lWidth, lTop + gNewButtonHeight, false);
		return lRect;
	}

	/* ---------------------------------------------------------------------- */
	///	DrawText: text in a layout rect. lScale scales the font, lColor is the text colour, GUI.color
	/// is lResetColor after, lAlign is a TextAnchor (3 middle left, 4 middle centre).
	/// ---------------------------------------------------------------------
	public static void DrawText( string lText, int lLeft, int lTop, int lWidth, int lHeight, Vector3 lScale, Color lColor, Color lResetColor, int lAlign)
	{
		int lFontSize = (int)( (float)PubF.AHeight( gFontSize) * lScale.y);
		DrawLabel( lText, PubF.ARect( lLeft, lTop, lWidth, lHeight), lFontSize, 0, lColor, lResetColor, lAlign, true);
	}

	/* ---------------------------------------------------------------------- */
	///	DrawTextScroll: text inside a scroll view, where the GUI matrix already scales. lFontStyle 0
	/// is normal and 1 bold; lWordWrap false keeps it on one line.
	/// ---------------------------------------------------------------------
	public static void DrawTextScroll( string lText, int lLeft, int lTop, int lWidth, int lHeight, int lFontStyle, int lFontSize, Color lColor, Color lResetColor, int lAlign, bool lWordWrap)
	{
		DrawLabel( lText, new Rect( lLeft, lTop, lWidth, lHeight), lFontSize, lFontStyle, lColor, lResetColor, lAlign, lWordWrap);
	}

	/* ---------------------------------------------------------------------- */
	///	Draw_NewBox: a box of a style, centred on the screen or at lLeft/lTop. Returns its inner
	/// left/top (x, y) and the top left of its 46x46 close button (z, w), in layout units.
	/// ---------------------------------------------------------------------
	public static Vector4 Draw_NewBox( int lStyle, int lWidth, int lHeight, bool lExit)
	{
		return Draw_NewBox( lStyle, lWidth, lHeight, lExit, string.Empty);
	}

	public static Vector4 Draw_NewBox( int lStyle, int lWidth, int lHeight, bool lExit, string lTitle)
	{
		return Draw_NewBox( lStyle, ( PubF.gScreenWidth - lWidth) / 2, ( PubF.gScreenHeight - lHeight) / 2, lWidth, lHeight, lExit, lTitle, false);
	}

	public static Vector4 Draw_NewBox( int lStyle, int lLeft, int lTop, int lWidth, int lHeight, bool lExit, string lTitle, bool lScroll)
	{
		int c = gBoxCorner;
		int lRight = lLeft + lWidth - c;
		int lBottom = lTop + lHeight - c;
		Vector4 lV = new Vector4( lLeft, lTop, lLeft + lWidth - 56, lTop + 10);

		LoadTexture();
		// Three rows of three: the corners keep their size, the edges and the middle stretch.
		GUI.DrawTexture( getRect( lLeft, lTop, c, c, lScroll), PubF.Texbox_head_1[ lStyle]);
		GUI.DrawTexture( getRect( lLeft + c, lTop, lWidth - c * 2, c, lScroll), PubF.Texbox_head_2[ lStyle]);
		GUI.DrawTexture( getRect( lRight, lTop, c, c, lScroll), PubF.Texbox_head_3[ lStyle]);
		GUI.DrawTexture( getRect( lLeft, lTop + c, c, lHeight - c * 2, lScroll), PubF.Texbox_body_1[ lStyle]);
		GUI.DrawTexture( getRect( lLeft + c, lTop + c, lWidth - c * 2, lHeight - c * 2, lScroll), PubF.Texbox_body_2[ lStyle]);
		GUI.DrawTexture( getRect( lRight, lTop + c, c, lHeight - c * 2, lScroll), PubF.Texbox_body_3[ lStyle]);
		GUI.DrawTexture( getRect( lLeft, lBottom, c, c, lScroll), PubF.Texbox_bottom_1[ lStyle]);
		GUI.DrawTexture( getRect( lLeft + c, lBottom, lWidth - c * 2, c, lScroll), PubF.Texbox_bottom_2[ lStyle]);
		GUI.DrawTexture( getRect( lRight, lBottom, c, c, lScroll), PubF.Texbox_bottom_3[ lStyle]);

		if( lTitle != string.Empty)
		{
			if( lScroll== true)
				DrawTextScroll( lTitle, lLeft, lTop, lWidth, 46, 1, gFontSize, Color.white, GUI.color, 4, false);
			else
				DrawText( lTitle, lLeft, lTop, lWidth, 46, new Vector3( 1, 1, 0), Color.white, GUI.color, 4);
		}
		if( lExit== true)
			GUI.DrawTexture( getRect( (int)lV.z, (int)lV.w, 46, 46, lScroll), PubF.Texbox_exit[ lStyle]);
		return lV;
	}

	/* ---------------------------------------------------------------------- */
	///	Draw_NewBar: a bar of a style (two ends and a stretched middle) with a text in it.
	/// ---------------------------------------------------------------------
	public static void Draw_NewBar( int lStyle, int lLeft, int lTop, int lWidth, int lHeight, string lText, int lAlign, bool lScroll)
	{
		int e = gBarEnd;

		LoadTexture();
		GUI.DrawTexture( getRect( lLeft, lTop, e, lHeight, lScroll), PubF.Texbox_title_bar_a[ lStyle]);
		GUI.DrawTexture( getRect( lLeft + e, lTop, lWidth - e * 2, lHeight, lScroll), PubF.Texbox_title_bar_b[ lStyle]);
		GUI.DrawTexture( getRect( lLeft + lWidth - e, lTop, e, lHeight, lScroll), PubF.Texbox_title_bar_c[ lStyle]);
		if( lScroll== true)
			DrawTextScroll( lText, lLeft, lTop, lWidth, lHeight, 0, gFontSize, Color.white, GUI.color, lAlign, false);
		else
			DrawText( lText, lLeft, lTop, lWidth, lHeight, new Vector3( 1, 1, 0), Color.white, GUI.color, lAlign);
	}

	/* ---------------------------------------------------------------------- */
	///	Draw_New_Separate: a separator line of a style, lWidth long.
	/// ---------------------------------------------------------------------
	public static void Draw_New_Separate( int lStyle, int lLeft, int lTop, int lWidth, bool lScroll)
	{
		LoadTexture();
		GUI.DrawTexture( getRect( lLeft, lTop, lWidth, gSeparateHeight, lScroll), PubF.Texbox_title_space_bar[ lStyle]);
	}

	/* ---------------------------------------------------------------------- */
	///	Draw_Dark_BG: darkens the whole screen behind a box.
	/// ---------------------------------------------------------------------
	public static void Draw_Dark_BG()
	{
		LoadTexture();
		GUI.DrawTexture( new Rect( 0, 0, Screen.width, Screen.height), TexDark_BG);
	}
}
