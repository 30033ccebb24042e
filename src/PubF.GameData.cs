/*
 * Holds the program's shared state as static fields of PubF: fixed coin and credit prices, screen
 * size and button rectangles, server path strings, the signed-in user's records, one dynamic array
 * per horse attribute, and empty texture slots. Nothing here has behavior; each value comes from
 * its initializer when the type is initialized and is then read or replaced by any code that
 * touches PubF. Being static, each field is one copy shared by every PubF instance, not one per
 * component. Some initializers read other fields (the screen size, gMaxSpecialHR,
 * RunV.gMaxRacingHorse), so the order of declarations matters.
 */
using System;

public partial class PubF : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// The attribute repeats on every field below. Unity's serializer already ignores static
	/// fields, so no value here comes from the Inspector, only from these initializers and later
	/// assignments. The version is held as text, so "1.03" and "1.3" are different values and no
	/// numeric comparison applies.
	/// </summary>
	[NonSerialized]
	public static string gVersion = "1.03";

	/// <summary>
	/// gScreenWidth and gScreenHeight give a 1280 by 720 frame. ButWater below is built from these
	/// two values, and all seven gLButton rectangles fit inside them.
	/// </summary>
	[NonSerialized]
	public static int gScreenWidth = 1280;

	[NonSerialized]
	public static int gScreenHeight = 720;

	/// <summary>
	/// gMinSpecialHR and gMaxSpecialHR bound a range of 14 to 25. TexHorse and both
	/// TexPT_icon_horse arrays are sized gMaxSpecialHR + 1, which is 26 slots, so any index from 0
	/// through 25, the whole 14-to-25 span included, is in range. Raising gMaxSpecialHR at runtime
	/// does not resize those arrays, because an array's length is fixed when it is created.
	/// </summary>
	[NonSerialized]
	public static int gMinSpecialHR = 14;

	[NonSerialized]
	public static int gMaxSpecialHR = 25;

	/// <summary>
	/// gBuyTenHorseCoin is exactly ten times gBuyHorseCoin (300 = 10 × 30), so the larger purchase
	/// carries no discount. The two are separate fields, and editing one leaves the other as it is.
	/// </summary>
	[NonSerialized]
	public static int gBuyHorseCoin = 30;

	[NonSerialized]
	public static int gBuyTenHorseCoin = 300;

	/// <summary>
	/// The two ranch space prices are equal at 150 but independent. Raising one does not move the
	/// other.
	/// </summary>
	[NonSerialized]
	public static int gRanchAddSpaceCoin = 150;

	[NonSerialized]
	public static int gRanchAddBornSpaceCoin = 150;

	/// <summary>
	/// Combining and recovering both cost 30. The direct recover price below is 1000, more than
	/// thirty times as much.
	/// </summary>
	[NonSerialized]
	public static int gCombineHorseCoin = 30;

	[NonSerialized]
	public static int gRecoverHorseCoin = 30;

	[NonSerialized]
	public static int gDirectRecoverHorseCoin = 1000;

	/// <summary>
	/// Pairs by name with gCoinToActionPoint_AP further down (50 and 60). The two sit apart and are
	/// separate fields, so a change to the exchange has to edit both.
	/// </summary>
	[NonSerialized]
	public static int gCoinToActionPoint_Coin = 50;

	[NonSerialized]
	public static int gChangeShirtCoin = 10;

	/// <summary>
	/// The friend bonus of 100 is a positive amount in the same units as the prices around it,
	/// while registration and public messages cost 50 and 10.
	/// </summary>
	[NonSerialized]
	public static int gAddFriendBonusCoin = 100;

	[NonSerialized]
	public static int gCoinChampRegisterCoin = 50;

	[NonSerialized]
	public static int gSendPublicMsgCoin = 10;

	/// <summary>
	/// The three plan values rise in steps of 20 (20, 40, 60). Nothing in the code ties them
	/// together, so each must be edited on its own.
	/// </summary>
	[NonSerialized]
	public static int gHorseAddSpace_Plan1 = 20;

	[NonSerialized]
	public static int gHorseAddSpace_Plan2 = 40;

	[NonSerialized]
	public static int gHorseAddSpace_Plan3 = 60;

	/// <summary>
	/// Fields named Credits form a second price list beside the Coin ones. No field in the code
	/// converts one into the other; for example, gFullWinCredits (10000) and gFullWinCoin (3000)
	/// are set independently.
	/// </summary>
	[NonSerialized]
	public static int gTransferHorseCredits = 20;

	[NonSerialized]
	public static int gUserDefaultCredits = 1000;

	[NonSerialized]
	public static int gFBShareCredits = 20;

	[NonSerialized]
	public static int gEatCredits = 10;

	[NonSerialized]
	public static int gChangeRMCredits = 20;

	[NonSerialized]
	public static int gChangeItemCredits = 20;

	[NonSerialized]
	public static int gItemChangeColorCredits = 10;

	/// <summary>
	/// gJockeyUseCoupon is 1. The action point costs that follow are 1 for viewing and for training
	/// and 2 for gNextMonthActionPoint.
	/// </summary>
	[NonSerialized]
	public static int gJockeyUseCoupon = 1;

	[NonSerialized]
	public static int gViewRacingActionPoint = 1;

	/// <summary>
	/// The other half of the coin exchange pair declared with gCoinToActionPoint_Coin: 60 here
	/// against 50 there.
	/// </summary>
	[NonSerialized]
	public static int gCoinToActionPoint_AP = 60;

	[NonSerialized]
	public static int gNextMonthActionPoint = 2;

	[NonSerialized]
	public static int gTrainingActionPoint = 1;

	/// <summary>
	/// Both full win amounts are the largest single figures in their lists, 10000 credits and 3000
	/// coin.
	/// </summary>
	[NonSerialized]
	public static int gFullWinCredits = 10000;

	[NonSerialized]
	public static int gFullWinCoin = 3000;

	/// <summary>
	/// Each food and item price comes as a trio with suffixes _x1, _x3 and _x10. For food 1 the
	/// trio is 50, 100 and 255. If the suffix counts units, three cost twice the single price and
	/// ten cost 5.1 times it, rather than 150 and 500.
	/// </summary>
	[NonSerialized]
	public static int gBuyFoodCoin1_x1 = 50;

	[NonSerialized]
	public static int gBuyFoodCoin1_x3 = 100;

	[NonSerialized]
	public static int gBuyFoodCoin1_x10 = 255;

	/// <summary>
	/// Food numbers jump from 1 to 15. Foods 16, 17 and 18 all share the trio 6, 12 and 30, but as
	/// separate fields, so changing one food leaves the others unchanged.
	/// </summary>
	[NonSerialized]
	public static int gBuyFoodCoin15_x1 = 10;

	[NonSerialized]
	public static int gBuyFoodCoin15_x3 = 20;

	[NonSerialized]
	public static int gBuyFoodCoin15_x10 = 50;

	[NonSerialized]
	public static int gBuyFoodCoin16_x1 = 6;

	[NonSerialized]
	public static int gBuyFoodCoin16_x3 = 12;

	[NonSerialized]
	public static int gBuyFoodCoin16_x10 = 30;

	[NonSerialized]
	public static int gBuyFoodCoin17_x1 = 6;

	[NonSerialized]
	public static int gBuyFoodCoin17_x3 = 12;

	[NonSerialized]
	public static int gBuyFoodCoin17_x10 = 30;

	[NonSerialized]
	public static int gBuyFoodCoin18_x1 = 6;

	[NonSerialized]
	public static int gBuyFoodCoin18_x3 = 12;

	[NonSerialized]
	public static int gBuyFoodCoin18_x10 = 30;

	/// <summary>
	/// Item 1 costs 20, 50 and 160. Items 2 to 4 share 10, 20 and 50, the same trio as food 15.
	/// </summary>
	[NonSerialized]
	public static int gBuyItemCoin1_x1 = 20;

	[NonSerialized]
	public static int gBuyItemCoin1_x3 = 50;

	[NonSerialized]
	public static int gBuyItemCoin1_x10 = 160;

	[NonSerialized]
	public static int gBuyItemCoin2_x1 = 10;

	[NonSerialized]
	public static int gBuyItemCoin2_x3 = 20;

	[NonSerialized]
	public static int gBuyItemCoin2_x10 = 50;

	[NonSerialized]
	public static int gBuyItemCoin3_x1 = 10;

	[NonSerialized]
	public static int gBuyItemCoin3_x3 = 20;

	[NonSerialized]
	public static int gBuyItemCoin3_x10 = 50;

	[NonSerialized]
	public static int gBuyItemCoin4_x1 = 10;

	[NonSerialized]
	public static int gBuyItemCoin4_x3 = 20;

	[NonSerialized]
	public static int gBuyItemCoin4_x10 = 50;

	/// <summary>
	/// The jockey coupon trio is 20, 40 and 100, double the item 2 figures at the first two steps.
	/// </summary>
	[NonSerialized]
	public static int gBuyJocCouCoin_x1 = 20;

	[NonSerialized]
	public static int gBuyJocCouCoin_x3 = 40;

	[NonSerialized]
	public static int gBuyJocCouCoin_x10 = 100;

	/// <summary>
	/// gItemLevelUp2 through gItemLevelUp5 rise 1, 3, 10, 20. The series has no entry for level 1.
	/// </summary>
	[NonSerialized]
	public static int gItemLevelUp2 = 1;

	[NonSerialized]
	public static int gItemLevelUp3 = 3;

	[NonSerialized]
	public static int gItemLevelUp4 = 10;

	[NonSerialized]
	public static int gItemLevelUp5 = 20;

	/// <summary>
	/// gMaxMember is 20, below gUserMaxFriend (50) further down. The two limits are unrelated
	/// fields.
	/// </summary>
	[NonSerialized]
	public static int gMaxMember = 20;

	/// <summary>
	/// gSeriesCredits, gSeriesCoin and gSeriesType are three seven-entry arrays with matching
	/// positions. Slot 0 is 0 in all three, and slots 1 to 6 carry the amounts; for example, slot 5
	/// is 800 credits, 300 coin and type 1. Entries are boxed ints inside UnityScript arrays, so a
	/// reader converts them back to int. Adding a series means appending to all three at the same
	/// index, or later slots drift apart.
	/// </summary>
	[NonSerialized]
	public static UnityScript.Lang.Array gSeriesCredits = new UnityScript.Lang.Array(new object[]
	{
		0, 
		1200, 
		1200, 
		600, 
		600, 
		800, 
		600
	});

	[NonSerialized]
	public static UnityScript.Lang.Array gSeriesCoin = new UnityScript.Lang.Array(new object[]
	{
		0, 
		500, 
		500, 
		250, 
		250, 
		300, 
		250
	});

	/// <summary>
	/// Every type entry after slot 0 is 1, so slot 0 is the only one that differs.
	/// </summary>
	[NonSerialized]
	public static UnityScript.Lang.Array gSeriesType = new UnityScript.Lang.Array(new object[]
	{
		0, 
		1, 
		1, 
		1, 
		1, 
		1, 
		1
	});

	/// <summary>
	/// This is only the base address. The relative paths below begin with "/".
	/// </summary>
	[NonSerialized]
	public static string gLinkIPAddress = "http://203.0.113.41";

	[NonSerialized]
	public static string gLinkHeader = string.Empty;

	/// <summary>
	/// Each path below is a query string starting at the server root. gRanchLink is the only one
	/// with two parameters, joined by "&amp;", and gMainScrLink is the root alone.
	/// </summary>
	[NonSerialized]
	public static string gServerNewsLink = "/?mod=news";

	[NonSerialized]
	public static string gMainScrLink = "/";

	[NonSerialized]
	public static string gRanchLink = "/?mod=intro&page=manage";

	[NonSerialized]
	public static string gRaceListLink = "/?mod=match";

	[NonSerialized]
	public static string gRecordUserLink = "/?mod=rule";

	[NonSerialized]
	public static string gGoPointLink = "/?mod=payment";

	[NonSerialized]
	public static string gPaypalLink = "/?mod=paypal";

	[NonSerialized]
	public static string gShopHelpLink = "/?mod=contact";

	[NonSerialized]
	public static string gUserInfoLink = "/?mod=userinfo";

	[NonSerialized]
	public static string gVIPLink = "/?mod=vipinfo";

	/// <summary>
	/// The slots of a new string array start as null, not as empty strings. All eight gift entries
	/// must be assigned before a string method is called on any of them.
	/// </summary>
	[NonSerialized]
	public static string[] gVIPGift = new string[8];

	/// <summary>
	/// Thirty-one ints, all zero until something writes them.
	/// </summary>
	[NonSerialized]
	public static int[] gBornDefaultRate = new int[31];

	/// <summary>
	/// Five skin slots, each a null reference until a GUISkin is assigned.
	/// </summary>
	[NonSerialized]
	public static UnityEngine.GUISkin[] MainSkin = new UnityEngine.GUISkin[5];

	/// <summary>
	/// gFirstLoad starts true and stays true until code assigns false.
	/// </summary>
	[NonSerialized]
	public static bool gFirstLoad = true;

	[NonSerialized]
	public static string gDevice = string.Empty;

	[NonSerialized]
	public static string gDeviceID = string.Empty;

	/// <summary>
	/// gDevicePhone defaults to true before any device check runs.
	/// </summary>
	[NonSerialized]
	public static bool gDevicePhone = true;

	[NonSerialized]
	public static string gGirlName = string.Empty;

	[NonSerialized]
	public static string gLangStr = "_Eng";

	/// <summary>
	/// gFontSize is 25. The horse texture size that follows is a 256 by 256 square.
	/// </summary>
	[NonSerialized]
	public static int gFontSize = 25;

	[NonSerialized]
	public static int gHorseTexWidth = 256;

	[NonSerialized]
	public static int gHorseTexHeight = 256;

	/// <summary>
	/// gAllowBet and gAllowUserRecover both start true, so both actions are allowed unless
	/// something turns them off.
	/// </summary>
	[NonSerialized]
	public static bool gAllowBet = true;

	[NonSerialized]
	public static bool gAllowUserRecover = true;

	[NonSerialized]
	public static string gDeviceLang = string.Empty;

	/// <summary>
	/// gDisplayLevel starts at 1.
	/// </summary>
	[NonSerialized]
	public static int gDisplayLevel = 1;

	/// <summary>
	/// The three seeds are held as strings, not numbers, and are independent of one another.
	/// </summary>
	[NonSerialized]
	public static string gRndSeed = string.Empty;

	[NonSerialized]
	public static string gRndServerSeed = string.Empty;

	[NonSerialized]
	public static string gBetRndSeed = string.Empty;

	/// <summary>
	/// Color is a struct, so code that reads gDefaultColor gets a copy. Changing that copy does not
	/// alter this field.
	/// </summary>
	[NonSerialized]
	public static UnityEngine.Color gDefaultColor = UnityEngine.Color.white;

	[NonSerialized]
	public static string gButUpLastStr = string.Empty;

	/// <summary>
	/// The four separator strings are produced by PubF.Chr from the codes 31, 4, 28 and 29 at
	/// static initialization. PubF.Chr must therefore work before any other PubF code has run.
	/// </summary>
	[NonSerialized]
	public static string gSep = PubF.Chr(31);

	[NonSerialized]
	public static string gInd = PubF.Chr(4);

	[NonSerialized]
	public static string gEnc = PubF.Chr(28);

	[NonSerialized]
	public static string gUTF8 = PubF.Chr(29);

	/// <summary>
	/// gGDArr has two null string slots. gArr is an empty dynamic array that grows as items are
	/// added.
	/// </summary>
	[NonSerialized]
	public static string[] gGDArr = new string[2];

	[NonSerialized]
	public static UnityScript.Lang.Array gArr = new UnityScript.Lang.Array();

	/// <summary>
	/// Seven rectangles 100 wide and 80 tall in one column at x 1170, each 100 below the previous.
	/// The last spans y 610 to 690, and the right edge is at 1270, both inside 1280 by 720. Rect is
	/// a struct, so changing a copy leaves these fields untouched.
	/// </summary>
	[NonSerialized]
	public static UnityEngine.Rect gLButton1 = new UnityEngine.Rect(1170f, 10f, 100f, 80f);

	[NonSerialized]
	public static UnityEngine.Rect gLButton2 = new UnityEngine.Rect(1170f, 110f, 100f, 80f);

	[NonSerialized]
	public static UnityEngine.Rect gLButton3 = new UnityEngine.Rect(1170f, 210f, 100f, 80f);

	[NonSerialized]
	public static UnityEngine.Rect gLButton4 = new UnityEngine.Rect(1170f, 310f, 100f, 80f);

	[NonSerialized]
	public static UnityEngine.Rect gLButton5 = new UnityEngine.Rect(1170f, 410f, 100f, 80f);

	[NonSerialized]
	public static UnityEngine.Rect gLButton6 = new UnityEngine.Rect(1170f, 510f, 100f, 80f);

	[NonSerialized]
	public static UnityEngine.Rect gLButton7 = new UnityEngine.Rect(1170f, 610f, 100f, 80f);

	/// <summary>
	/// Built from gScreenWidth and gScreenHeight, which are declared earlier in this file. Static
	/// initializers in one file run in textual order, so ButWater gets 1280 by 720. If it were
	/// moved above them it would read 0 by 0. Later changes to the screen fields do not update this
	/// stored Rect.
	/// </summary>
	[NonSerialized]
	public static UnityEngine.Rect ButWater = new UnityEngine.Rect(0f, 0f, PubF.gScreenWidth, PubF.gScreenHeight);

	[NonSerialized]
	public static string gPWD = string.Empty;

	[NonSerialized]
	public static string gLoginCode = string.Empty;

	[NonSerialized]
	public static string gUserName = string.Empty;

	[NonSerialized]
	public static string gInviteCode = string.Empty;

	[NonSerialized]
	public static string gLastUpdateDate = string.Empty;

	/// <summary>
	/// gUserItem holds five ints, all zero at start.
	/// </summary>
	[NonSerialized]
	public static int[] gUserItem = new int[5];

	/// <summary>
	/// DateTime.Now is read once, when PubF's static fields initialize, and gives local time. The
	/// field does not advance on its own, so it holds that moment until something assigns it.
	/// </summary>
	[NonSerialized]
	public static System.DateTime gUSR_CoinChamp_StartTime = System.DateTime.Now;

	[NonSerialized]
	public static string gFirstPay_HHCName = string.Empty;

	[NonSerialized]
	public static string gInAppSales = string.Empty;

	[NonSerialized]
	public static string gNewsDate = string.Empty;

	[NonSerialized]
	public static string gLastNewsDate = string.Empty;

	[NonSerialized]
	public static string gBuyHorseEvents_EndDate = string.Empty;

	/// <summary>
	/// Events come as start date, end date and gift triples for BetAmt, DoublePrize, DoubleItem and
	/// Series. All are held as strings, so nothing here parses or checks them. Series alone adds
	/// two name fields.
	/// </summary>
	[NonSerialized]
	public static string gEVE_BetAmt_StartDate = string.Empty;

	[NonSerialized]
	public static string gEVE_BetAmt_EndDate = string.Empty;

	[NonSerialized]
	public static string gEVE_BetAmt_Gift = string.Empty;

	[NonSerialized]
	public static string gEVE_DoublePrize_StartDate = string.Empty;

	[NonSerialized]
	public static string gEVE_DoublePrize_EndDate = string.Empty;

	[NonSerialized]
	public static string gEVE_DoublePrize_Gift = string.Empty;

	[NonSerialized]
	public static string gEVE_DoubleItem_StartDate = string.Empty;

	[NonSerialized]
	public static string gEVE_DoubleItem_EndDate = string.Empty;

	[NonSerialized]
	public static string gEVE_DoubleItem_Gift = string.Empty;

	[NonSerialized]
	public static string gEVE_Series_StartDate = string.Empty;

	[NonSerialized]
	public static string gEVE_Series_EndDate = string.Empty;

	[NonSerialized]
	public static string gEVE_Series_Gift = string.Empty;

	[NonSerialized]
	public static string gEVE_Series_HHC_Name1 = string.Empty;

	[NonSerialized]
	public static string gEVE_Series_HHC_Name2 = string.Empty;

	/// <summary>
	/// gUserTCPRecLen is 4000 and gUserMaxFriend is 50. Both are plain ints that any code can
	/// reassign.
	/// </summary>
	[NonSerialized]
	public static int gUserTCPRecLen = 4000;

	[NonSerialized]
	public static int gUserMaxFriend = 50;

	/// <summary>
	/// The four special lists and the four full win strings use a bare first name followed by
	/// suffixes 2 to 4. The horse arrays gHORCupList and gHORSpecialList repeat that pattern.
	/// </summary>
	[NonSerialized]
	public static string gUserSpecialList = string.Empty;

	[NonSerialized]
	public static string gUserSpecialList2 = string.Empty;

	[NonSerialized]
	public static string gUserSpecialList3 = string.Empty;

	[NonSerialized]
	public static string gUserSpecialList4 = string.Empty;

	[NonSerialized]
	public static string gCurUserRecord = string.Empty;

	[NonSerialized]
	public static string gUserFullWin = string.Empty;

	[NonSerialized]
	public static string gUserFullWin2 = string.Empty;

	[NonSerialized]
	public static string gUserFullWin3 = string.Empty;

	[NonSerialized]
	public static string gUserFullWin4 = string.Empty;

	/// <summary>
	/// gUserTopCup has 14 slots, the same count as TexPT_Cup, so an index from 0 to 13 is valid in
	/// both.
	/// </summary>
	[NonSerialized]
	public static int[] gUserTopCup = new int[14];

	[NonSerialized]
	public static string gUserWorldCurRecord = string.Empty;

	[NonSerialized]
	public static string gUserWorldFinishTime = string.Empty;

	/// <summary>
	/// gUserWorldGift, gUserWorldGiftNo and gUserWorldGiftQty each hold 7 ints, all zero, so they
	/// match slot for slot by length.
	/// </summary>
	[NonSerialized]
	public static int[] gUserWorldGift = new int[7];

	[NonSerialized]
	public static int[] gUserWorldGiftNo = new int[7];

	[NonSerialized]
	public static int[] gUserWorldGiftQty = new int[7];

	[NonSerialized]
	public static string gUserWorldGiftHorse = string.Empty;

	[NonSerialized]
	public static string gAdvBuyHorseDate = string.Empty;

	[NonSerialized]
	public static int gHORSortBy = 4;

	/// <summary>
	/// From here each gHOR field is its own empty UnityScript array of boxed objects. Nothing links
	/// their lengths. Code that treats one index as one horse across them has to add and remove at
	/// the same index in every array, or later reads fall out of step or out of range.
	/// </summary>
	[NonSerialized]
	public static UnityScript.Lang.Array gHORSortID = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORID = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORNo = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORName = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORRegisterRaceCount = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORRegisterGroup = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORRegisterRaceNo = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORRegisterJOC_ID = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORLastRaceCount = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORLastRaceNo = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORPoint = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORAge = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORAgeCount = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORNoofRace = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORSex = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORPeriod = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORWeight = new UnityScript.Lang.Array();

	/// <summary>
	/// gHORWeight comes with gHORBWeight1 and gHORBWeight2. Several later attributes also appear as
	/// a plain array and a B-prefixed array (MaxSpeed, MinSpeed, AllowTrain, RunningMethod), each
	/// one separate.
	/// </summary>
	[NonSerialized]
	public static UnityScript.Lang.Array gHORBWeight1 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORBWeight2 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORBornFlag = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORMaxSpeed = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORBMaxSpeed = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORMinSpeed = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORBMinSpeed = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORTopSpeed = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORAllowTrain = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORBAllowTrain = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORDistance = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORMinDistance = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORMaxDistance = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORRunningMethod = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORBRunningMethod = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORRMPos = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORGoodRM = new UnityScript.Lang.Array();

	/// <summary>
	/// Twelve attributes, SpeedPer through Oblique, appear three times: the value arrays here, the
	/// Max arrays from gHORMaxSpeedPer on, and the Flag arrays from gHORSpeedPerFlag on. The order
	/// is the same in all three runs.
	/// </summary>
	[NonSerialized]
	public static UnityScript.Lang.Array gHORSpeedPer = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORPower = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORGreen = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORDirt = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORRain = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORStarting = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORControl = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORTurnRound = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORHeart = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORClockwise = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORCounterClock = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHOROblique = new UnityScript.Lang.Array();

	/// <summary>
	/// gHORFit and gHORFitNo are two separate arrays, so filling one does not fill the other.
	/// </summary>
	[NonSerialized]
	public static UnityScript.Lang.Array gHORFit = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORFitNo = new UnityScript.Lang.Array();

	/// <summary>
	/// The second run of twelve. Adding an attribute means one more array in each of the three
	/// runs.
	/// </summary>
	[NonSerialized]
	public static UnityScript.Lang.Array gHORMaxSpeedPer = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORMaxPower = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORMaxGreen = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORMaxDirt = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORMaxRain = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORMaxStarting = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORMaxControl = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORMaxTurnRound = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORMaxHeart = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORMaxClockwise = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORMaxCounterClock = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORMaxOblique = new UnityScript.Lang.Array();

	/// <summary>
	/// The third run of twelve, in the same order as the value and Max runs.
	/// </summary>
	[NonSerialized]
	public static UnityScript.Lang.Array gHORSpeedPerFlag = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORPowerFlag = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORGreenFlag = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORDirtFlag = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORRainFlag = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORStartingFlag = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORControlFlag = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORTurnRoundFlag = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORHeartFlag = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORClockwiseFlag = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORCounterClockFlag = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORObliqueFlag = new UnityScript.Lang.Array();

	/// <summary>
	/// gHORHR and gHORHair are followed by twelve arrays suffixed HA through HL and then one color
	/// array, gHORHLColor.
	/// </summary>
	[NonSerialized]
	public static UnityScript.Lang.Array gHORHR = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORHair = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORHA = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORHB = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORHC = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORHD = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORHE = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORHF = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORHG = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORHH = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORHI = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORHJ = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORHK = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORHL = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORHLColor = new UnityScript.Lang.Array();

	/// <summary>
	/// The four item level arrays (A to D) match in count the four gHORUseItem arrays and the four
	/// gBuyItemCoin price trios.
	/// </summary>
	[NonSerialized]
	public static UnityScript.Lang.Array gHORItemALevel = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORItemBLevel = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORItemCLevel = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORItemDLevel = new UnityScript.Lang.Array();

	/// <summary>
	/// The body mark has two color arrays, while the pattern and the line each have one.
	/// </summary>
	[NonSerialized]
	public static UnityScript.Lang.Array gHORBodyMark = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORMarkColor1 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORMarkColor2 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORPattern = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORPatternColor = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORLineColor = new UnityScript.Lang.Array();

	/// <summary>
	/// The training arrays here are separate from gHORTrainNewTime1 and gHORTrainNewTime2 near the
	/// end of the list. Writing gHORTrainTime1 does not update the New pair.
	/// </summary>
	[NonSerialized]
	public static UnityScript.Lang.Array gHORTrain1 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORNoofTrain1 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORNoofTrain2 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORSpecialTrain1 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORTrainRaceCount = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORTrainRaceNo = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORTrainTime1 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORTrainTime2 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORTrainMonth = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHOREatMonth = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORRegisterMonth = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORComment = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORGrade = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORGradePer = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORCurRaceCount = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORCurRecord = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORCurPoint = new UnityScript.Lang.Array();

	/// <summary>
	/// The INT, G1, G2 and G3 arrays are followed by the place arrays First through Fourth and
	/// Lost, then by a second INT/G1/G2/G3 set with a Cup prefix.
	/// </summary>
	[NonSerialized]
	public static UnityScript.Lang.Array gHORINT = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORG1 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORG2 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORG3 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORFirst = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORSecond = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORThird = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORFourth = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORLost = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORCupINT = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORCupG1 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORCupG2 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORCupG3 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORWinAmount = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORResultList = new UnityScript.Lang.Array();

	/// <summary>
	/// Four cup list arrays: the first has no suffix and the rest use 2 to 4, matching the
	/// user-level full win and special list strings.
	/// </summary>
	[NonSerialized]
	public static UnityScript.Lang.Array gHORCupList = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORCupList2 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORCupList3 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORCupList4 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORSpecialList = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORSpecialList2 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORSpecialList3 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORSpecialList4 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORKingHorseList = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORTopHorse = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORRunDebry = new UnityScript.Lang.Array();

	/// <summary>
	/// There is only one food usage array, against four item usage arrays.
	/// </summary>
	[NonSerialized]
	public static UnityScript.Lang.Array gHORUseFood1 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORUseItem1 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORUseItem2 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORUseItem3 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORUseItem4 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORJockeyTime = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORBornDate = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORBorn = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORBreedPoint = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORHHCNo = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORCoinChamp_Count = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORSkill = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORTransferHorse = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORStatus = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORFather = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORMother = new UnityScript.Lang.Array();

	/// <summary>
	/// Eight ratio arrays: Speed, Power, SortSP, Starting, TurnRound, Control, SortSTC and
	/// BornFlag.
	/// </summary>
	[NonSerialized]
	public static UnityScript.Lang.Array gHORSpeedRatio = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORPowerRatio = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORSortSPRatio = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORStartingRatio = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORTurnRoundRatio = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORControlRatio = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORSortSTCRatio = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORBornFlagRatio = new UnityScript.Lang.Array();

	/// <summary>
	/// Being untyped, gHORTexture can hold texture objects next to other arrays of numbers or
	/// strings. A reader has to cast each entry.
	/// </summary>
	[NonSerialized]
	public static UnityScript.Lang.Array gHORCondition = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORTexture = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORTrainNewTime1 = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHORTrainNewTime2 = new UnityScript.Lang.Array();

	/// <summary>
	/// A single string, unlike the per-horse gHORRunningMethod array of similar name.
	/// </summary>
	[NonSerialized]
	public static string gTrain_HORRunningMethod = string.Empty;

	/// <summary>
	/// The five gUSI arrays start with length 0, so any index throws IndexOutOfRangeException until
	/// each is replaced by a new array. Plain arrays cannot grow in place, and nothing here keeps
	/// the five lengths equal.
	/// </summary>
	[NonSerialized]
	public static long[] gUSIID = new long[0];

	[NonSerialized]
	public static int[] gUSIType = new int[0];

	[NonSerialized]
	public static UnityEngine.Color[] gUSIColor = new UnityEngine.Color[0];

	[NonSerialized]
	public static int[] gUSIEyeNo = new int[0];

	[NonSerialized]
	public static int[] gUSIPatternNo = new int[0];

	/// <summary>
	/// The info and event sections each have a current date and a New date, held as four separate
	/// strings next to gInfoLink.
	/// </summary>
	[NonSerialized]
	public static string gInfoLink = string.Empty;

	[NonSerialized]
	public static string gInfoUpdateDate = string.Empty;

	[NonSerialized]
	public static string gEventUpdateDate = string.Empty;

	[NonSerialized]
	public static string gNewInfoUpdateDate = string.Empty;

	[NonSerialized]
	public static string gNewEventUpdateDate = string.Empty;

	/// <summary>
	/// gStopIOSBabi and gStopAndroidBabi are ints set to 1, not bools, so a check has to compare
	/// them with a number.
	/// </summary>
	[NonSerialized]
	public static int gStopIOSBabi = 1;

	[NonSerialized]
	public static int gStopAndroidBabi = 1;

	[NonSerialized]
	public static string gBabiLink = string.Empty;

	/// <summary>
	/// Seventeen boxed ints starting at 0, not in sorted order, with 23 the largest. A lookup must
	/// stay below index 17.
	/// </summary>
	[NonSerialized]
	public static UnityScript.Lang.Array gItemColor = new UnityScript.Lang.Array(new object[]
	{
		0, 
		1, 
		20, 
		12, 
		19, 
		9, 
		14, 
		5, 
		15, 
		23, 
		6, 
		3, 
		16, 
		4, 
		18, 
		8, 
		11
	});

	/// <summary>
	/// Six ascending entries, 2, 3, 4, 7, 11 and 16, with gaps of 1, 1, 3, 4 and 5.
	/// </summary>
	[NonSerialized]
	public static UnityScript.Lang.Array gItemLevelCount = new UnityScript.Lang.Array(new object[]
	{
		2, 
		3, 
		4, 
		7, 
		11, 
		16
	});

	/// <summary>
	/// Texture slots start null. Each array's length is fixed here, so index n is valid only while
	/// n is below the length; TexPT_digi, for example, has 10 slots, 0 through 9.
	/// </summary>
	[NonSerialized]
	public static UnityEngine.Texture2D[] TexLD_loading = new UnityEngine.Texture2D[9];

	[NonSerialized]
	public static UnityEngine.Texture2D[] TexCB_connecting = new UnityEngine.Texture2D[5];

	[NonSerialized]
	public static UnityEngine.Texture2D[] TexPT_digi = new UnityEngine.Texture2D[10];

	[NonSerialized]
	public static UnityEngine.Texture2D[] TexPT_status_arrow = new UnityEngine.Texture2D[6];

	[NonSerialized]
	public static UnityEngine.Texture2D[] TexIR_HorseHair = new UnityEngine.Texture2D[6];

	[NonSerialized]
	public static UnityEngine.Texture2D[] TexRC_timetable_serial = new UnityEngine.Texture2D[10];

	[NonSerialized]
	public static UnityEngine.Texture2D[] TexRC_timetable_serial_tag = new UnityEngine.Texture2D[5];

	[NonSerialized]
	public static UnityEngine.Texture2D[] TexMA_TrainingIcon = new UnityEngine.Texture2D[19];

	/// <summary>
	/// Sized RunV.gMaxRacingHorse + 1, so index gMaxRacingHorse itself is valid. The value is read
	/// once, when PubF's statics initialize, which may first run RunV's own static setup. A later
	/// change to it does not resize either cloth number array.
	/// </summary>
	[NonSerialized]
	public static UnityEngine.Texture2D[] TexHorse_BlueClothNo = new UnityEngine.Texture2D[RunV.gMaxRacingHorse + 1];

	[NonSerialized]
	public static UnityEngine.Texture2D[] TexHorse_YellowClothNo = new UnityEngine.Texture2D[RunV.gMaxRacingHorse + 1];

	[NonSerialized]
	public static UnityEngine.Texture2D[] TexHorse = new UnityEngine.Texture2D[PubF.gMaxSpecialHR + 1];

	/// <summary>
	/// The body, bottom, head and exit sets each have 11 slots, the title bars 14, and the title,
	/// detail and space bar sets 4. An index valid in one group can be out of range in another.
	/// </summary>
	[NonSerialized]
	public static UnityEngine.Texture2D[] Texbox_body_1 = new UnityEngine.Texture2D[11];

	[NonSerialized]
	public static UnityEngine.Texture2D[] Texbox_body_2 = new UnityEngine.Texture2D[11];

	[NonSerialized]
	public static UnityEngine.Texture2D[] Texbox_body_3 = new UnityEngine.Texture2D[11];

	[NonSerialized]
	public static UnityEngine.Texture2D[] Texbox_bottom_1 = new UnityEngine.Texture2D[11];

	[NonSerialized]
	public static UnityEngine.Texture2D[] Texbox_bottom_2 = new UnityEngine.Texture2D[11];

	[NonSerialized]
	public static UnityEngine.Texture2D[] Texbox_bottom_3 = new UnityEngine.Texture2D[11];

	[NonSerialized]
	public static UnityEngine.Texture2D[] Texbox_head_1 = new UnityEngine.Texture2D[11];

	[NonSerialized]
	public static UnityEngine.Texture2D[] Texbox_head_2 = new UnityEngine.Texture2D[11];

	[NonSerialized]
	public static UnityEngine.Texture2D[] Texbox_head_3 = new UnityEngine.Texture2D[11];

	[NonSerialized]
	public static UnityEngine.Texture2D[] Texbox_exit = new UnityEngine.Texture2D[11];

	[NonSerialized]
	public static UnityEngine.Texture2D[] Texbox_title_bar_a = new UnityEngine.Texture2D[14];

	[NonSerialized]
	public static UnityEngine.Texture2D[] Texbox_title_bar_b = new UnityEngine.Texture2D[14];

	[NonSerialized]
	public static UnityEngine.Texture2D[] Texbox_title_bar_c = new UnityEngine.Texture2D[14];

	[NonSerialized]
	public static UnityEngine.Texture2D[] Texbox_title = new UnityEngine.Texture2D[4];

	[NonSerialized]
	public static UnityEngine.Texture2D[] Texbox_detail_a = new UnityEngine.Texture2D[4];

	[NonSerialized]
	public static UnityEngine.Texture2D[] Texbox_detail_b = new UnityEngine.Texture2D[4];

	[NonSerialized]
	public static UnityEngine.Texture2D[] Texbox_title_space_bar = new UnityEngine.Texture2D[4];

	[NonSerialized]
	public static UnityEngine.Texture2D[] TexTR_FoodIcon = new UnityEngine.Texture2D[7];

	[NonSerialized]
	public static UnityEngine.Texture2D[] TexHS_btn_training_injection = new UnityEngine.Texture2D[5];

	/// <summary>
	/// Sized the same as TexHorse, 26 slots when gMaxSpecialHR is 25, so male and female icons
	/// cover the same indices.
	/// </summary>
	[NonSerialized]
	public static UnityEngine.Texture2D[] TexPT_icon_horse_male = new UnityEngine.Texture2D[PubF.gMaxSpecialHR + 1];

	[NonSerialized]
	public static UnityEngine.Texture2D[] TexPT_icon_horse_female = new UnityEngine.Texture2D[PubF.gMaxSpecialHR + 1];

	/// <summary>
	/// Fourteen cup textures, matching the 14 slots of gUserTopCup.
	/// </summary>
	[NonSerialized]
	public static UnityEngine.Texture2D[] TexPT_Cup = new UnityEngine.Texture2D[14];

	[NonSerialized]
	public static UnityEngine.Texture2D[] TexPT_horse_condition = new UnityEngine.Texture2D[6];

	[NonSerialized]
	public static UnityEngine.Texture2D[] TexPT_login_item_injection = new UnityEngine.Texture2D[5];

	[NonSerialized]
	public static UnityEngine.Texture2D[] TexPT_touch_ripple = new UnityEngine.Texture2D[6];

	/// <summary>
	/// gGirlNo starts at 1. It is stored apart from gGirlName, so setting one does not update the
	/// other.
	/// </summary>
	[NonSerialized]
	public static int gGirlNo = 1;

	[NonSerialized]
	public static string gTempStr = string.Empty;

	[NonSerialized]
	public static string gMsgUpdateTime = string.Empty;

	/// <summary>
	/// gMsgText and gMsgUSRName are separate empty dynamic arrays. A message and its sender line up
	/// only if both are appended together.
	/// </summary>
	[NonSerialized]
	public static UnityScript.Lang.Array gMsgText = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gMsgUSRName = new UnityScript.Lang.Array();

	/// <summary>
	/// gTitleArr and gTexArr, then seven gDetail arrays and five gHeader arrays, are all separate
	/// empty dynamic arrays. Entries line up across a group only if every member is filled at the
	/// same index.
	/// </summary>
	[NonSerialized]
	public static UnityScript.Lang.Array gTitleArr = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gTexArr = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gDetailDescArr = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gDetailDescTypeArr = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gDetailDescColorArr = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gDetailDescAlignmentArr = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gDetailTexArr = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gDetailTexWidthArr = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gDetailTexHeightArr = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHeaderWidth = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHeaderLeft = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHeaderTexWidth = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHeaderTexHeight = new UnityScript.Lang.Array();

	[NonSerialized]
	public static UnityScript.Lang.Array gHeaderAlignment = new UnityScript.Lang.Array();

	/// <summary>
	/// Three-slot arrays, all zero at start. The interval is float while left and top are int, so
	/// positions hold whole pixels only.
	/// </summary>
	[NonSerialized]
	public static float[] gWaterCurInterval = new float[3];

	[NonSerialized]
	public static int[] gWaterCurLeft = new int[3];

	[NonSerialized]
	public static int[] gWaterCurTop = new int[3];
}
