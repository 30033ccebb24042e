/*
 * Shows a seven-day login reward panel and handles its clicks, all through static state driven
 * once per frame by Draw_DailyGift. Start_DailyGift loads the textures, builds the seven VIP tab
 * rectangles and then sets gShowDailyGift. Each Draw_DailyGift call draws the background, the
 * close button and seven day cells through Draw_EachDay, then runs MouseMove, MouseDown and
 * MouseUp in that order. A release on the close button sets gCloseDailyGift, and the same
 * Draw_DailyGift call then hides the panel and unloads textures. CalPayPer is separate and returns
 * progress toward the next VIP threshold as a percentage.
 */
using UnityEngine;
using System;

[Serializable]
public class DailyGiftF: MonoBehaviour
{

     /// <summary>
     /// Gates every drawing and input path below; only Start_DailyGift sets it true, and
     /// Draw_DailyGift sets it false once gCloseDailyGift is seen.
     /// </summary>
     public static bool gShowDailyGift= false;
     public static bool gCloseDailyGift= false;
     /// <summary>
     /// While true, MouseUp ignores VIP tab clicks and Draw_EachDay draws the current day's stamp
     /// with the extra draw arguments.
     /// </summary>
     public static bool gDailyGift_GetGift= false;
    /// <summary>
    /// Zero-based tab index; Start_DailyGift seeds it from PubF.gUserVIP and a tab release in
    /// MouseUp overwrites it.
    /// </summary>
    public static int gDailyGift_SelectVIP;
    /// <summary>
    /// Seven tab hit areas whose indexes line up with gMDVIP and with the value stored in
    /// gDailyGift_SelectVIP.
    /// </summary>
    public static Rect[] ButVIP= new Rect[7];
    /// <summary>
    /// Holds the pointer position from whichever event handler ran last; MouseUp hit-tests against
    /// it.
    /// </summary>
    public static Vector2 lPressPos;
    /// <summary>
    /// Lets one release trigger at most one action: MouseUp resets it, and the first matching
    /// button sets it so the later checks in that call are skipped.
    /// </summary>
    public static bool isPress= false;
    public static Rect ButDailyGiftBack;
    public static Rect ButVIPGift;
     public static bool gMDDailyGiftBack= false;
     /// <summary>
     /// Per-tab pressed flags, recomputed on every MouseDown from the current press position.
     /// </summary>
     public static bool[] gMDVIP = new bool[7];
    public static bool gMDVIPGift = false;
    
      /// <summary>
      /// Loaded together by LoadPublicTexture; ClearPublicTexture unloads and nulls the first eight
      /// listed here.
      /// </summary>
      public static Texture2D TexSH_get_stamp;
      public static Texture2D TexPT_icon_recover_cure;
      public static Texture2D TexMA_login_reward_calcium ;
      public static Texture2D TexMA_login_reward_electrolyte ;
      public static Texture2D TexMA_login_reward_amino_acid ;
      public static Texture2D TexMA_login_reward_teaser ;
      public static Texture2D TexMA_login_reward_bg ;
      public static Texture2D TexMA_login_reward_name;
      public static Texture2D TexMA_login_reward_vitamin;
      public static Texture2D TexMA_login_reward_apple_vinegar;
      public static Texture2D TexMA_login_reward_coin;
      public static Texture2D TexMA_login_reward_diamond;
      public static Texture2D TexMA_login_reward_ganoderma;
      public static Texture2D TexMA_login_reward_horse;
     public static Texture2D TexMA_login_reward_recover_cure;
     public static Texture2D TexMA_login_reward_rider_ticket;
    /// <summary>
    /// Textures are loaded and rectangles built before gShowDailyGift turns on, so the first
    /// Draw_DailyGift call already has what it draws; lGetGift becomes gDailyGift_GetGift.
    /// </summary>
    public static void Start_DailyGift (bool lGetGift )
	{
        	
		int a= 0;
		
		LoadPublicTexture();
		
		// Tabs sit 50 design units apart and are 46 wide, so tab 0 starts at 408 and tab 6 at 708,
		// each passed through the PubF.A* helpers.
		for(a= 0; a < ButVIP.Length; a++)
			ButVIP[ a ]= new Rect(PubF.ALeft( 408 + a * 50), PubF.ATop( 56), PubF.AWidth( 46), PubF.AHeight( 36));
		
		gDailyGift_GetGift= lGetGift;
		// The selected tab starts at the user's current VIP level.
		gDailyGift_SelectVIP= PubF.gUserVIP;
		gCloseDailyGift= false;
		
		gShowDailyGift= true;
		
	}
    

	/// <summary>
	/// Does nothing unless gShowDailyGift is set; day cells are 244 units apart, with days 1 to 4
	/// at x offsets 16, 260, 504 and 748 on the top row and days 5 to 7 at 138, 382 and 626 on a
	/// row 300 units lower.
	/// </summary>
	public static void Draw_DailyGift (  float lTimeElapsed)
	{
		
		if( DailyGiftF.gShowDailyGift)
		{
		DrawF.Draw_Dark_BG();  // 黑背景
		
		// 框框
		DrawF.DrawSimpleTexture( DailyGiftF.TexMA_login_reward_bg, 140, 10);
		
		// 標題
		DrawF.DrawSimpleTexture( DailyGiftF.TexMA_login_reward_name, 510, 12);
		
		// 退出按鈕
		Vector4  rectB= new Vector4( 140, 10, 0,0);
		// rectB x and y keep the panel origin (140, 10) used for the day cells, while z and w hold
		// the close button position (1109, 34).
		rectB.z= 1109;
		rectB.w= 34;
		DrawF.DrawSimpleTexture( PubF.Texbox_exit[ 3], (int)rectB.z, (int)rectB.w);
		// The close hit area is rebuilt every frame at the drawn position, so moving the texture
		// moves the button with it.
		ButDailyGiftBack= PubF.ARect( (int)rectB.z, (int)rectB.w, 46, 46);
		
		//*********** VIP每日登入優惠 - 第一天 - 開始 ***********
		Draw_EachDay( (int)rectB.x+16 , (int)rectB.y+60 , 1);
		
		//*********** VIP每日登入優惠 - 第一天 - 結束 ***********
		
		//*********** VIP每日登入優惠 - 第二天 - 開始 ***********
		Draw_EachDay( (int)rectB.x+260 , (int)rectB.y+60 , 2);
		//*********** VIP每日登入優惠 - 第二天 - 結束 ***********
		
		//*********** VIP每日登入優惠 - 第三天 - 開始 ***********
		Draw_EachDay( (int)rectB.x+504 , (int)rectB.y+60 , 3);
		//*********** VIP每日登入優惠 - 第三天 - 結束 ***********
		
		//*********** VIP每日登入優惠 - 第四天 - 開始 ***********
		Draw_EachDay( (int)rectB.x+748 , (int)rectB.y+60 , 4);
		//*********** VIP每日登入優惠 - 第四天 - 結束 ***********
		
		//*********** VIP每日登入優惠 - 第五天 - 開始 ***********
		Draw_EachDay( (int)rectB.x+138 , (int)rectB.y+360 , 5);
		//*********** VIP每日登入優惠 - 第五天 - 結束 ***********
		
		//*********** VIP每日登入優惠 - 第六天 - 開始 ***********
		Draw_EachDay( (int)rectB.x+382 , (int)rectB.y+360 , 6);
		//*********** VIP每日登入優惠 - 第六天 - 結束 ***********
		
		//*********** VIP每日登入優惠 - 第七天 - 開始 ***********
		Draw_EachDay( (int)rectB.x+626 , (int)rectB.y+360 , 7);
		//*********** VIP每日登入優惠 - 第七天 - 結束 ***********
		
		if( !( NetProcessF.gNetProcessStart || MsgBoxF.gShowMsgBox))
		{
		// Input is skipped while a network process or message box is up, so clicks meant for those
		// overlays never reach this panel; MouseUp runs last so its close flag is checked below in
		// the same call.
		MouseMove();
		MouseDown();
		MouseUp();
		}
		if( DailyGiftF.gCloseDailyGift)
		{
            // Once hidden, later Draw_DailyGift calls return before touching the unloaded
            // textures; reopening goes through Start_DailyGift, which reloads them.
            DailyGiftF.gShowDailyGift= false;
			ClearPublicTexture();	
		}
		}

	}
    
	/// <summary>
	/// Splits PubF.gVIPGift[lDay] on "~" into twelve counts in a fixed order and stacks one row for
	/// each positive count; lDay runs 1 to 7, so gVIPGift is indexed up to 7.
	/// </summary>
	public static void Draw_EachDay(int lLeft, int lTop, int lDay)
	{
		int a= 0;
		int b= 0;
		
		// Overwrites the shared PubF.gArr on every call, so after a frame it holds day 7's fields.
		PubF.gArr = PubF.getData2(PubF.gVIPGift[lDay],"~");
		
		a= 0;
		// Field order matters: a advances after each read, so credit is field 0 and horse is field
		// 11.
		int credit = (int)PubF.ArrayNum(PubF.gArr,a); a++;					
		int coin = (int)PubF.ArrayNum(PubF.gArr,a); a++;					
		int remedy = (int)PubF.ArrayNum(PubF.gArr,a); a++;					
		int apple = (int)PubF.ArrayNum(PubF.gArr,a); a++;					
		int vitamin = (int)PubF.ArrayNum(PubF.gArr,a); a++;					
		int ap = (int)PubF.ArrayNum(PubF.gArr,a); a++;					
		int calcium = (int)PubF.ArrayNum(PubF.gArr,a); a++;								
		int electrolyte = (int)PubF.ArrayNum(PubF.gArr,a); a++;								
		int amino_acids = (int)PubF.ArrayNum(PubF.gArr,a); a++;								
		int teaser = (int)PubF.ArrayNum(PubF.gArr,a); a++;								
		int ticket = (int)PubF.ArrayNum(PubF.gArr,a); a++;								
		int horse = (int)PubF.ArrayNum(PubF.gArr,a); a++;								
		
		// 天數
		DrawF.DrawText( TxtF.DailyBonus_Day[ lDay], lLeft, lTop+282, 235, 50, new Vector3( 1, 1, 0), Color.white, PubF.gDefaultColor, 4);
		// Rows start 80 below the cell top and each shown reward adds 80; with only credit and
		// ticket positive, credit draws at lTop+80 and ticket at lTop+160.
		b= 80;
		if( credit> 0)
		{
			DrawF.DrawSimpleTexture( TexMA_login_reward_coin, lLeft+20 , lTop+b, 70, 70);							
			DrawF.DrawText( TxtF.User_Credits, lLeft+95, lTop+b, 120, 40, new Vector3( 0.8f, 0.8f, 0), Color.white, PubF.gDefaultColor, 3);
			PubF.DrawNumber( "x "+ PubF.CStr( credit), lLeft+100, lTop+b+30, 120, 40, 3, Color.yellow);
			b+= 80;
		}
		if( coin> 0)
		{
			DrawF.DrawSimpleTexture( TexMA_login_reward_diamond, lLeft+20 , lTop+b, 70, 70);						
			DrawF.DrawText( TxtF.User_Coin, lLeft+95, lTop+b, 120, 40, new Vector3( 0.8f, 0.8f, 0), Color.white, PubF.gDefaultColor, 3);
			PubF.DrawNumber( "x "+ PubF.CStr( coin), lLeft+100, lTop+b+30, 120, 40, 3, Color.yellow);
			b+= 80;
		}
		if( remedy> 0)
		{
			DrawF.DrawSimpleTexture( TexMA_login_reward_ganoderma, lLeft+20 , lTop+b, 70, 70);	
			DrawF.DrawText( TxtF.TrainingNew_Eat[ 3] , lLeft+95, lTop+b, 120, 40, new Vector3( 0.8f, 0.8f, 0), Color.white, PubF.gDefaultColor, 3);
			PubF.DrawNumber( "x "+ PubF.CStr( remedy), lLeft+100, lTop+b+30, 120, 40, 3, Color.yellow);
			b+= 80;
		}
		if( apple> 0)
		{
			DrawF.DrawSimpleTexture( TexMA_login_reward_apple_vinegar, lLeft+20 , lTop+b, 70, 70);								
			DrawF.DrawText( TxtF.TrainingNew_Eat[ 4], lLeft+95, lTop+b, 120, 40, new Vector3( 0.8f, 0.8f, 0), Color.white, PubF.gDefaultColor, 3);
			PubF.DrawNumber( "x "+ PubF.CStr( apple), lLeft+100, lTop+b+30, 120, 40, 3, Color.yellow); 
			b+= 80;
		}
		if( vitamin> 0)
		{
			DrawF.DrawSimpleTexture( TexMA_login_reward_vitamin, lLeft+20 , lTop+b, 70, 70);								
			DrawF.DrawText( TxtF.TrainingNew_Eat[ 5], lLeft+95, lTop+b, 120, 40, new Vector3( 0.8f, 0.8f, 0), Color.white, PubF.gDefaultColor, 3);
			PubF.DrawNumber( "x "+ PubF.CStr( vitamin), lLeft+100, lTop+b+30, 120, 40, 3, Color.yellow);
			b+= 80;
		}
		if( ap> 0)
		{
			DrawF.DrawSimpleTexture( TexMA_login_reward_recover_cure, lLeft+20 , lTop+b, 70, 70);	
			DrawF.DrawText( TxtF.RecoverAP_Name , lLeft+95, lTop+b, 120, 40, new Vector3( 0.8f, 0.8f, 0), Color.white, PubF.gDefaultColor, 3);
			PubF.DrawNumber( "x "+ PubF.CStr( ap), lLeft+100, lTop+b+30, 120, 40, 3, Color.yellow);
			b+= 80;
		}
		if( calcium> 0)
		{
			DrawF.DrawSimpleTexture( TexMA_login_reward_calcium, lLeft+20 , lTop+b, 70, 70);		
			DrawF.DrawText( TxtF.Horse_Item[ 1] , lLeft+95, lTop+b, 120, 40, new Vector3( 0.8f, 0.8f, 0), Color.white, PubF.gDefaultColor, 3);
			PubF.DrawNumber( "x "+ PubF.CStr( calcium), lLeft+100, lTop+b+30, 120, 40, 3, Color.yellow);
			b+= 80;
		}
		if( electrolyte> 0)
		{
			DrawF.DrawSimpleTexture( TexMA_login_reward_electrolyte, lLeft+20 , lTop+b, 70, 70);			
			DrawF.DrawText( TxtF.Horse_Item[ 2], lLeft+95, lTop+b, 120, 40, new Vector3( 0.8f, 0.8f, 0), Color.white, PubF.gDefaultColor, 3);
			PubF.DrawNumber( "x "+ PubF.CStr( electrolyte), lLeft+100, lTop+b+30, 120, 40, 3, Color.yellow);
			b+= 80;
		}
		if( amino_acids> 0)
		{
			DrawF.DrawSimpleTexture( TexMA_login_reward_amino_acid, lLeft+20 , lTop+b, 70, 70);			
			DrawF.DrawText( TxtF.Horse_Item[ 3], lLeft+95, lTop+b, 120, 40, new Vector3( 0.8f, 0.8f, 0), Color.white, PubF.gDefaultColor, 3);
			PubF.DrawNumber( "x "+ PubF.CStr( amino_acids), lLeft+100, lTop+b+30, 120, 40, 3, Color.yellow);
			b+= 80;
		}
		if( teaser> 0)
		{
			DrawF.DrawSimpleTexture( TexMA_login_reward_teaser, lLeft+20 , lTop+b, 70, 70);			
			DrawF.DrawText( TxtF.Horse_Item[ 4], lLeft+95, lTop+b, 120, 40, new Vector3( 0.8f, 0.8f, 0), Color.white, PubF.gDefaultColor, 3);
			PubF.DrawNumber( "x "+ PubF.CStr( teaser), lLeft+100, lTop+b+30, 120, 40, 3, Color.yellow);
			b+= 80;
		}
		if( ticket> 0)
		{
			DrawF.DrawSimpleTexture( TexMA_login_reward_rider_ticket, lLeft+20 , lTop+b, 70, 70);			
			DrawF.DrawText( TxtF.User_JockeyCoupon, lLeft+95, lTop+b, 120, 40, new Vector3( 0.8f, 0.8f, 0), Color.white, PubF.gDefaultColor, 3);
			PubF.DrawNumber( "x "+ PubF.CStr( ticket), lLeft+100, lTop+b+30, 120, 40, 3, Color.yellow);
			b+= 80;
		}
		// The horse row is last and draws no count or b increment; a value of 6 picks the Horse6
		// shop text, and any other positive value picks the Horse5 text.
		if( horse> 0)
		{
			DrawF.DrawSimpleTexture( TexMA_login_reward_horse, lLeft+20 , lTop+b, 70, 70);			
			if( horse== 6)
                DrawF.DrawText( TxtF.Shop_PaymentHorse6Born0, lLeft+95, lTop+b, 120, 70, new Vector3( 0.8f, 0.8f, 0), Color.yellow, PubF.gDefaultColor, 3);
            else
                DrawF.DrawText( TxtF.Shop_PaymentHorse5Born0, lLeft+95, lTop+b, 120, 70, new Vector3( 0.8f, 0.8f, 0), Color.yellow, PubF.gDefaultColor, 3);
		}

		// 已拿過的章章
		if( PubF.gUserLoginGift >= lDay)
		{
			// Every day up to PubF.gUserLoginGift gets a stamp, so a value of 3 stamps days 1 to
			// 3; only day 3 uses the overload with PubF.gTimeElapsed when gDailyGift_GetGift is
			// set.
			if( gDailyGift_GetGift && PubF.gUserLoginGift== lDay)  // 剛拿
				DrawF.DrawSimpleTexture( TexSH_get_stamp, lLeft+110 , lTop+150+20, 120, 100, false, PubF.gTimeElapsed, 1);
			else  // 已拿
				DrawF.DrawSimpleTexture( TexSH_get_stamp, lLeft+110 , lTop+150+20, 120, 100);	
		}

	}
    
    
    /* ---------------------------------------------------------------------- */
    ///	MouseUp
    /// ---------------------------------------------------------------------
	
	public static void MouseUp()
	{
		// Checks tabs, then the VIP link button, then close, then the ripple area; isPress stops
		// the chain at the first hit.
		int i= 0;
			
		if( DailyGiftF.gShowDailyGift== true)
		{
			lPressPos= ControlF.MouseUpEvent();
			// Cleared here so the hit checks below can claim this release.
			isPress= false;
					
			// 點選畫面	
			if( DailyGiftF.gDailyGift_GetGift== false && DailyGiftF.isPress== false)
			{
				for( i= 0; i < ButVIP.Length; i++)
				if( ControlF.isMouseUp( ButVIP[i], lPressPos.x, lPressPos.y) )
				{
					// Stores the zero-based loop index, the same range PubF.gUserVIP seeds it
					// with.
					DailyGiftF.gDailyGift_SelectVIP= i;
					SoundF.SoundPlay( 0, SoundF.AudSelect, SoundF.gSoundVolume, false); 
					isPress= true;	
					break;
				}				
			}

			// 購買按鈕
			if( DailyGiftF.isPress== false && ControlF.isMouseUp( ButVIPGift, lPressPos.x, lPressPos.y) )
			{
				// The link is built by concatenating three PubF strings before EtceteraF.ShowWeb
				// opens it.
				EtceteraF.ShowWeb( PubF.gLinkIPAddress + PubF.gLinkHeader + PubF.gVIPLink);
				SoundF.SoundPlay( 0,  SoundF.AudClose, SoundF.gSoundVolume, false);
				isPress= true;
			}			
			
			//退出
			if( DailyGiftF.isPress== false && ControlF.isMouseUp( ButDailyGiftBack, lPressPos.x, lPressPos.y) )
			{
				DailyGiftF.gCloseDailyGift= true;
				SoundF.SoundPlay( 0,  SoundF.AudClose, SoundF.gSoundVolume, false);
				isPress= true;
			}
				
		}
		
			// 测试浮标		
		if( DailyGiftF.isPress== false && ControlF.isMouseUp( PubF.ButWater, lPressPos.x, lPressPos.y) )
		{
			 // The ripple check sits outside the show guard and uses whatever lPressPos holds; a
			 // hit sets interval 250 and places the ripple at the release point.
			 PubF.gWaterInterval= 250;
			 PubF.gWaterLeft= ( int)lPressPos.x;
			 PubF.gWaterTop= ( int)lPressPos.y;
			isPress= true;
		}
		
	}
	
/* ---------------------------------------------------------------------- */
///	MouseDown
/// ---------------------------------------------------------------------

	public static void MouseDown ()
	{
		// Records which controls are under the press point so pressed states can be drawn; it does
		// not trigger actions, which happen only in MouseUp.
		int i= 0;
		
		if( DailyGiftF.gShowDailyGift== true)
		{
			lPressPos= ControlF.MouseDownEvent();
						
			for(i= 0; i < gMDVIP.Length; i++)
			gMDVIP[ i ]= false;
			
			// Each flag comes from a down hit-test of the tab rectangle at the same index.
			for( i= 0; i < gMDVIP.Length; i++)
				gMDVIP[ i ]= ControlF.isMouseDown( ButVIP[ i ], lPressPos.x, lPressPos.y) ;
									
			gMDVIPGift=			ControlF.isMouseDown( ButVIPGift, lPressPos.x, lPressPos.y);
			gMDDailyGiftBack=	ControlF.isMouseDown( ButDailyGiftBack, lPressPos.x, lPressPos.y);
			
		}
				
	}
	
	/* ---------------------------------------------------------------------- */
///	MouseMove
/// ---------------------------------------------------------------------

	public static void MouseMove()
	{
		
		// Acts only when ControlF.gMouseMove is set, and clears it so each move event is read
		// once.
		if( DailyGiftF.gShowDailyGift && ControlF.gMouseMove)
		{
			lPressPos= ControlF.MouseMoveEvent();
		

			ControlF.gMouseMove= false;
		}
	}
	
    /* ---------------------------------------------------------------------- */
	///	LoadPublicTexture 
	/// ---------------------------------------------------------------------
	public static void  LoadPublicTexture()
	{
      	// Each call gets the current field and a resource name, and the cast result replaces the
      	// field.
      	TexSH_get_stamp =( Texture2D )PubF.LoadTextureFromRes( TexSH_get_stamp, "SH_get_stamp");			
      	TexPT_icon_recover_cure =( Texture2D )PubF.LoadTextureFromRes( TexPT_icon_recover_cure, "PT_icon_recover_cure");			
      	TexMA_login_reward_calcium =( Texture2D )PubF.LoadTextureFromRes( TexMA_login_reward_calcium, "MA_login_reward_calcium");			
      	TexMA_login_reward_electrolyte =( Texture2D )PubF.LoadTextureFromRes( TexMA_login_reward_electrolyte, "MA_login_reward_electrolyte");			
      	TexMA_login_reward_amino_acid =( Texture2D )PubF.LoadTextureFromRes( TexMA_login_reward_amino_acid, "MA_login_reward_amino_acid");			
      	TexMA_login_reward_teaser=( Texture2D )PubF.LoadTextureFromRes( TexMA_login_reward_teaser, "MA_login_reward_teaser");			
		TexMA_login_reward_bg =( Texture2D )PubF.LoadTextureFromRes( TexMA_login_reward_bg, "MA_login_reward_bg");	
		// The title texture name carries PubF.gLangStr as a suffix, so each language loads its own
		// title image.
		TexMA_login_reward_name				= (Texture2D )PubF.LoadTextureFromRes( TexMA_login_reward_name, "MA_login_reward_name"+ PubF.gLangStr);	
		TexMA_login_reward_vitamin			= (Texture2D )PubF.LoadTextureFromRes( TexMA_login_reward_vitamin, "MA_login_reward_vitamin");		
		TexMA_login_reward_apple_vinegar	= (Texture2D )PubF.LoadTextureFromRes( TexMA_login_reward_apple_vinegar, "MA_login_reward_apple_vinegar");		
		TexMA_login_reward_coin				= (Texture2D )PubF.LoadTextureFromRes( TexMA_login_reward_coin, "MA_login_reward_coin");		
		TexMA_login_reward_diamond			= (Texture2D )PubF.LoadTextureFromRes( TexMA_login_reward_diamond, "MA_login_reward_diamond");		
		TexMA_login_reward_ganoderma		= (Texture2D )PubF.LoadTextureFromRes( TexMA_login_reward_ganoderma, "MA_login_reward_ganoderma");		
		TexMA_login_reward_horse			= (Texture2D )PubF.LoadTextureFromRes( TexMA_login_reward_horse, "MA_login_reward_horse");		
		TexMA_login_reward_recover_cure		= (Texture2D )PubF.LoadTextureFromRes( TexMA_login_reward_recover_cure, "MA_login_reward_recover_cure");		
		TexMA_login_reward_rider_ticket		= (Texture2D )PubF.LoadTextureFromRes( TexMA_login_reward_rider_ticket, "MA_login_reward_rider_ticket");
	}

	/* ---------------------------------------------------------------------- */
	///	ClearPublicTexture 
	/// ---------------------------------------------------------------------
	public static void  ClearPublicTexture()
	{
		// Unloads through Resources.UnloadAsset and then nulls the fields, so Draw_DailyGift has
		// to stop drawing before this runs, as it does.
		Debug.Log("DailyGiftF.ClearPublicTexture") ;
        
		// 本頁均用
		Resources.UnloadAsset( TexSH_get_stamp);
		Resources.UnloadAsset( TexPT_icon_recover_cure);
		Resources.UnloadAsset( TexMA_login_reward_calcium);
		Resources.UnloadAsset( TexMA_login_reward_electrolyte);
		Resources.UnloadAsset( TexMA_login_reward_amino_acid);
		Resources.UnloadAsset( TexMA_login_reward_teaser);
		Resources.UnloadAsset( TexMA_login_reward_bg);
		Resources.UnloadAsset( TexMA_login_reward_name);


      	// Nulling after unloading leaves no field pointing at an unloaded asset.
      	TexSH_get_stamp=null;			
      	TexPT_icon_recover_cure=null;			
      	TexMA_login_reward_calcium=null;			
      	TexMA_login_reward_electrolyte=null;			
      	TexMA_login_reward_amino_acid= null;			
      	TexMA_login_reward_teaser= null;			
      	TexMA_login_reward_bg= null;			
      	TexMA_login_reward_name				= null; 


	}
	
	/* ---------------------------------------------------------------------- */
	///	CalPayPer 計算充值金额 函數  
	/// ---------------------------------------------------------------------
	public static float CalPayPer()
	{
		// Returns the percent of the way from the current VIP threshold to the next; with gUserVIP
		// 2 and pay 59.99 it computes (59.99-19.99)/(99-19.99)*100 ≈ 50.63 after PubF.Round with
		// 2.
		float result = 0;

		// Index n is the threshold for VIP level n, so the table has seven entries for levels 0 to
		// 6.
		float[] lVIPLimit = new float[]{ 0, 0.99f, 19.99f, 99, 999, 1999, 2999};  // VIP資金上限
		
		// At VIP 6 or above there is no next threshold, and the result stays 0.
		if( PubF.gUserVIP < lVIPLimit.Length - 1 ) // 尚未達到VIP6
		{
			// Zero or negative pay also returns 0 without computing.
			if( PubF.gUserPayAmount > 0 ) // 充值金額大於0
			{
				if( lVIPLimit[ PubF.gUserVIP + 1] > 0)
                {
					// !(result >= 0) catches both negative values and NaN and turns them into 0,
					// and anything above 100 is capped at 100.
					result= PubF.Round( ( PubF.gUserPayAmount - lVIPLimit[ PubF.gUserVIP]) / ( lVIPLimit[ PubF.gUserVIP + 1] - lVIPLimit[ PubF.gUserVIP] ) * 100, 2 ); 
					if( !( result >= 0)) 
						result= 0;
					else if( result > 100) 
						result= 100;
				}
			}
		}
		
		return result;
	}


}
