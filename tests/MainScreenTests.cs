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
		foreach( var f in typeof( MainScrF).GetFields())
			if( f.IsStatic && f.FieldType == typeof( int) && f.Name.StartsWith( "gSelect") && ( f.Name.Contains( "ItemH") || f.Name.Contains( "Colour"))) f.SetValue( null, 1);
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
		main.lRegisterButtonOn = true;
		Frame();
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
	public void Gear_AChoiceIsPricedAndConfirmedAsAnItemChange()
	{
		Start( 1);
		Click( main.ButStable);
		Assert.Equal( 5, MainScrF.gMainScreen);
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

	[Fact]
	public void Gear_ASwatchSetsTheOpenSlotsColourAndConfirmChangesColours()
	{
		Start( 1);
		MainScrF.gMainScreen = 5;
		PubF.gCredits = 100;
		Frame();
		Click( main.ButSelectItem[ 2]);
		Click( main.ButShirtColour[ 3]);
		Assert.Equal( ComHorseF.gShirtColour[ 3], MainScrF.gSelectLineColour);
		Assert.Equal( 20, main.lChangeItemCredits);

		Click( main.ButNewItem_Confirm);
		Assert.Equal( "I02", NetProcessF.gConnectType);

		// A release on none of the screen's buttons goes back to the main screen.
		NetProcessF.gNetProcessStart = false;
		Click( new Rect( 1000, 650, 10, 10));
		Assert.Equal( 1, MainScrF.gMainScreen);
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
	}
}
