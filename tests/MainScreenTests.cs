using System;
using UnityEngine;
using Xunit;
using Array = UnityScript.Lang.Array;

// The main screen as the engine runs it: Start, then frames of Update and OnGUI, with clicks fed
// through Input. Requests are only started here (the network has its own tests).
public class MainScreenTests
{
	MainScrF main;

	public MainScreenTests()
	{
		Screen.width = 1280;
		Screen.height = 720;
		PlayerPrefs.DeleteAll();
		MsgBoxF.gShowMsgBox = false;
		DailyGiftF.gShowDailyGift = false;
		NetProcessF.gNetProcessStart = false;
		NetProcessF.gConnectType = string.Empty;
		MainScrF.gMainScreen = 1;
		MainScrF.gChangeItem = 0;
		MainScrF.gConfirmNewUser = false;
		PubF.gNewUser = 0;
		PubF.gMsgText = new Array();
		PubF.gMsgUSRName = new Array();
		ScreenTests.Pointer( -1, -1, false, false, false);
	}

	void Start( int lHorses)
	{
		foreach( var f in typeof( PubF).GetFields())
			if( f.Name.StartsWith( "gHOR") && f.FieldType == typeof( Array)) f.SetValue( null, new Array());
		for( int i = 0; i <= lHorses && lHorses > 0; i++) {
			MainScrF.PushHorseInfo();
			PubF.gHORTexture[ i] = new Texture2D( 64, 64);
		}
		MainScrF.gSelectHorseNo = 1;
		main = new MainScrF();
		main.Start();
		Frame();
	}

	void Frame()
	{
		GUI.Drawn.Clear();
		main.OnGUI();
	}

	void Click( Rect r) { ScreenTests.Click( r, Frame); }

	// A press at (x, y), the held pointer moved to (x, y2), the release there.
	void Drag( float x, float y, float y2)
	{
		ScreenTests.Pointer( x, y, true, true, false);
		Frame();
		ScreenTests.Pointer( x, y2, false, true, false);
		Frame();
		ScreenTests.Pointer( x, y2, false, false, true);
		Frame();
		ScreenTests.Pointer( x, y2, false, false, false);
		Frame();
	}

	// Horse 1 wears saddle cloth 1, shoes 5, bit 3 and no blinkers, line colour 2, face colours 5
	// and 6, leg colour 7; then the stable button opens the gear screen.
	void StartGear()
	{
		Start( 1);
		PubF.gHORHA[ 1] = 1;
		PubF.gHORHD[ 1] = 5;
		PubF.gHORHK[ 1] = 3;
		PubF.gHORLineColor[ 1] = 2;
		PubF.gHORMarkColor1[ 1] = 5;
		PubF.gHORMarkColor2[ 1] = 6;
		PubF.gHORHLColor[ 1] = 7;
		PubF.gCredits = 100;
		PubF.gCoin = 100;
		Click( main.ButStable);
	}

	[Theory]
	[InlineData( 6, 7, "NewUser_StableIntro1")]
	[InlineData( 41, 42, "NewUser_ChangeMonth1")]
	public void Start_TheTutorialStepShowsItsMessageAndMovesOn( int lStep, int lNext, string lKey)
	{
		PubF.gNewUser = lStep;
		Start( 0);
		Assert.Equal( lNext, PubF.gNewUser);
		Assert.Contains( TxtF.getMsg( lKey), GUI.Drawn);
		Assert.Equal( lStep == 41, MainScrF.gConfirmNewUser);
	}

	[Fact]
	public void MainScreen_ShowsTheBroadcastAndSendsTheTypedMessage()
	{
		PubF.gMsgUSRName.Push( "");
		PubF.gMsgText.Push( "hello");
		PubF.gCoin = 100;
		Start( 0);
		Assert.Contains( "hello", GUI.Drawn);

		GUI.TypedText = "my news";
		Frame();
		Assert.Equal( "my news", MainScrF.gMsgSend);
		Click( main.ButSendPublicMsg);
		Assert.True( NetProcessF.gNetProcessStart);
		Assert.Equal( "U12", NetProcessF.gConnectType);
	}

	[Fact]
	public void NewsMenu_OpensTheEventsWhoseTabsSwitchAndCloseBack()
	{
		Start( 0);
		Click( main.ButNews);
		Assert.Equal( 2, MainScrF.gMainScreen);
		Click( main.ButNews_Events);
		Assert.Equal( 3, MainScrF.gMainScreen);
		Assert.Contains( TxtF.News_Events2, GUI.Drawn);
		Click( main.ButEvents2);
		Assert.Equal( 2, MainScrF.gSelectEventType);
		Click( main.ButEventsClose);
		Assert.Equal( 1, MainScrF.gMainScreen);
	}

	[Fact]
	public void NewsMenu_LoginGiftOpensTheDailyGiftAndFriendsAskTheServer()
	{
		Start( 0);
		MainScrF.gMainScreen = 2;
		Frame();
		Click( main.ButNews_Friend);
		Assert.True( NetProcessF.gNetProcessStart);
		Assert.Equal( "F01", NetProcessF.gConnectType);

		NetProcessF.gNetProcessStart = false;
		Click( main.ButNews_LoginGift);
		Assert.True( DailyGiftF.gShowDailyGift);
		DailyGiftF.gShowDailyGift = false;
	}

	[Fact]
	public void RaceType_TheWorldRaceButtonRegistersOrReopensTheSameHorsesRace()
	{
		Start( 1);
		Click( main.ButRun);
		Assert.Equal( 4, MainScrF.gMainScreen);
		MainScrF.gOldWorldRace_SelectHorseNo = 0;
		Click( main.ButWorldRace);
		Assert.Equal( "W01", NetProcessF.gConnectType);

		NetProcessF.gNetProcessStart = false;
		foreach( var f in typeof( RaceF).GetFields())
			if( f.Name.StartsWith( "gRAW_")) f.SetValue( null, new Array( "", "1"));
		MainScrF.gOldWorldRace_SelectHorseNo = MainScrF.gSelectHorseNo;
		Click( main.ButWorldRace);
		Assert.False( NetProcessF.gNetProcessStart);
		Assert.Equal( 16, MainScrF.gMainScreen);
	}

	[Fact]
	public void WorldRace_DarkWithNoHorseAndRegistersTheHorseOnceTheFeeIsThere()
	{
		Start( 0);
		Click( main.ButRun);
		Assert.False( main.lRegisterButtonOn);
		Assert.Equal( new Rect(), main.ButWorldRace);
		Click( main.ButSelectRaceType);

		using( var server = new NetTests.LineServer( "|0|8|1|1|Meadow Park|2400|55|300|20|5000|2000|World Cup", "|200|40"))
		{
			NetProcessF.gServerCurPort = server.Port;
			Start( 1);
			PubF.gHORID[ 1] = 9001;
			PubF.gCredits = 100;
			PubF.gActionCount = PubF.gMaxActionPoint = 60;
			MainScrF.gOldWorldRace_SelectHorseNo = 0;
			Click( main.ButRun);
			Click( main.ButWorldRace);
			main.Update();
			Frame();
			Assert.Equal( 16, MainScrF.gMainScreen);

			Click( main.ButRegisterWorldRaceConfirm);
			Assert.True( MsgBoxF.gShowMsgBox);
			Assert.False( NetProcessF.gNetProcessStart);
			Click( MsgBoxF.ButMsgBoxOK);

			PubF.gCredits = 500;
			Click( main.ButRegisterWorldRaceConfirm);
			main.Update();
			Assert.Equal( "W02", server.Codes[ 1]);
			Assert.Equal( "9001", server.Bodies[ 1][ 6]);
			Assert.Equal( 200L, PubF.gCredits);
			Assert.Equal( 40L, PubF.gActionCount);
			Assert.Equal( TxtF.getMsg( "Race_WorldRaceRegistered"), MsgBoxF.gMsgBoxText);
			Assert.Equal( 1, MainScrF.gMainScreen);
		}
	}

	[Fact]
	public void Gear_OpensOnTheHorsesOwnGearWithNothingToPayOrShow()
	{
		StartGear();
		Assert.Equal( 5, MainScrF.gMainScreen);
		Assert.Equal( new[] { 1, 5, 0, 3 }, new[] { MainScrF.gSelectItemHA, MainScrF.gSelectItemHD, MainScrF.gSelectItemHE, MainScrF.gSelectItemHK });
		Assert.Equal( new[] { 2, 5, 6, 7 }, new[] { MainScrF.gSelectLineColour, MainScrF.gSelectFaceColour1, MainScrF.gSelectFaceColour2, MainScrF.gSelectLegColour });
		Assert.Equal( 0, main.lSelectItem);
		Assert.Equal( 0, main.lChangeItemCredits + main.lChangeItemCoin);
		Assert.DoesNotContain( TxtF.Horse_Dirt, GUI.Drawn);

		// A choice left pending when the screen closes is gone when it opens again.
		Click( main.ButSelectItem[ 4]);
		Click( main.ButSelectItemHD[ 2]);
		Click( new Rect( 1000, 650, 10, 10));
		Assert.Equal( 1, MainScrF.gMainScreen);
		Click( main.ButStable);
		Assert.Equal( 5, MainScrF.gSelectItemHD);
		Assert.Equal( 0, MainScrF.gChangeItem);
	}

	[Fact]
	public void Gear_AChoiceInAnotherSlotOrASwatchPutsThePendingSlotBack()
	{
		StartGear();
		Click( main.ButSelectItem[ 1]);
		Click( main.ButSelectItemHA[ 2]);
		Click( main.ButSelectItem[ 4]);
		Click( main.ButSelectItemHD[ 2]);
		Assert.Equal( 1, MainScrF.gSelectItemHA);
		Assert.Equal( 4, MainScrF.gChangeItem);
		Assert.Equal( 50, main.lChangeItemCredits);

		Click( main.ButSelectItem[ 2]);
		Click( main.ButShirtColour[ 3]);
		Assert.Equal( 5, MainScrF.gSelectItemHD);
		Assert.Equal( 0, MainScrF.gChangeItem);
		Assert.Equal( ComHorseF.gShirtColour[ 3], MainScrF.gSelectLineColour);
		Click( main.ButNewItem_Confirm);
		Assert.Equal( "I02", NetProcessF.gConnectType);
	}

	[Fact]
	public void Lists_AHeldPointerScrollsTheGearAndEventsListsWithinTheirContent()
	{
		StartGear();
		Click( main.ButSelectItem[ 9]);   // below the list's window: no row, the screen closes
		Assert.Equal( 1, MainScrF.gMainScreen);
		Click( main.ButStable);
		Rect r = MainScrF.gHorseItemScrollDispArea;
		Drag( r.x + 150, r.yMax - 10, r.yMax - 410);
		Assert.Equal( 400, MainScrF.gHorseItemScrollPos.y);
		Assert.Equal( 5, MainScrF.gMainScreen);   // the release that ends a drag is no click
		Drag( r.x + 150, r.yMax - 10, r.yMax - 410);
		Assert.Equal( 12 * 80 - 500, MainScrF.gHorseItemScrollPos.y);
		Click( main.ButSelectItem[ 9]);
		Assert.Equal( 9, main.lSelectItem);
		Drag( r.x + 150, r.y + 10, r.y + 490);
		Drag( r.x + 150, r.y + 10, r.y + 490);
		Assert.Equal( 0, MainScrF.gHorseItemScrollPos.y);

		// The blinkers' colour grid shows two rows: swatch 12 is out of sight until dragged up.
		Click( main.ButSelectItem[ 5]);
		Click( main.ButShirtColour[ 12]);
		Assert.Equal( 1, MainScrF.gMainScreen);
		Assert.Equal( 5, MainScrF.gSelectFaceColour1);
		Click( main.ButStable);
		Click( main.ButSelectItem[ 5]);
		r = main.lShirtScrollDispArea;
		Drag( r.x + 150, r.yMax - 10, r.y + 10);
		Click( main.ButShirtColour[ 12]);
		Assert.Equal( ComHorseF.gShirtColour[ 12], MainScrF.gSelectFaceColour1);
		Assert.Equal( 5, MainScrF.gMainScreen);

		// Three running events: 90 + 3 banners of 120 in a window of 310.
		PubF.gBuyHorseEvents = PubF.gEVE_DoubleItem = 1;
		PubF.gBuyHorseEvents_EndDate = PubF.gEVE_DoubleItem_EndDate = "2030-01-01 00:00:00";
		PubF.gFriendBonus = 0;
		Click( new Rect( 1000, 650, 10, 10));
		Click( main.ButNews);
		Click( main.ButNews_Events);
		r = main.lEventScrollDispArea;
		Drag( r.x + 300, r.yMax - 10, r.y + 10);
		Assert.Equal( 90 + 3 * 120 - 310, main.lEventScrollPos.y);
		Assert.Equal( 3, MainScrF.gMainScreen);
		PubF.gBuyHorseEvents = PubF.gEVE_DoubleItem = 0;
	}

	[Fact]
	public void Gear_AChoiceIsPricedAndConfirmedAsAnItemChange()
	{
		StartGear();
		Click( main.ButSelectItem[ 1]);
		Assert.Equal( 1, main.lSelectItem);
		Click( main.ButSelectItemHA[ 2]);
		Assert.Equal( 2, MainScrF.gSelectItemHA);
		Assert.Equal( 1, MainScrF.gChangeItem);
		Assert.Equal( 50, main.lChangeItemCoin);

		PubF.gCoin = 10;
		Click( main.ButNewItem_Confirm);
		Assert.True( MsgBoxF.gShowMsgBox);
		Assert.False( NetProcessF.gNetProcessStart);

		MsgBoxF.gShowMsgBox = false;
		PubF.gCoin = 100;
		Click( main.ButNewItem_Confirm);
		Assert.Equal( "I01", NetProcessF.gConnectType);
		Assert.True( NetProcessF.gNetProcessStart);
	}

	[Theory]
	[InlineData( 6)]
	[InlineData( 7)]
	public void Offers_TheBuyButtonPreparesThePurchaseAndElsewhereCloses( int lScreen)
	{
		Start( 0);
		MainScrF.gMainScreen = lScreen;
		Frame();
		Assert.Contains( TxtF.Shop_PayNow, GUI.Drawn);
		Click( PubF.ARect( 510, 360, 207, 81));
		Assert.Equal( "P01", NetProcessF.gConnectType);

		NetProcessF.gNetProcessStart = false;
		Click( new Rect( 10, 10, 10, 10));
		Assert.Equal( 1, MainScrF.gMainScreen);
	}

	[Fact]
	public void Stable_ATouchPlaysAnActionThatReturnsToIdle()
	{
		Start( 1);
		Assert.Equal( "StablesIdleA", main.lStableHorseRanchAnimator.currentState);
		Assert.NotSame( main.lStableHorseAnimator[ 3], main.lStableHorseRanchAnimator);
		Click( main.ButTouchHorse);
		main.Update();
		int lAction = main.gAnimatorActionNo[ 1];
		Assert.InRange( lAction, 3, 5);
		Assert.Equal( lAction, main.lStableHorseAnimator[ 1].integers[ "StableHorse"]);

		main.lStableHorseAnimator[ 1].CrossFade( "StablesIdle" + lAction, 0, 0);
		main.Update();
		Assert.Equal( 0, main.lStableHorseAnimator[ 1].integers[ "StableHorse"]);
		main.lStableHorseAnimator[ 1].CrossFade( "StablesIdleA", 0, 0);
		main.Update();
		Assert.Equal( 0, main.gAnimatorActionNo[ 1]);
	}

	[Fact]
	public void Training_RunsForItsTimeThenTheStableCameraReturns()
	{
		Start( 3);
		MainScrF.gTrainingNew_Train = 1;
		main.TrainingStart( 1, 1);
		Assert.True( main.ObjRaceCamera.activeSelf);
		Time.deltaTime = 1f;
		for( int i = 0; i < 9; i++) main.Update();
		Assert.True( main.lTrainingProcess);
		Assert.True( main.lRunHorse[ 0].transform.position.x > 680);
		main.Update();
		Assert.False( main.lTrainingProcess);
		Assert.True( main.ObjStableCamera.activeSelf);
		Assert.False( main.ObjRaceCamera.activeSelf);
		Time.deltaTime = 0.02f;

		// Back on the main screen later, the rider still wears the player's shirt.
		new MainScrF().Start();
		Assert.NotNull( GameObject.Find( "Ridder_Model0").GetComponent<Renderer>().material.mainTexture);
	}
}
