/*
 * Draws the main screens with Unity's immediate-mode GUI and turns pointer input into screen
 * changes and network requests. Each frame, Update records the frame time in milliseconds,
 * advances animation and any training, and runs pending network work. Each OnGUI pass draws the
 * screen numbered by gMainScreen, then any overlays; when no overlay or request is active it runs
 * MouseMove, MouseDown and MouseUp, in that order. The draw methods store each button's hit rect
 * in a But field, which the mouse handlers read. The handlers set the lMD pressed flags drawn on
 * the next pass, switch gMainScreen, or set NetProcessF.gNetProcessStart and gConnectType so that
 * Update's Net_Process sends a request.
 */
using UnityEngine;

#pragma warning disable 219 // variable assigned but not used.
#pragma warning disable 414 // private field assigned but its value never used.

[System.Serializable]
public partial class MainScrF : MonoBehaviour {

	/// <summary>
	/// Hit rects of the main button bar, rewritten by Draw_ButtonBar on every screen-1 pass. Until
	/// the first draw they hold the all-zero default Rect.
	/// </summary>
	public Rect ButStable, ButRun, ButBuyHorse, ButCup, ButShop , ButChat , ButNews;
	public Rect ButNews_News , ButNews_Events , ButNews_Mail , ButNews_Gift , ButNews_User , ButNews_Friend , ButNews_Group , ButNews_Bag, ButNews_Setting , ButNews_LoginGift , ButNews_Close ;
	public Rect ButEvents1, ButEvents2, ButEvents3, ButEventsClose;
	/// <summary>
	/// Draw_Events resets every entry each pass, then writes indices 1, 2, 4 and 5 for the banners
	/// it shows. The array therefore needs at least six entries.
	/// </summary>
	public Rect[] ButEvents1_Arr;
	public Rect ButSendPublicMsg, ButSelectRaceType, ButWorldRace, ButChampionRace, ButRegisterWorldRaceConfirm, ButRegisterWorldRaceClose;
	/// <summary>
	/// Pressed-look flags passed to the draw calls. MouseDown recomputes the flags for the current
	/// screen on each pass while input is free.
	/// </summary>
	public bool lMDStable, lMDRun, lMDBuyHorse, lMDCup, lMDShop, lMDChat, lMDNews , lMDNews_News , lMDNews_Events , lMDNews_Mail , lMDNews_Gift , lMDNews_User , lMDNews_Friend, lMDNews_Group, lMDNews_Bag , lMDNews_LoginGift , lMDNews_Setting ;
	public bool lMDSendPublicMsg, lMDEvents1, lMDEvents2, lMDEvents3 ;
	public bool[] lMDEvents1_Arr ;
	public bool lMDFirstBuyHorseBuy, lMDSecondBuyItemBuy , lMDWorldRace, lMDChampionRace , lMDRegisterWorldRaceConfirm;
	public Texture2D TexMA_btn_palyer_data, TexMA_btn_room, TexMA_btn_race, TexRH_btn_buy_horse, TexMA_btn_cup, TexMA_btn_notice , TexMA_btn_in_app , TexMA_btn_friend , TexPT_btn_organization , TexUG_btn_chat_room , TexPT_btn_item_list_pack , TexMA_btn_gift , TexMA_btn_mail , TexSH_btn_gift_login , TexMA_btn_setting , TexMA_btn_list , TexMA_btn_event;
	public Texture2D TexMA_btn_first_time_purchase_box, TexMA_btn_first_time_purchase_btn, TexMA_btn_first_time_item_pack_box , TexLC_btn_first_time_item_pack_box , TexLC_btn_first_time_purchase_box_type ;
	public Texture2D TexMA_notice_bar_1, TexMA_notice_bar_2, TexMA_notice_bar_3, TexMA_notice_bar_loudspeaker ;
	public Texture2D TexMA_btn_champion, TexMA_btn_world_game, TexMA_btn_world_game_dark ;
	public Texture2D[] Texevent_banner;
	/// <summary>
	/// Scroll state of the events list. Draw_Events sets the content height, and MouseMove clamps
	/// drags to it through ScrollWithin.
	/// </summary>
	public Vector2 lEventScrollPos ;
	public Rect lEventScrollArea, lEventScrollDispArea;
	/// <summary>
	/// The held pointer as last seen ((-1,-1) while up), and whether it has scrolled a list since
	/// its press.
	/// </summary>
	public Vector2 lMovePos = new Vector2( -1, -1 );
	/// <summary>
	/// Set only by MouseMove and cleared only by MouseUp, which swallows the release it marks.
	/// </summary>
	public bool lDragged;

	/// <summary>
	/// Chosen when ButRun opens screen 4: true only when PubF.gHORID has more than one entry. It
	/// decides whether the world race button is live or drawn dark.
	/// </summary>
	public bool lRegisterButtonOn ;
	/// <summary>
	/// Horizontal offset of the ticker text. Draw_PubMsg lowers it by gTimeElapsed/20 each pass, so
	/// the run from 400 to -600 (1000 units) takes about 20000 ms, roughly 20 seconds per message.
	/// </summary>
	public float lPubMsgLeft;
	public Vector2 lMsgPos;
	public Rect lMsgScrollArea, lMsgScrollDispArea;
	/// <summary>
	/// Index of the message now scrolling, shared by PubF.gMsgText and PubF.gMsgUSRName.
	/// </summary>
	public int lMsgCount;

	/// <summary>
	/// Uses only lBox.x and lBox.y; the bar and text sit 30 units above that corner and are 330
	/// wide.
	/// </summary>
	public virtual void Draw_ItemName( Vector4 lBox, string lItemName) {
		
		// GUI.color is global GUI state, so the 0.2 alpha that dims the bar is set back to white
		// before the text draws. Later draws stay opaque.
		GUI.color = new Color( 1, 1, 1, 0.2F );
		// 兩格道具才有的名稱
		DrawF.DrawSimpleTexture( PubF.Texbox_title_bar_b[6], (int)(lBox.x + 5), (int)(lBox.y - 30), 330, 30 ); 
		GUI.color = Color.white;
		DrawF.DrawText( lItemName, (int)(lBox.x + 5), (int)(lBox.y - 30), 330, 30, new Vector3( 0.85F, 0.85F, 0 ), Color.white, GUI.color, 4 ) ; 
	}


	/// <summary>
	/// Draws one line of a change result: a label cell, the new value's ability texture 100 units
	/// to its right, and an arrow between old and new values at +80.
	/// </summary>
	public virtual void Draw_ChangeItemResult(int lRow, string lDesc , int lOldValue , int lNewValue , int lDisplayFlag ) {
		
		int lLeft = 0, lTop = 0 ; 
		// There are only four result slots, laid out as a 2x2 grid (left 472/635, top 501/538). A
		// row above 4 draws nothing.
		if ( lRow <= 4 ) {
			// A row of zero or below passes the check but matches no branch, so it draws at (0,0).
			if ( lRow == 1 ) {  lLeft = 472;	 lTop = 501 ; } 
			else if ( lRow == 2 ) { lLeft = 472 ; lTop = 538 ; } 
			else if ( lRow == 3 ) { lLeft = 635 ; lTop = 501 ; } 
			else if ( lRow == 4 ) { lLeft = 635 ; lTop = 538 ; }		
			
			GUI.color = new Color( 1, 1, 1, 0.2F ) ; // 底色變淡一點
			DrawF.DrawSimpleTexture( PubF.Texbox_title_bar_b[6], lLeft, lTop, 100, 30 ); 
			GUI.color = Color.white;
			DrawF.DrawText( lDesc, lLeft , lTop , 100 , 30 , new Vector3( 0.85F , 0.85F , 0 ) , Color.white , GUI.color , 4 ) ; 
			
			DrawF.DrawSimpleTexture( PubF.getAbilityTex(lNewValue, lDisplayFlag) , lLeft + 100 , lTop , 50 , 30 ) ;
			DrawArrowTex( lLeft + 80 , lTop - 1 , lOldValue , lNewValue , false ) ;
		}
	}	

	public virtual void Draw_PubMsg() {
		
		// The three bar pieces and the loudspeaker button are drawn whether or not any message is
		// queued.
		DrawF.DrawSimpleTexture( TexMA_notice_bar_1, 168 , 50 );
		DrawF.DrawSimpleTexture( TexMA_notice_bar_2, 358 , 50 );
		DrawF.DrawSimpleTexture( TexMA_notice_bar_3, 458 , 50 );
		
		// Nothing scrolls on an empty list, so lMsgCount is never used to index an empty list
		// here.
		if ( PubF.gMsgText.length > 0 ) {
			// gTimeElapsed is in milliseconds. At a 16 ms frame the text moves 0.8 units left.
			lPubMsgLeft -= (PubF.gTimeElapsed / 20 ) ;
			// Once the text is past -600 it restarts at the right (400) with the next message.
			if ( lPubMsgLeft < -600 ) {
				lPubMsgLeft = 400;
				lMsgCount++;
				// The list is trimmed only after the last message has shown, so it can grow past
				// ten between wraps. With 13 messages, three are removed from the front of both
				// lists in step, keeping names and texts paired, and index 0 then points at the
				// oldest of the ten kept.
				if (lMsgCount >= PubF.gMsgText.length ) {
					lMsgCount = 0;
					if ( PubF.gMsgText.length > 10 ) {
						int lRemoveCount = PubF.gMsgText.length - 10;
						for( int i = 1;  i <= lRemoveCount ; i++ ) {
							PubF.gMsgText.RemoveAt(0);
							PubF.gMsgUSRName.RemoveAt(0);
						}		
					}
				}
			}
			
			// 不然畫不出來
			GUI.matrix = Matrix4x4.Scale(new Vector3( PubF.ALeft(1), PubF.ATop(1), 1));
			// The scale matrix set just above lets the scroll view rects be given in design
			// coordinates. It is reset to identity after EndScrollView so later draws are not
			// scaled.
			lMsgPos = GUI.BeginScrollView( lMsgScrollDispArea , lMsgPos , lMsgScrollArea, GUIStyle.none , GUIStyle.none ) ;

			// A message with a non-empty user name is shown as "name : text"; otherwise the text
			// is shown alone.
			if ( !string.Empty.Equals( PubF.gMsgUSRName[ lMsgCount ] ) ) DrawF.DrawTextScroll( PubF.gMsgUSRName[ lMsgCount ] + " : " + PubF.gMsgText[ lMsgCount ] , (int) ( PubF.Int( lPubMsgLeft )  ), 0 , 3000 , 60 , 1 , 22 , Color.yellow, GUI.color , 3 , false) ;
			else DrawF.DrawTextScroll( (string)PubF.gMsgText[ lMsgCount ] , (int) ( PubF.Int( lPubMsgLeft ) ), 0 , 3000 , 60 , 1 , 22  , Color.yellow, GUI.color , 3 , false ) ; 
 			GUI.EndScrollView();
			
			// The loudspeaker button below is drawn after the reset, in unscaled coordinates, and
			// its return value becomes ButSendPublicMsg.
			GUI.matrix =  Matrix4x4.identity;
		}
		// 廣播按鈕
		ButSendPublicMsg = DrawF.DrawButtonDown( TexMA_notice_bar_loudspeaker, 158 , 50 , lMDSendPublicMsg);
	}

	/// <summary>
	/// Draw_NewBox returns the box origin in x,y and the position of its 46x46 close button in z,w.
	/// The same pattern is used by the other boxed screens here.
	/// </summary>
	public virtual void Draw_SelectRaceType() {

		DrawF.Draw_Dark_BG();
		Vector4 myV = DrawF.Draw_NewBox( 2, 602, 318 , true );
		
		ButSelectRaceType = PubF.ARect( (int)myV.z , (int)myV.w , 46 , 46);
		// When the button is off, only a dark texture is drawn, and ButWorldRace keeps whatever
		// rect it last held.
		if ( lRegisterButtonOn ) ButWorldRace = DrawF.DrawButtonDown( TexMA_btn_world_game, (int)myV.x + 50, (int)myV.y + 50, lMDWorldRace , PubF.gNewUser == 24 , PubF.gTimeElapsed ) ;
		else DrawF.DrawSimpleTexture( TexMA_btn_world_game_dark, (int)myV.x + 50, (int)myV.y + 50 );
		ButChampionRace = DrawF.DrawButtonDown( TexMA_btn_champion, (int)myV.x + 350, (int)myV.y + 50, lMDChampionRace ) ;
	}

	
	/// <summary>
	/// Button positions come from the top-left corners of PubF.gLButton1 to gLButton7. Each
	/// returned rect is stored for the mouse handlers.
	/// </summary>
	public virtual void Draw_ButtonBar() {
		ButStable = DrawF.DrawButtonDown( TexMA_btn_room , (int)PubF.gLButton1.xMin ,(int)PubF.gLButton1.yMin  , lMDStable );
		ButRun = DrawF.DrawButtonDown( TexMA_btn_race, (int)PubF.gLButton2.xMin  , (int)PubF.gLButton2.yMin , lMDRun , PubF.gNewUser == 33 , PubF.gTimeElapsed ); // 放二招Tips
		ButBuyHorse = DrawF.DrawButtonDown( TexRH_btn_buy_horse, (int)PubF.gLButton3.xMin , (int)PubF.gLButton3.yMin , lMDBuyHorse ) ;
		// When gNewUser is 41, the cup button is drawn through the longer DrawButtonDown overload
		// with extra arguments 1 and 6.
		if (PubF.gNewUser == 41 ) ButCup = DrawF.DrawButtonDown( TexMA_btn_cup , (int)PubF.gLButton4.xMin , (int)PubF.gLButton4.yMin , lMDCup , false , PubF.gTimeElapsed , 1, 6 ) ;
		else ButCup = DrawF.DrawButtonDown( TexMA_btn_cup ,  (int)PubF.gLButton4.xMin , (int)PubF.gLButton4.yMin , lMDCup) ; // 喪馬盃出現時才放Tips
		ButShop = DrawF.DrawButtonDown( TexMA_btn_in_app , (int)PubF.gLButton5.xMin , (int)PubF.gLButton5.yMin , lMDShop) ;
		ButNews = DrawF.DrawButtonDown( TexMA_btn_list , (int)PubF.gLButton6.xMin , (int)PubF.gLButton6.yMin , lMDNews ) ;
		ButChat = DrawF.DrawButtonDown( TexUG_btn_chat_room , (int)PubF.gLButton7.xMin , (int)PubF.gLButton7.yMin , lMDChat ) ;
	}

	/// <summary>
	/// Lays out eight tiles in the 710x540 box: rows at y+30, +200 and +370, columns at x+30, +200,
	/// +370 and +540. Each tile is a background button whose rect is stored, with an icon drawn 22
	/// units lower using the same pressed flag. Only the background rect is kept for hit tests.
	/// </summary>
	public virtual void Draw_News() {
		// 畫News List ... 
		Vector4 myV = DrawF.Draw_NewBox( 2, 710, 540 , true );

		ButNews_Close = PubF.ARect( (int)myV.z , (int)myV.w , 46 , 46);

		ButNews_News = DrawF.DrawButtonDown( PubF.TexMA_box_list_btn, (int)myV.x + 30, (int)myV.y + 30, lMDNews_News ) ;
		// The icon's returned rect is discarded, so a click counts only through the tile rect
		// stored above.
		DrawF.DrawButtonDown( TexMA_btn_notice, (int)myV.x + 45, (int)myV.y + 30 + 5 + 17, lMDNews_News ) ;

		ButNews_Events = DrawF.DrawButtonDown( PubF.TexMA_box_list_btn , (int)myV.x + 200, (int)myV.y + 30, lMDNews_Events ) ;
		DrawF.DrawButtonDown( TexMA_btn_event, (int)myV.x + 200 + 20 , (int)myV.y + 30 + 5 + 17, lMDNews_Events ) ;

		ButNews_Mail = DrawF.DrawButtonDown( PubF.TexMA_box_list_btn , (int)myV.x + 370 , (int)myV.y + 30, lMDNews_Mail ) ;
		DrawF.DrawButtonDown( TexMA_btn_mail , (int)myV.x + 390 , (int)myV.y + 30 + 5 + 17, lMDNews_Mail ) ;

		ButNews_Gift = DrawF.DrawButtonDown( PubF.TexMA_box_list_btn , (int)myV.x + 540 , (int)myV.y + 30, lMDNews_Gift ) ;
		DrawF.DrawButtonDown( TexMA_btn_gift , (int)myV.x + 560 , (int)myV.y + 30 + 5 + 17, lMDNews_Gift ) ;

		ButNews_User = DrawF.DrawButtonDown( PubF.TexMA_box_list_btn , (int)myV.x + 30 , (int)myV.y + 200, lMDNews_User ) ;
		DrawF.DrawButtonDown( TexMA_btn_palyer_data , (int)myV.x + 50 , (int)myV.y + 200 + 5 + 17, lMDNews_User ) ;

		ButNews_Friend = DrawF.DrawButtonDown( PubF.TexMA_box_list_btn , (int)myV.x + 200 , (int)myV.y + 200, lMDNews_Friend ) ;
		DrawF.DrawButtonDown( TexMA_btn_friend , (int)myV.x + 220 , (int)myV.y + 200 + 5 + 17, lMDNews_Friend ) ;

		ButNews_Group = DrawF.DrawButtonDown( PubF.TexMA_box_list_btn , (int)myV.x + 370 , (int)myV.y + 200, lMDNews_Group ) ;
		DrawF.DrawButtonDown( TexPT_btn_organization , (int)myV.x + 390 , (int)myV.y + 200 + 5 + 17, lMDNews_Group ) ;

		ButNews_Bag = DrawF.DrawButtonDown( PubF.TexMA_box_list_btn , (int)myV.x + 540 , (int)myV.y + 200, lMDNews_Bag ) ;
		DrawF.DrawButtonDown( TexPT_btn_item_list_pack , (int)myV.x + 540 + 20 , (int)myV.y + 200 + 5 + 17, lMDNews_Bag ) ;

		ButNews_LoginGift = DrawF.DrawButtonDown( PubF.TexMA_box_list_btn , (int)myV.x + 30 , (int)myV.y + 370, lMDNews_LoginGift ) ;
		DrawF.DrawButtonDown( TexSH_btn_gift_login , (int)myV.x + 45 , (int)myV.y + 370 + 5 + 17, lMDNews_LoginGift ) ;

		ButNews_Setting = DrawF.DrawButtonDown( PubF.TexMA_box_list_btn , (int)myV.x + 200 , (int)myV.y + 370, lMDNews_Setting ) ;
		DrawF.DrawButtonDown( TexMA_btn_setting , (int)myV.x + 200 + 20 , (int)myV.y + 370 + 5 + 17, lMDNews_Setting ) ;


	}
	
	/// <summary>
	/// Draws three tab buttons, with the tab equal to gSelectEventType shown as selected, and a
	/// scrolling list below them. For tab 1 the list stacks a 120-unit banner for each active
	/// event.
	/// </summary>
	public virtual void Draw_Events() {
		int lTop = 90 ;
		int i=0;
		string lDate = string.Empty ;
		Vector4 myV = DrawF.Draw_NewBox( 2, 740, 600 , true , string.Empty);
		
		ButEventsClose = PubF.ARect( (int)myV.z , (int)myV.w , 46 , 46 );
		
		ButEvents1 = DrawF.Draw_NewButtonDown( 1 , (int)myV.x + 20 , (int)myV.y + 15 , 220 , lMDEvents1 , false , gSelectEventType == 1 ) ;
		DrawF.DrawText( TxtF.News_Events1, (int)myV.x + 20 , (int)myV.y + 15, 220 , 53 , new Vector3( 0.9F, 0.9F, 0 ), Color.black, PubF.gDefaultColor , 4 )  ;
		
		ButEvents2 = DrawF.Draw_NewButtonDown( 3, (int)myV.x + 260 , (int)myV.y + 15 , 220 , lMDEvents2 , false , gSelectEventType == 2) ;
		DrawF.DrawText( TxtF.News_Events2, (int)myV.x + 260 , (int)myV.y + 15, 220 , 53 , new Vector3( 0.9F, 0.9F, 0 ), Color.black , PubF.gDefaultColor, 4 )  ;
		
		ButEvents3 = DrawF.Draw_NewButtonDown( 3, (int)myV.x + 500 , (int)myV.y + 15 , 220 , lMDEvents3 , false , gSelectEventType == 3 ) ;
		DrawF.DrawText( TxtF.News_Events3, (int)myV.x + 500 , (int)myV.y + 15, 220 , 53 , new Vector3( 0.9F, 0.9F, 0 ), Color.black , PubF.gDefaultColor, 4 )  ;
		
		// Every banner hit rect is cleared each pass, so an entry for a banner not shown this pass
		// holds an empty rect.
		i = 0;
		for ( i = 0 ; i < ButEvents1_Arr.Length ; i++ ) {
			ButEvents1_Arr[i] = PubF.ARect (0 , 0 , 0 , 0 ) ;
		}
		
		PubF.DrawLoading( (int)myV.x + 20 , (int)myV.y + 80 , 720 , 400 );			
		
		
		GUI.matrix = Matrix4x4.Scale(new Vector3( PubF.ALeft(1), PubF.ATop(1), 1));
		
		lEventScrollPos = GUI.BeginScrollView( lEventScrollDispArea , lEventScrollPos , lEventScrollArea, false , false ) ;
		
		i = 1;
		
		if ( gSelectEventType == 1 ) {
		
			// Banners start at lTop 90 inside the scroll view. Each stored hit rect is moved to
			// box space (x+20, y+80) and shifted up by the scroll. For example, with lTop 210 and
			// a scroll of 50, its top is myV.y + 240.
			if ( PubF.gBuyHorseEvents > 0 ) {
					DrawF.DrawButtonDown( Texevent_banner[1] , 0 , lTop, lMDEvents1_Arr[1] , true ) ;
					// 結束時間
					DrawF.DrawTextScroll( PubF.TimeStrFromSec( PubF.gBuyHorseEvents_EndDate ) , 360 , lTop + 90 , 330 , 22 , 1 , 20 , Color.yellow , PubF.gDefaultColor , 4 , false ) ; 
					ButEvents1_Arr[1] = PubF.ARect ( (int)(myV.x + 20 ), (int)(myV.y + 80 + lTop -  lEventScrollPos.y ), 700 , 120 ) ;

					lTop += 120 ;
			}
			
			// 區鑽贈送
			if ( PubF.gPaymentHorseEvents > 0 ) {
				// Same layout as the banner above. Its end time comes from
				// ShopF.gPayHorseDisplayEndDate.
				DrawF.DrawButtonDown( Texevent_banner[2] , 0 , lTop, lMDEvents1_Arr[2] , true ) ;
				// 結束時間
				DrawF.DrawTextScroll(  PubF.TimeStrFromSec( ShopF.gPayHorseDisplayEndDate ) , 360 , lTop + 90 , 330 , 22 , 1 , 20 , Color.yellow , PubF.gDefaultColor , 4 , false ) ; 
				ButEvents1_Arr[2] = PubF.ARect ( (int)(myV.x + 20 ), (int)(myV.y + 80 + lTop -  lEventScrollPos.y ), 700 , 120 ) ;

				lTop += 120 ;
			} 
			
			// 雙倍贈送
			if ( PubF.gEVE_DoubleItem > 0 ) {
				DrawF.DrawButtonDown( Texevent_banner[5] , 0 , lTop, lMDEvents1_Arr[4] , true ) ;
				// 結束時間
				DrawF.DrawTextScroll( PubF.TimeStrFromSec( PubF.gEVE_DoubleItem_EndDate ) , 360 , lTop + 90 , 330 , 22 , 1 , 20 , Color.yellow , PubF.gDefaultColor , 4, false ) ; 
				ButEvents1_Arr[4] = PubF.ARect ( (int)(myV.x + 20 ), (int)(myV.y + 80 + lTop -  lEventScrollPos.y ), 700 , 120 ) ;
				lTop += 120 ;
			}

			// Unlike the banners above, which need a positive value, this one shows when
			// gFriendBonus is exactly 0. It draws no end time.
			if ( PubF.gFriendBonus == 0 ) {
				DrawF.DrawButtonDown( Texevent_banner[3] , 0 , lTop, lMDEvents1_Arr[5] , true ) ;
				ButEvents1_Arr[5] = PubF.ARect ( (int)(myV.x + 20 ), (int)(myV.y + 80 + lTop -  lEventScrollPos.y ), 700 , 120 ) ;
				lTop += 120 ;
			} 
		} else {
			// For tabs 2 and 3, takes the first ten characters of today's date string and appends
			// 23:59:59. That time is then moved back by gServerDiffSec seconds; with 3600 it
			// becomes 22:59:59.
			lDate = PubF.Left( PubF.DateToStr( System.DateTime.Now ), 10 ) + " 23:59:59";
			lDate = PubF.DateToStr( PubF.StrToDate( lDate ).AddSeconds( NetProcessF.gServerDiffSec * -1 ) );
		}
		
		GUI.EndScrollView();
		GUI.matrix = Matrix4x4.identity;
		// The content height becomes the final lTop: 90 with no banners, 570 with all four. It is
		// used by the next pass's scroll view and by MouseMove's clamp.
		lEventScrollArea.height = lTop ; 
	}
	
	
	// 無凡爾賽馬數之人 , 區鑽贈送
	public virtual void Draw_FirstBuyHorse() {
		// The buy button is drawn at 510,360 with size 207x81. MouseDown and MouseUp test that
		// same fixed rect, so the two must be changed together.
		DrawF.Draw_Dark_BG() ;
		DrawF.DrawSimpleTexture( TexMA_btn_first_time_purchase_box , 230 , 90 ) ;
		DrawF.DrawSimpleTexture( TexLC_btn_first_time_purchase_box_type , 470, 240 ) ; // 底色外面相框 509x198
		DrawF.DrawButtonDown( TexMA_btn_first_time_purchase_btn , 510 , 360 , lMDFirstBuyHorseBuy ) ;
		DrawF.DrawText( TxtF.Shop_PayNow, 510 , 360 ,  207 , 81, new Vector3( 1, 1, 0 ), Color.black , PubF.gDefaultColor , 4 ) ;
	}
	
	/// <summary>
	/// Same layout and hit rect as Draw_FirstBuyHorse, with the item-pack textures.
	/// </summary>
	public virtual void Draw_SecondBuyItem() {
		DrawF.Draw_Dark_BG() ;
		DrawF.DrawSimpleTexture( TexMA_btn_first_time_item_pack_box , 230 , 90 ) ;
		DrawF.DrawSimpleTexture( TexLC_btn_first_time_item_pack_box , 470, 240 ) ; 
		DrawF.DrawButtonDown( TexMA_btn_first_time_purchase_btn , 510 , 360 , lMDSecondBuyItemBuy ) ;
		DrawF.DrawText( TxtF.Shop_PayNow, 510 , 360 ,  207 , 81, new Vector3( 1, 1, 0 ), Color.black , PubF.gDefaultColor , 4 ) ;
	}

	
	/// <summary>
	/// Every value shown comes from entry 1 of the RaceF.gRAW arrays, converted with
	/// Convert.ToInt32. A value that cannot be converted throws before anything is drawn.
	/// </summary>
	public virtual void Draw_RegisterWorldRace(){
		int lRawNo = 1;
		int lIntField = 0, lClass = 0, lLand = 0, lGround = 0;
		string lDesc = string.Empty;
		int lDistance = 0 ;
		int lWT = 0 ;
		int lRegisterCredits = 0 ;
		int lActionPoint = 0;
		int lFirstCredits = 0 ;
		int lSecondCredits = 0 ;
		string lTxt = string.Empty;
		int lTop = 0;
		
		// default
		lIntField = System.Convert.ToInt32( RaceF.gRAW_Int[ lRawNo ] );
		// Rows step down from myV.y+30 by 70, 55, 55, 55 and 70, so the confirm button sits at
		// myV.y+335 inside the 420-tall box.
		lClass = System.Convert.ToInt32( RaceF.gRAW_Class[ lRawNo ] );
		lLand = System.Convert.ToInt32( RaceF.gRAW_Land[ lRawNo ] );
		lGround = System.Convert.ToInt32( RaceF.gRAW_Ground[ lRawNo ] ) ;
		lDesc = (string)RaceF.gRAW_Racecourse[ lRawNo ];
		lDistance = System.Convert.ToInt32( RaceF.gRAW_Distance[ lRawNo ] );
		lWT = System.Convert.ToInt32( RaceF.gRAW_WT[ lRawNo ] );
		lRegisterCredits = System.Convert.ToInt32( RaceF.gRAW_RegisterCredits[ lRawNo ] ) ;
		lActionPoint = System.Convert.ToInt32( RaceF.gRAW_ActionPoint[ lRawNo ] ) ;
		lFirstCredits = System.Convert.ToInt32( RaceF.gRAW_FirstCredits[ lRawNo ] ) ;
		lSecondCredits = System.Convert.ToInt32( RaceF.gRAW_SecondCredits[ lRawNo ] ) ;
		lTxt = (string)RaceF.gRAW_Desc[ lRawNo ];
		
		Vector4 myV = DrawF.Draw_NewBox( 2, 600, 420 , true );
		
		ButRegisterWorldRaceClose = PubF.ARect( (int)myV.z , (int)myV.w , 46 , 46);
		lTop = (int)(myV.y + 30) ;
		
		// 標題 
		DrawF.Draw_NewBar( 3, (int)myV.x + 30 , lTop, 540, 46, "", 4, false );
		DrawF.DrawText( lTxt, (int)myV.x + 30, lTop , 540 , 46 , new Vector3( 1, 1, 0 ), Color.white , PubF.gDefaultColor , 4 ) ;
		
		// lIntField equal to 1 takes precedence. Otherwise class 8, 7 or 6 picks the GI, GII or
		// GIII icon, and any other class draws no icon.
		if ( lIntField == 1 ) DrawF.DrawSimpleTexture( PubF.TexPT_icon_GIint, (int)myV.x + 30 , lTop , 60 , 46 );
		else if ( lClass == 8 ) DrawF.DrawSimpleTexture( PubF.TexPT_icon_GI, (int)myV.x + 30 , lTop , 60 , 46 );
		else if ( lClass == 7 ) DrawF.DrawSimpleTexture( PubF.TexPT_icon_GII, (int)myV.x + 30 , lTop , 60 , 46 );
		else if ( lClass == 6 ) DrawF.DrawSimpleTexture( PubF.TexPT_icon_GIII, (int)myV.x + 30 , lTop , 60 , 46 );
		lTop += 70;
		
		// 距離
		PubF.Draw_New_HeaderDetail( 2 , (int)(myV.x + 30), lTop , 100 , 150 ) ;
		// A ground value of 1 picks Texbox_detail_7; any other value picks Texbox_detail_8. The
		// same choice is repeated for the land cell.
		if ( lGround == 1 )  DrawF.DrawSimpleTexture( PubF.Texbox_detail_7, (int)(myV.x + 130), lTop , 150 , 46 );
		else DrawF.DrawSimpleTexture( PubF.Texbox_detail_8, (int)(myV.x + 130), lTop , 150 , 46 ); // 紅底
		DrawF.DrawText( TxtF.Race_Distance, (int)(myV.x + 30 ), lTop , 100 , 46 , new Vector3( 0.9F, 0.9F, 0 ), Color.white , PubF.gDefaultColor , 4 ) ;
		DrawF.DrawText( PubF.CStr( lDistance ) + TxtF.Horse_Meter , (int)(myV.x + 140 ), lTop , 150 , 46 , new Vector3( 0.9F, 0.9F, 0 ), Color.white , PubF.gDefaultColor , 3 ) ;
		
		
		// 場地
		PubF.Draw_New_HeaderDetail( 2 , (int)(myV.x + 310), lTop , 100 , 150 ) ;
		if ( lGround == 1 )  DrawF.DrawSimpleTexture( PubF.Texbox_detail_7, (int)(myV.x + 410), lTop , 150 , 46 );
		else DrawF.DrawSimpleTexture( PubF.Texbox_detail_8, (int)(myV.x + 410), lTop , 150 , 46 ); // 紅底				
		DrawF.DrawText( TxtF.Race_Land , (int)(myV.x + 310 ), lTop , 100 , 46 , new Vector3( 0.9F, 0.9F, 0 ), Color.white , PubF.gDefaultColor , 4 ) ;
		DrawF.DrawText( lDesc, (int)(myV.x + 420 ), lTop , 150 , 46 , new Vector3( 0.9F, 0.9F, 0 ), Color.white , PubF.gDefaultColor , 3 ) ;
		lTop += 55;
		
		
		// 報名費 
		PubF.Draw_New_HeaderDetail( 2 , (int)(myV.x + 30), lTop , 100 , 150 ) ;
		DrawF.DrawText( TxtF.Race_RegisterFee, (int)(myV.x + 30 ), lTop , 100 , 46 , new Vector3( 0.9F, 0.9F, 0 ), Color.white , PubF.gDefaultColor , 4 ) ;
		DrawF.DrawSimpleTexture( PubF.TexPT_Credits_icon , (int)(myV.x + 140), lTop + 7 );
		PubF.DrawNumber( PubF.CStr( lRegisterCredits ), (int)(myV.x + 180), lTop , 150 , 46 ,  3 , Color.yellow ) ;
		
		// 體力 
		PubF.Draw_New_HeaderDetail( 2 , (int)(myV.x + 310), lTop , 100 , 150 ) ;
		DrawF.DrawText( TxtF.RaceList_ActionPoint, (int)(myV.x + 310 ), lTop , 100 , 46 , new Vector3( 0.9F, 0.9F, 0 ), Color.white , PubF.gDefaultColor , 4 ) ;
		DrawF.DrawSimpleTexture( PubF.TexPT_ActionPoint_icon , (int)(myV.x + 420), lTop + 7 );
		PubF.DrawNumber( PubF.CStr( lActionPoint ), (int)(myV.x + 460), lTop , 150 , 46 ,  3 , Color.yellow ) ;
		lTop += 55;
		
		// 冠軍獎金
		PubF.Draw_New_HeaderDetail( 2 , (int)(myV.x + 30), lTop , 100 , 150 ) ;
		DrawF.DrawText( TxtF.RaceList_WinPrize, (int)(myV.x + 30 ), lTop , 100 , 46 , new Vector3( 0.9F, 0.9F, 0 ), Color.white , PubF.gDefaultColor , 4 ) ;
		DrawF.DrawSimpleTexture( PubF.TexPT_Credits_icon , (int)(myV.x + 140), lTop + 7 );
		PubF.DrawNumber( PubF.CStr( lFirstCredits ), (int)(myV.x + 180), lTop , 150 , 46 ,  3 , Color.yellow ) ;
		
		// 亞軍獎，給人類玩家看的
		PubF.Draw_New_HeaderDetail( 2 , (int)(myV.x + 310), lTop , 100 , 150 ) ;
		DrawF.DrawText( TxtF.RaceList_SecondPrize, (int)(myV.x + 310 ), lTop , 100 , 46 , new Vector3( 0.9F, 0.9F, 0 ), Color.white , PubF.gDefaultColor , 4 ) ;
		DrawF.DrawSimpleTexture( PubF.TexPT_Credits_icon , (int)(myV.x + 420), lTop + 7 );
		PubF.DrawNumber( PubF.CStr( lSecondCredits ), (int)(myV.x + 460), lTop , 150 , 46 ,  3 , Color.yellow ) ;
		lTop += 55;
		
		// 體重 
		PubF.Draw_New_HeaderDetail( 2 , (int)(myV.x + 30), lTop , 100 , 430 ) ;
		DrawF.DrawText( TxtF.Race_WT, (int)(myV.x + 30 ), lTop , 100 , 46 , new Vector3( 0.9F, 0.9F, 0 ), Color.white , PubF.gDefaultColor , 4 ) ;
		// A weight of 126 shows the Race_WT text in the value cell. Otherwise a computed horse
		// weight is shown only when a horse exists, and the cell is left blank without one.
		if ( lWT == 126 ) DrawF.DrawText( TxtF.Race_WT, (int)(myV.x + 140), lTop , 430 , 46 , new Vector3( 0.9F, 0.9F, 0) , Color.black , PubF.gDefaultColor, 3) ; 
		else {
			// 有馬在身上 
			if ( PubF.gHORID.length > 1 ) {
				// The weight is computed for gSelectHorseNo from the race weight and class.
				int lHorseWT = RaceF.CalHorseWT( gSelectHorseNo, lWT, lClass ) ;
				DrawF.DrawText( TxtF.RaceList_NormalWT + " - " + TxtF.RaceList_HorseWT1 + " " + PubF.CStr( lHorseWT ) + " " + TxtF.RaceList_HorseWT2, (int)(myV.x + 140), lTop, 430 , 46 , new Vector3( 0.9F, 0.9F, 0 ), Color.black , PubF.gDefaultColor, 3 );
			} 
		}
		// The confirm button is drawn with style 11 and is passed the registration credits.
		// MouseUp calls PrepareRegisterWorldRace when it is released.
		lTop += 70;
		
		// 報名 OK 
		ButRegisterWorldRaceConfirm = DrawF.Draw_NewButtonDown( 11, (int)(myV.x + 225) , lTop, 150, lRegisterCredits , lMDRegisterWorldRaceConfirm, PubF.gNewUser == 25 , PubF.gTimeElapsed );		
	}


	/// <summary>
	/// Called by the engine each frame: the frame time, the stable animation, a running training
	/// and the pending network request.
	/// </summary>
	public virtual void Update() {
		// Time.deltaTime is in seconds, so 0.016 becomes 16 ms. The ticker and button animations
		// read this value.
		PubF.gTimeElapsed = Time.deltaTime * 1000;
		RandomHorseAnimation();
		if ( lTrainingProcess ) {
			TrainingRun( 0, gSelectTrainingNo );
			Training_SetCamera();
		}
		NetProcessF.Net_Process();
	}

	/// <summary>
	/// Draws the screen that gMainScreen names, then the daily gift and the message box over it.
	/// The screen's own clicks are handled only while neither of those nor a request is up.
	/// </summary>
	public virtual void OnGUI() {
		// Screen 1 also shows a text field at 201,95 bound to gMsgSend, limited to 60 characters.
		if ( gMainScreen == 1 ) {
			Draw_ButtonBar();
			Draw_PubMsg();
			gMsgSend = GUI.TextField( PubF.ARect( 201, 95, 400, 40 ), gMsgSend, 60 );
		}
		else if ( gMainScreen == 2 ) Draw_News();
		else if ( gMainScreen == 3 ) Draw_Events();
		else if ( gMainScreen == 4 ) Draw_SelectRaceType();
		else if ( gMainScreen == 5 ) Draw_HorseItem();
		else if ( gMainScreen == 6 ) Draw_FirstBuyHorse();
		else if ( gMainScreen == 7 ) Draw_SecondBuyItem();
		else if ( gMainScreen == 16 ) Draw_RegisterWorldRace();

		// lFree is read before the overlays draw, so a change to these flags made during their
		// drawing only affects the next OnGUI call.
		bool lFree = !( DailyGiftF.gShowDailyGift || MsgBoxF.gShowMsgBox || NetProcessF.gNetProcessStart );
		if ( DailyGiftF.gShowDailyGift ) DailyGiftF.Draw_DailyGift( PubF.gTimeElapsed );
		if ( MsgBoxF.gShowMsgBox ) MsgBoxF.Draw_MsgBox();
		// MouseMove runs before MouseUp so that a drag marked in this pass is known when the
		// release is handled.
		if ( lFree ) {
			MouseMove();
			MouseDown();
			MouseUp();
		}
	}

	/// <summary>
	/// Sets the pressed look of the current screen's buttons while the pointer is held on them.
	/// </summary>
	public virtual void MouseDown() {
		// Only the buttons listed per screen get a pressed look. Other buttons drawn on a screen
		// keep their flag unchanged.
		Vector2 lPos = ControlF.MouseDownEvent();
		if ( gMainScreen == 1 ) {
			lMDStable = ControlF.isMouseDown( ButStable, lPos.x, lPos.y );
			lMDRun = ControlF.isMouseDown( ButRun, lPos.x, lPos.y );
			lMDNews = ControlF.isMouseDown( ButNews, lPos.x, lPos.y );
			lMDSendPublicMsg = ControlF.isMouseDown( ButSendPublicMsg, lPos.x, lPos.y );
		}
		else if ( gMainScreen == 2 ) {
			lMDNews_Events = ControlF.isMouseDown( ButNews_Events, lPos.x, lPos.y );
			lMDNews_LoginGift = ControlF.isMouseDown( ButNews_LoginGift, lPos.x, lPos.y );
			lMDNews_Friend = ControlF.isMouseDown( ButNews_Friend, lPos.x, lPos.y );
		}
		else if ( gMainScreen == 3 ) {
			lMDEvents1 = ControlF.isMouseDown( ButEvents1, lPos.x, lPos.y );
			lMDEvents2 = ControlF.isMouseDown( ButEvents2, lPos.x, lPos.y );
			lMDEvents3 = ControlF.isMouseDown( ButEvents3, lPos.x, lPos.y );
		}
		else if ( gMainScreen == 4 ) lMDWorldRace = ControlF.isMouseDown( ButWorldRace, lPos.x, lPos.y );
		else if ( gMainScreen == 16 ) lMDRegisterWorldRaceConfirm = ControlF.isMouseDown( ButRegisterWorldRaceConfirm, lPos.x, lPos.y );
		else if ( gMainScreen == 5 ) {
			// Index 0 of ButSelectItem is skipped, as in MouseUp_HorseItem. lMDSelectItem must be
			// at least as long as ButSelectItem.
			for ( int i = 1; i < ButSelectItem.Length; i++ ) lMDSelectItem[i] = ControlF.isMouseDown( ButSelectItem[i], lPos.x, lPos.y );
			lMDNewItem_Confirm = ControlF.isMouseDown( ButNewItem_Confirm, lPos.x, lPos.y );
		}
		else if ( gMainScreen == 6 ) lMDFirstBuyHorseBuy = ControlF.isMouseDown( PubF.ARect( 510, 360, 207, 81 ), lPos.x, lPos.y );
		else if ( gMainScreen == 7 ) lMDSecondBuyItemBuy = ControlF.isMouseDown( PubF.ARect( 510, 360, 207, 81 ), lPos.x, lPos.y );
	}

	/// <summary>
	/// A held pointer that moves over the gear list, the open slot's colour grid or the events list
	/// scrolls that list by the move, kept within its content.
	/// </summary>
	public virtual void MouseMove() {
		// Lists scroll only while a move event is flagged. The flag is cleared here so each move
		// is applied once.
		Vector2 lPos = ControlF.MouseMoveEvent();
		if ( ControlF.gMouseMove ) {
			ControlF.gMouseMove = false;
			// Dividing by PubF.ATop(1) turns screen pixels into design units. Dragging up 60
			// pixels at a scale of 1.5 scrolls 40 units further down the list.
			float lMove = ( lMovePos.y - lPos.y ) / PubF.ATop( 1 );
			// A negative x means there was no previous held position, so the first move after a
			// press only records the position.
			if ( lMovePos.x < 0 ) lMove = 0;
			// The gear list is tested first, then the colour grid (only for slots 2, 3, 5 and 12),
			// then the events list. Only one list scrolls per move.
			if ( gMainScreen == 5 && isOnScrollView( gHorseItemScrollDispArea, lPos ) ) {
				gHorseItemScrollPos.y = ScrollWithin( gHorseItemScrollPos.y + lMove, gHorseItemScrollArea, gHorseItemScrollDispArea );
				lDragged = true;
			}
			else if ( gMainScreen == 5 && ( lSelectItem == 2 || lSelectItem == 3 || lSelectItem == 5 || lSelectItem == 12 ) && isOnScrollView( lShirtScrollDispArea, lPos ) ) {
				lShirtScrollPos.y = ScrollWithin( lShirtScrollPos.y + lMove, lShirtScrollArea, lShirtScrollDispArea );
				lDragged = true;
			}
			else if ( gMainScreen == 3 && isOnScrollView( lEventScrollDispArea, lPos ) ) {
				lEventScrollPos.y = ScrollWithin( lEventScrollPos.y + lMove, lEventScrollArea, lEventScrollDispArea );
				lDragged = true;
			}
		}
		// Stored on every call, even when nothing moved, so the next move is measured from the
		// latest position.
		lMovePos = lPos;
	}

	public virtual bool isOnScrollView( Rect lDispArea, Vector2 lPos ) {
		// The window rect is given in design coordinates and passed through PubF.ARect, as the hit
		// rects are, before it is compared with the pointer.
		return PubF.ARect( lDispArea.x, lDispArea.y, lDispArea.width, lDispArea.height ).Contains( lPos );
	}

	/// <summary>
	/// A scroll position held between the top and the last window of the content.
	/// </summary>
	public virtual float ScrollWithin( float lScroll, Rect lArea, Rect lDispArea ) {
		// The upper clamp comes first, so content shorter than its window gives a negative maximum
		// that the second check raises to 0. With content 570 and window 400, 200 becomes 170 and
		// -10 becomes 0.
		if ( lScroll > lArea.height - lDispArea.height ) lScroll = lArea.height - lDispArea.height;
		if ( lScroll < 0 ) lScroll = 0;
		return lScroll;
	}

	/// <summary>
	/// Acts on a release over one of the current screen's buttons. Screens 5, 6 and 7 have no
	/// close of their own: a release that hits none of their buttons goes back to the main screen.
	/// The release that ends a drag of a list is no click.
	/// </summary>
	public virtual void MouseUp() {
		// A negative x means no release happened this pass.
		Vector2 lPos = ControlF.MouseUpEvent();
		if ( lPos.x < 0 ) return;
		if ( lDragged ) {
			lDragged = false;
			return;
		}
		// Each screen's tests form an else-if chain, so a release acts on at most one button, the
		// first one matched.
		if ( gMainScreen == 1 ) {
			if ( ControlF.isMouseUp( ButNews, lPos.x, lPos.y ) ) gMainScreen = 2;
			else if ( ControlF.isMouseUp( ButRun, lPos.x, lPos.y ) ) {
				// The world race is about the selected horse, so its button is live only with one.
				lRegisterButtonOn = PubF.gHORID.length > 1;
				// Screen 4 is opened even without a horse; the world race button is then drawn
				// dark.
				gMainScreen = 4;
			}
			else if ( ControlF.isMouseUp( ButSendPublicMsg, lPos.x, lPos.y ) ) PrepareSendPublicMsg();
			else if ( ControlF.isMouseUp( ButStable, lPos.x, lPos.y ) && PubF.gHORID.length > 1 ) Start_HorseItem();
			else if ( ControlF.isMouseUp( ButTouchHorse, lPos.x, lPos.y ) ) gAnimatorTounch = true;
		}
		else if ( gMainScreen == 2 ) {
			if ( ControlF.isMouseUp( ButNews_Events, lPos.x, lPos.y ) ) gMainScreen = 3;
			else if ( ControlF.isMouseUp( ButNews_LoginGift, lPos.x, lPos.y ) ) DailyGiftF.Start_DailyGift( false );
			else if ( ControlF.isMouseUp( ButNews_Friend, lPos.x, lPos.y ) ) {
				// The request is only flagged here. NetProcessF.Net_Process, called from Update,
				// handles it on a later frame, and while the flag is set OnGUI blocks input.
				NetProcessF.gNetProcessStart = true;
				NetProcessF.gConnectType = "F01";
			}
			else if ( ControlF.isMouseUp( ButNews_Close, lPos.x, lPos.y ) ) gMainScreen = 1;
		}
		else if ( gMainScreen == 3 ) {
			if ( ControlF.isMouseUp( ButEventsClose, lPos.x, lPos.y ) ) gMainScreen = 1;
			else if ( ControlF.isMouseUp( ButEvents1, lPos.x, lPos.y ) ) gSelectEventType = 1;
			else if ( ControlF.isMouseUp( ButEvents2, lPos.x, lPos.y ) ) gSelectEventType = 2;
			else if ( ControlF.isMouseUp( ButEvents3, lPos.x, lPos.y ) ) gSelectEventType = 3;
		}
		else if ( gMainScreen == 4 ) {
			if ( ControlF.isMouseUp( ButSelectRaceType, lPos.x, lPos.y ) ) gMainScreen = 1;
			else if ( ControlF.isMouseUp( ButWorldRace, lPos.x, lPos.y ) ) PrepareWorldRace();
		}
		else if ( gMainScreen == 16 ) {
			if ( ControlF.isMouseUp( ButRegisterWorldRaceClose, lPos.x, lPos.y ) ) gMainScreen = 1;
			else if ( ControlF.isMouseUp( ButRegisterWorldRaceConfirm, lPos.x, lPos.y ) ) PrepareRegisterWorldRace();
		}
		else if ( gMainScreen == 5 ) MouseUp_HorseItem( lPos );
		else if ( gMainScreen == 6 || gMainScreen == 7 ) {
			// Screens 6 and 7 share one buy rect and one request type, "P01". Any other release
			// closes the screen.
			if ( ControlF.isMouseUp( PubF.ARect( 510, 360, 207, 81 ), lPos.x, lPos.y ) ) {
				NetProcessF.gNetProcessStart = true;
				NetProcessF.gConnectType = "P01";
			}
			else gMainScreen = 1;
		}
	}

	/// <summary>
	/// Opens the gear screen on the selected horse's own gear and colours, with no slot open and
	/// nothing to pay.
	/// </summary>
	public virtual void Start_HorseItem() {
		// Each reset also clears gChangeItem, so the screen opens with nothing pending.
		for ( int i = 1; i <= 12; i++ ) ResetItemChoice( i );
		gSelectLineColour = (int)PubF.ObjVal( PubF.gHORLineColor[gSelectHorseNo] );
		gSelectFaceColour1 = (int)PubF.ObjVal( PubF.gHORMarkColor1[gSelectHorseNo] );
		gSelectFaceColour2 = (int)PubF.ObjVal( PubF.gHORMarkColor2[gSelectHorseNo] );
		gSelectLegColour = (int)PubF.ObjVal( PubF.gHORHLColor[gSelectHorseNo] );
		lSelectItem = 0;
		// Called after the four colours are loaded so that the textures it prepares reflect them.
		PrepareEyeTex();
		gMainScreen = 5;
	}

	/// <summary>
	/// Puts the choice of slot lSlot back to what the selected horse wears; no slot is left to pay
	/// for.
	/// </summary>
	public virtual void ResetItemChoice( int lSlot ) {
		// A slot outside 1 to 12, such as the 0 passed when nothing is pending, changes no choice
		// but still clears gChangeItem.
		if ( lSlot == 1 ) gSelectItemHA = (int)PubF.ObjVal( PubF.gHORHA[gSelectHorseNo] );
		else if ( lSlot == 2 ) gSelectItemHB = (int)PubF.ObjVal( PubF.gHORHB[gSelectHorseNo] );
		else if ( lSlot == 3 ) gSelectItemHC = (int)PubF.ObjVal( PubF.gHORHC[gSelectHorseNo] );
		else if ( lSlot == 4 ) gSelectItemHD = (int)PubF.ObjVal( PubF.gHORHD[gSelectHorseNo] );
		else if ( lSlot == 5 ) gSelectItemHE = (int)PubF.ObjVal( PubF.gHORHE[gSelectHorseNo] );
		else if ( lSlot == 6 ) gSelectItemHF = (int)PubF.ObjVal( PubF.gHORHF[gSelectHorseNo] );
		else if ( lSlot == 7 ) gSelectItemHG = (int)PubF.ObjVal( PubF.gHORHG[gSelectHorseNo] );
		else if ( lSlot == 8 ) gSelectItemHH = (int)PubF.ObjVal( PubF.gHORHH[gSelectHorseNo] );
		else if ( lSlot == 9 ) gSelectItemHI = (int)PubF.ObjVal( PubF.gHORHI[gSelectHorseNo] );
		else if ( lSlot == 10 ) gSelectItemHJ = (int)PubF.ObjVal( PubF.gHORHJ[gSelectHorseNo] );
		else if ( lSlot == 11 ) gSelectItemHK = (int)PubF.ObjVal( PubF.gHORHK[gSelectHorseNo] );
		else if ( lSlot == 12 ) gSelectItemHL = (int)PubF.ObjVal( PubF.gHORHL[gSelectHorseNo] );
		gChangeItem = 0;
	}

	/// <summary>
	/// Gear screen: a slot row opens that slot, a choice of the open slot is taken and marks the
	/// slot as the one to change, a swatch sets the colour of the open slot, and confirm sends the
	/// item change (a slot was changed) or the colour change. Only one slot is priced, so a choice
	/// in another slot or a swatch first puts the pending slot back to the horse's own choice.
	/// </summary>
	public virtual void MouseUp_HorseItem( Vector2 lPos ) {
		// The gear list and the colour grid take a release only inside their windows: the rows
		// and swatches scrolled out of sight keep hit areas there.
		int i = isOnScrollView( gHorseItemScrollDispArea, lPos ) ? HitChoice( ButSelectItem, lPos ) : -1;
		// Only indices above 0 count as rows; index 0 of ButSelectItem is never a slot.
		if ( i > 0 ) {
			lSelectItem = i;
			return;
		}
		// The confirm button sends the item change when a slot is pending, and otherwise the
		// colour change.
		if ( ControlF.isMouseUp( ButNewItem_Confirm, lPos.x, lPos.y ) ) {
			if ( gChangeItem > 0 ) PrepareItemUpgrade();
			else PrepareChangeColor();
			return;
		}
		// The four slots with colours take swatches only inside the grid window. Swatch index 0 is
		// not taken here, and a release on it falls through to the choices below.
		if ( ( lSelectItem == 2 || lSelectItem == 3 || lSelectItem == 5 || lSelectItem == 12 ) && isOnScrollView( lShirtScrollDispArea, lPos ) ) {
			i = HitChoice( ButShirtColour, lPos );
			if ( i > 0 ) {
				// Resetting the pending slot also zeroes gChangeItem, so a following confirm sends
				// the colour change rather than an item change.
				ResetItemChoice( gChangeItem );
				// Slot 2 sets the line colour, slot 12 the leg colour, and slots 3 and 5 the first
				// face colour.
				if ( lSelectItem == 2 ) gSelectLineColour = ComHorseF.gShirtColour[i];
				else if ( lSelectItem == 12 ) gSelectLegColour = ComHorseF.gShirtColour[i];
				else gSelectFaceColour1 = ComHorseF.gShirtColour[i];
				PrepareEyeTex();
				return;
			}
		}
		i = -1;
		// Choice lists accept index 0. Each one is tested only when its slot is the open one.
		if ( lSelectItem == 1 && ( i = HitChoice( ButSelectItemHA, lPos ) ) >= 0 ) gSelectItemHA = i;
		else if ( lSelectItem == 3 && ( i = HitChoice( ButSelectItemHC, lPos ) ) >= 0 ) gSelectItemHC = i;
		else if ( lSelectItem == 4 && ( i = HitChoice( ButSelectItemHD, lPos ) ) >= 0 ) gSelectItemHD = i;
		else if ( lSelectItem == 5 && ( i = HitChoice( ButSelectItemHE, lPos ) ) >= 0 ) gSelectItemHE = i;
		else if ( lSelectItem == 6 && ( i = HitChoice( ButSelectItemHF, lPos ) ) >= 0 ) gSelectItemHF = i;
		else if ( lSelectItem == 7 && ( i = HitChoice( ButSelectItemHG, lPos ) ) >= 0 ) gSelectItemHG = i;
		else if ( lSelectItem == 8 && ( i = HitChoice( ButSelectItemHH, lPos ) ) >= 0 ) gSelectItemHH = i;
		else if ( lSelectItem == 9 && ( i = HitChoice( ButSelectItemHI, lPos ) ) >= 0 ) gSelectItemHI = i;
		else if ( lSelectItem == 10 && ( i = HitChoice( ButSelectItemHJ, lPos ) ) >= 0 ) gSelectItemHJ = i;
		else if ( lSelectItem == 11 && ( i = HitChoice( ButSelectItemHK, lPos ) ) >= 0 ) gSelectItemHK = i;
		else if ( lSelectItem == 12 && ( i = HitChoice( ButSelectItemHL, lPos ) ) >= 0 ) gSelectItemHL = i;
		if ( i >= 0 ) {
			// Keeps a single priced slot. For example, after a choice in slot 4, a choice in slot
			// 7 puts slot 4 back to the horse's own item and marks 7.
			if ( gChangeItem != lSelectItem ) ResetItemChoice( gChangeItem );
			gChangeItem = lSelectItem;
			return;
		}
		// A release on nothing leaves the screen without undoing choices; Start_HorseItem resets
		// them when the screen is opened again.
		gMainScreen = 1;
	}

	/// <summary>
	/// The choice whose button a release hit, or -1.
	/// </summary>
	public virtual int HitChoice( Rect[] lChoices, Vector2 lPos ) {
		// The first matching index wins when rects overlap. An empty array gives -1.
		for ( int i = 0; i < lChoices.Length; i++ ) {
			if ( ControlF.isMouseUp( lChoices[i], lPos.x, lPos.y ) ) return i;
		}
		return -1;
	}

}
