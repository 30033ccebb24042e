using UnityEngine;
using Xunit;
using Array = UnityScript.Lang.Array;

// The main screen's own rules: the item bonus bounds, its textures, and the
// saved bet races kept in PlayerPrefs as Init reads and trims them.
public class MainScrFTests
{
	public MainScrFTests()
	{
		PlayerPrefs.DeleteAll();
		PubF.gNewUser = 0;
		PubF.gHORHR = new Array();
		MsgBoxF.gShowMsgBox = false;
		MainScrF.gCheckBetting = false;
		MainScrF.gResult_Process = false;
		RaceF.gRAICount = 5;
		RaceF.gRAIRacNo = 3;
	}

	static void SaveBet(int slot, int count, int no, string serverNo)
	{
		PlayerPrefs.SetInt("BetRaceCount" + slot, count);
		PlayerPrefs.SetInt("BetRaceNo" + slot, no);
		PlayerPrefs.SetString("BetServerNo" + slot, serverNo);
	}

	[Theory]
	[InlineData(50, 10, 60)]    // within the bounds
	[InlineData(5, -10, 0)]     // held at the lower bound
	[InlineData(95, 10, 100)]   // held at the upper bound
	public void AddControl_AddsTheBonusWithinTheBounds(int value, int bonus, int expected)
	{
		Assert.Equal(expected, new MainScrF().AddControl(value, bonus, 0, 100));
	}

	[Fact]
	public void Init_ReadsTheSavedBetsAndDropsThoseOfEarlierRaceCounts()
	{
		SaveBet(1, 5, 3, "A1");     // the race open now
		SaveBet(2, 5, 1, "A2");     // run earlier in this race count
		SaveBet(3, 4, 9, "A3");     // an earlier race count
		MainScrF scr = new MainScrF();

		scr.Init();

		Assert.True(MainScrF.gCheckBetting);
		Assert.True(MainScrF.gResult_Process);
		Assert.Equal(new long[] { 0, 5, 5, 0, 0, 0, 0 }, scr.lRaceCount);
		Assert.Equal(new int[] { 0, 3, 1, 0, 0, 0, 0 }, scr.lRaceNo);
		Assert.Equal("A1", PlayerPrefs.GetString("BetServerNo1"));
		Assert.Equal("A2", PlayerPrefs.GetString("BetServerNo2"));
		Assert.False(PlayerPrefs.HasKey("BetRaceCount3"));
		Assert.False(PlayerPrefs.HasKey("BetRaceNo3"));
		Assert.False(PlayerPrefs.HasKey("BetServerNo3"));
	}

	[Fact]
	public void SavedBets_OnlyThoseOfTheCurrentRaceCountSetAFlag()
	{
		SaveBet(1, 4, 9, "A1");
		MainScrF scr = new MainScrF();
		scr.lCurRacCount = 5;
		scr.lCurRacNo = 3;

		scr.getSaveBetRace();

		Assert.False(MainScrF.gCheckBetting);
		Assert.False(MainScrF.gResult_Process);
		Assert.Equal(4L, scr.lRaceCount[1]);
	}

	[Fact]
	public void Init_LoadsTheTexturesByNameCountingFromOneWhereEntryZeroIsUnused()
	{
		MainScrF scr = new MainScrF();

		scr.Init();

		Assert.Equal("MA_btn_room", scr.TexMA_btn_room.name);
		Assert.Equal("equipment_eye0", scr.Texequipment_eye[0].name);
		Assert.Equal("equipment_eye10", scr.Texequipment_eye[10].name);
		Assert.Null(scr.Texequipment_body[0]);
		Assert.Equal("equipment_body5", scr.Texequipment_body[5].name);
		Assert.NotNull(scr.TexTempHead2[3]);
		Assert.NotNull(scr.TexTempLeg[3]);
	}
}
