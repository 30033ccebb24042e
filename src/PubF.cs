/*
 * Holds the game's shared client state as public static fields on the PubF MonoBehaviour: device
 * and display settings, the signed-in user's profile, currencies and counters, event flags, group
 * and list paging markers, training values, scratch selections, and the Texture2D handles used to
 * draw the common UI. The code declares fields only, and any code can read and write them directly
 * because they are public and static. There is one copy per process, not one per component or
 * scene. Field initializers run once when the type is first used. Each field is marked
 * NonSerialized, so nothing here is saved with the component; values live only in memory until the
 * app restarts.
 */
using UnityEngine;
using System;
using LitJson;
using Facebook;

[System.Serializable]
//A class that include modules that common to different scenes
public partial class PubF : MonoBehaviour {

	/// <summary>
	/// Defaults to 0, the Android value, so code that branches on the device runs its Android path
	/// until this is set. Only 0 and 1 are given a meaning.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int gDeviceType=0;//0=Android 1 = iOS
	
	/// <summary>
	/// Starts at 1, so text comes out in Chinese until something sets it to 0. Values other than 0
	/// and 1 have no stated meaning.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int gLang = 1;//0 = English, 1 = Chinese
	
	/// <summary>
	/// Indexes the listed heights from largest to smallest, so a higher number means a smaller
	/// display. The default 0 selects the largest layout.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int gDisplaySize=0;//0 = 768 , 1 = 720 , 2 = 640 , 3 = 540 , 4 = 480

	/// <summary>
	/// Starts true. As a static it keeps its value across scene loads, so once set to false it
	/// stays false until the process restarts.
	/// </summary>
	[System.NonSerializedAttribute]
	public static bool gNewSave = true;
	
	[System.NonSerializedAttribute]
	public static float gTimeElapsed = 0f;	
	
	/// <summary>
	/// Float with a starting value of 10, not 0, unlike the time value above it.
	/// </summary>
	[System.NonSerializedAttribute]
	public static float gFPS = 10f;
	
	/// <summary>
	/// Starts at 1 rather than 0, unlike most counters here.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int gRaceRemindSec = 1;	
	
	/// <summary>
	/// new Rect() sets x, y, width and height to 0, so until layout code assigns a position the
	/// button area is an empty rectangle at (0,0). No point lies inside it, so a hit test against
	/// it matches nothing.
	/// </summary>
	[System.NonSerializedAttribute]
	public static Rect ButAddActionPoint = new Rect(); //position for addActionPoint button
	
	/// <summary>
	/// Same zero-size default as ButAddActionPoint. Rect is a struct, so moving the button means
	/// assigning this static field itself; changing a local copy of it has no effect.
	/// </summary>
	[System.NonSerializedAttribute]
	public static Rect ButAddCredits = new Rect();//position for addCredits button
	
	/// <summary>
	/// Same rule as the two Rects above: it stays an empty rectangle until assigned, and edits must
	/// write back to this field, not to a copy.
	/// </summary>
	[System.NonSerializedAttribute]
	public static Rect ButAddCoin = new Rect();//position for addCoin button

	/////////user data
	//No need to encrpt User ID in Client side, because the server side will confirm the identity of the user every time after the user performs any action.
	[System.NonSerializedAttribute]
	public static long gUserID = 0;
	
	/// <summary>
	/// The default 0 is the starter-kit case named in its comment. Until the real value is loaded,
	/// code reading it sees a starter-kit user.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int gNewUser = 0;//if it is zero, it must be the starter kit				
	
	/// <summary>
	/// A yes/no kept as an int. The default 0 reads as "not received" until set.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int gUserLoginGift = 0;//is today get login gift
	
	/// <summary>
	/// Another int flag. 0 until loaded, so code reading it early sees no daily bonus.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int gHaveDailyBonus = 0;//have free login bonus on that day or not.
	
	[System.NonSerializedAttribute]
	public static int gUserVIP = 0;//VIP
	
	/// <summary>
	/// Level and its percentage are separate ints. The percentage holds no fraction, so whoever
	/// computes it must round or truncate before assigning.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int gUserLevel = 0;//Level
	
	[System.NonSerializedAttribute]
	public static int gUserLevelPer = 0;//Level %	
	
	/// <summary>
	/// Has no initializer, so it holds the smallest value DateTime can represent until assigned.
	/// Any comparison with the current time will find it in the past.
	/// </summary>
	[System.NonSerializedAttribute]
	public static System.DateTime gRestartTime;//time of Action point to restart
	
	/// <summary>
	/// Credits and coins are long rather than int, so balances can exceed the 32-bit range. Copying
	/// them into an int variable can overflow.
	/// </summary>
	[System.NonSerializedAttribute]
	public static long gCredits = 0;//Credits
		
	[System.NonSerializedAttribute]
	public static long gCoin = 0;//Coins 
	
	/// <summary>
	/// Unlike credits and coins, special points are an int and share the 32-bit limit.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int gSpecialPoint = 0;//Special Points
 
	[System.NonSerializedAttribute]
	public static long gActionCount = 0;	
	
	[System.NonSerializedAttribute]
	public static int gActionRacNo = 0;		
	
	/// <summary>
	/// Starts at 0, so a current-versus-maximum comparison sees the limit already reached until the
	/// real maximum is loaded.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int gMaxActionPoint = 0;//Maximum Action Point
	
	/// <summary>
	/// gHorse and gMaxHorse form a count-and-cap pair. Both start at 0, so a check like gHorse &lt;
	/// gMaxHorse is false until the cap is loaded.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int gHorse = 0;//Train Horse Number
	
	[System.NonSerializedAttribute]
	public static int gMaxHorse = 0;//VIP

	/// <summary>
	/// Kept as a long even though the fields around it are ints.
	/// </summary>
	[System.NonSerializedAttribute]
	public static long gNoofMonth = 0;//Active Horse
	
	/// <summary>
	/// Starts at 1 instead of 0.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int gExpiredRace = 1;
	
	/// <summary>
	/// gRanchHorse and gMaxRanchHorse are another count-and-cap pair. Like gHorse/gMaxHorse, a
	/// count-below-cap test fails while both are 0.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int gRanchHorse = 0;//Ranch Horse
	
	[System.NonSerializedAttribute]
	public static int gMaxRanchHorse = 0;//Max Ranch Number

	/// <summary>
	/// Count-and-cap pair in the same shape as the ranch pair above it.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int gBornHorse = 0;//Ranch Horse
	
	[System.NonSerializedAttribute]
	public static int gMaxBornHorse = 0;//Max Ranch Number
	
	/// <summary>
	/// Stored as a float. A float keeps about seven significant decimal digits, so amounts with
	/// more digits are rounded when assigned.
	/// </summary>
	[System.NonSerializedAttribute]
	public static float gUserPayAmount = 0;//User Pay Amount
	
	/// <summary>
	/// Body, sleeve and cap each use one style number and three colour numbers with suffixes 0 to
	/// 2. They are separate fields rather than arrays, so code cannot loop over a part's colours by
	/// index and must name each field.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int gBodyStyle = 0;//Body Style	
	
	[System.NonSerializedAttribute]
	public static int gBodyColour0 = 0;//Body Colour0	

	[System.NonSerializedAttribute]
	public static int gBodyColour1 = 0;//Body Colour1	

	[System.NonSerializedAttribute]
	public static int gBodyColour2 = 0;//Body Colour2	
	
	/// <summary>
	/// Sleeve set in the same four-field shape as the body set: a style plus colours 0, 1 and 2.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int gSleeveStyle = 0;//Sleeve Style	
	
	[System.NonSerializedAttribute]
	public static int gSleeveColour0 = 0;//Sleeve Colour0	

	[System.NonSerializedAttribute]
	public static int gSleeveColour1 = 0;//Sleeve Colour1	

	[System.NonSerializedAttribute]
	public static int gSleeveColour2 = 0;//Sleeve Colour2	
	
	
	/// <summary>
	/// Cap set in the same style-plus-three-colours shape as body and sleeve.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int gCapStyle = 0;//Cap Style	
	
	[System.NonSerializedAttribute]
	public static int gCapColour0 = 0;//Cap Colour0	

	[System.NonSerializedAttribute]
	public static int gCapColour1 = 0;//Cap Colour1	

	[System.NonSerializedAttribute]
	public static int gCapColour2 = 0;//Cap Colour2		
	
	/// <summary>
	/// The suffixes 1, 15, 16, 17 and 18 are not consecutive. Code that turns a number into one of
	/// these fields needs an explicit case for each suffix; a range of indices will not work.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int gUserFood1 = 0;//Carrot	

	[System.NonSerializedAttribute]
	public static int gUserFood15 = 0;//Wheat			
	
	[System.NonSerializedAttribute]
	public static int gUserFood16 = 0;//Vitamin			
	
	[System.NonSerializedAttribute]
	public static int gUserFood17 = 0;//Beer			

	[System.NonSerializedAttribute]
	public static int gUserFood18 = 0;//Ginseng			

	/// <summary>
	/// An int count with a default of 0.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int gUserJockeyCoupon = 0;

	[System.NonSerializedAttribute]
	public static int gGroupAction = 0;	
	
	[System.NonSerializedAttribute]
	public static int gGroupMsg = 0;	
	
	[System.NonSerializedAttribute]
	public static int gFriendRequest = 0;	
	
	[System.NonSerializedAttribute]
	public static int gNewGift = 0;	
		
	[System.NonSerializedAttribute]
	public static int gNewHorse = 0;	
	
	[System.NonSerializedAttribute]
	public static int gNewMail = 0;	
	
	[System.NonSerializedAttribute]
	public static int gNewUserMail = 0;	
	
	[System.NonSerializedAttribute]
	public static int gNewGroupMail = 0;	
		
	[System.NonSerializedAttribute]
	public static int gFirstHorse = 0;	
	
	[System.NonSerializedAttribute]
	public static int gFirstItem = 0;		

	/// <summary>
	/// gUSR_PKS_No, gUSR_PAS_Item and gUSR_CoinChamp_Count keep their names as given. Only the last
	/// is a long.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int gUSR_PKS_No = 0;		
	
	[System.NonSerializedAttribute]
	public static int gUSR_PAS_Item = 0;			
	
	[System.NonSerializedAttribute]
	public static long gUSR_CoinChamp_Count = 0;		
	
	/// <summary>
	/// Kept as an int, not a bool, like the other yes/no values here.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int gUserSetPassword = 0;		
	
	/// <summary>
	/// Like gUserSetPassword, an int used where a yes/no fits. Its default is 0.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int gFirstPay = 0;	
	
	[System.NonSerializedAttribute]
	public static int gFriendBonus = 0;		

	[System.NonSerializedAttribute]
	public static int gFBShare = 0;	
	
	[System.NonSerializedAttribute]
	public static int gAdvView = 0;	
	
	/// <summary>
	/// A long, while the two event counters that follow are ints, so values copied between them
	/// must fit in 32 bits.
	/// </summary>
	[System.NonSerializedAttribute]
	public static long gEventRacCount = 0;			

	[System.NonSerializedAttribute]
	public static int gEventCount1 = 0;			

	[System.NonSerializedAttribute]
	public static int gEventCount2 = 0;			

	/// <summary>
	/// gBuyHorseEvents is paired with a bool gBuyHorseEvents_Detail. The two are separate fields
	/// and nothing here keeps them consistent, so code that changes one must decide whether the
	/// other needs changing.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static int gBuyHorseEvents = 0;			

	[System.NonSerializedAttribute]	
	public static bool gBuyHorseEvents_Detail = false;			

	[System.NonSerializedAttribute]	
	public static int gInAppEvents = 0;			

	/// <summary>
	/// Same int-plus-bool shape as gBuyHorseEvents and its _Detail flag.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static int gPaymentHorseEvents = 0;			

	[System.NonSerializedAttribute]	
	public static bool gPaymentHorseEvents_Detail = false;			

	[System.NonSerializedAttribute]	
	public static int gDailyOneHorse = 0;			
	
	[System.NonSerializedAttribute]	
	public static int gRAWHorse = 0;			
	
	[System.NonSerializedAttribute]	
	public static int gEVE_BetAmt = 0;			

	[System.NonSerializedAttribute]	
	public static int gEVE_DoublePrize = 0;			
	
	[System.NonSerializedAttribute]	
	public static int gEVE_DoubleItem = 0;			

	/// <summary>
	/// gEVE_Series is followed by two parallel sets, each with a number, a grade and a born value,
	/// suffixed 1 and 2. Code that reads one set usually has a matching read for the other.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static int gEVE_Series = 0;			
	
	/// <summary>
	/// First of the two parallel series sets. Its fields line up by suffix with the set ending in
	/// 2.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static int gEVE_Series_No1 = 0;			

	[System.NonSerializedAttribute]	
	public static int gEVE_Series_HHC_Grade1 = 0;			

	[System.NonSerializedAttribute]	
	public static int gEVE_Series_HHC_Born1 = 0;							

	/// <summary>
	/// Second series set, matching the first field for field.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static int gEVE_Series_No2 = 0;			

	[System.NonSerializedAttribute]	
	public static int gEVE_Series_HHC_Grade2 = 0;			

	[System.NonSerializedAttribute]	
	public static int gEVE_Series_HHC_Born2 = 0;							
		
	/// <summary>
	/// Three long markers, one each for system, user and group mail. They start at 0 and are
	/// separate, so updating one leaves the others unchanged.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static long gLastMailSysNo = 0;			

	[System.NonSerializedAttribute]	
	public static long gLastMailUserNo = 0;			

	[System.NonSerializedAttribute]	
	public static long gLastMailGroupNo = 0;			
	
	[System.NonSerializedAttribute]	
	public static int gUserFriend = 0;			

	[System.NonSerializedAttribute]	
	public static int gUserAddFriend = 0;			

	/// <summary>
	/// These long user statistics have int counterparts further down named gCurUser. Copying a long
	/// total into one of those ints overflows once it passes the 32-bit range.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static long gUserRecordRank = 0;			

	[System.NonSerializedAttribute]	
	public static long gUserNoofRace = 0;			
	
	[System.NonSerializedAttribute]	
	public static long gUserINT = 0;			

	/// <summary>
	/// gUserG1, gUserG2 and gUserG3 share their numbering with the TexPT_icon_GI, GII and GIII
	/// textures declared later.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static long gUserG1 = 0;			

	[System.NonSerializedAttribute]	
	public static long gUserG2 = 0;			

	[System.NonSerializedAttribute]	
	public static long gUserG3 = 0;			
	
	/// <summary>
	/// The four finishing-place counters and gUserLost follow the same order as the
	/// TexPT_icon_First to TexPT_icon_Lost textures.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static long gUserFirst = 0;				

	[System.NonSerializedAttribute]	
	public static long gUserSecond = 0;				
	
	[System.NonSerializedAttribute]	
	public static long gUserThird = 0;				

	[System.NonSerializedAttribute]	
	public static long gUserFourth = 0;				

	[System.NonSerializedAttribute]	
	public static long gUserLost = 0;			
	
	/// <summary>
	/// gCurUserPoint has no long counterpart. The other gCurUser fields match gUser names but are
	/// ints.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static int gCurUserPoint = 0;		
	
	[System.NonSerializedAttribute]	
	public static int gCurUserINT = 0;		

	[System.NonSerializedAttribute]	
	public static int gCurUserG1 = 0;			

	[System.NonSerializedAttribute]	
	public static int gCurUserG2 = 0;			

	[System.NonSerializedAttribute]	
	public static int gCurUserG3 = 0;			
	
	[System.NonSerializedAttribute]	
	public static int gCurUserFirst = 0;				

	[System.NonSerializedAttribute]	
	public static int gCurUserSecond = 0;				
	
	[System.NonSerializedAttribute]	
	public static int gCurUserThird = 0;				

	[System.NonSerializedAttribute]	
	public static int gCurUserFourth = 0;				

	[System.NonSerializedAttribute]	
	public static int gCurUserLost = 0;		
	
	/// <summary>
	/// The first full-win counter has no numeric suffix; the next three are suffixed 2, 3 and 4.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static long gUserNoofFullWin = 0;			

	[System.NonSerializedAttribute]	
	public static long gUserNoofFullWin2 = 0;			
		
	[System.NonSerializedAttribute]	
	public static long gUserNoofFullWin3 = 0;			
	
	[System.NonSerializedAttribute]	
	public static long gUserNoofFullWin4 = 0;				
	
	/// <summary>
	/// Cup counters use the same INT, G1, G2, G3 split as the race counters above.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static long gUserCupFull = 0;				

	[System.NonSerializedAttribute]	
	public static long gUserCupINT = 0;				
	
	[System.NonSerializedAttribute]	
	public static long gUserCupG1 = 0;				

	[System.NonSerializedAttribute]	
	public static long gUserCupG2 = 0;				

	[System.NonSerializedAttribute]	
	public static long gUserCupG3 = 0;			
	
	[System.NonSerializedAttribute]	
	public static int gUserNoofTopTrainer = 0;			

	[System.NonSerializedAttribute]	
	public static int gUserNoofTopHorse = 0;			

	/// <summary>
	/// Two int group ids for user champion groups, both 0 until loaded.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static int gUSR_Champ_GRP_ID = 0;			

	[System.NonSerializedAttribute]	
	public static int gUSR_ChampG1_GRP_ID = 0;			

	[System.NonSerializedAttribute]	
	public static int gUserWorldFinishRace = 0;			

	[System.NonSerializedAttribute]	
	public static int gUserNoofReceiveHorse = 0;			

	[System.NonSerializedAttribute]	
	public static int gUserNoofRacingResult = 0;			

	[System.NonSerializedAttribute]	
	public static int gUserNoofBettingResult = 0;			

	
	/////Group////
	[System.NonSerializedAttribute]	
	public static long gGRPID = 0;			

	/// <summary>
	/// An int position in the group, starting at 0.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static int gGRPPosition = 0;	
	
	[System.NonSerializedAttribute]	
	public static long gGRPRecordRank= 0;		
	
	/// <summary>
	/// gRanchListLastNo and gRanchListConnected form a pair: an int number plus a bool that starts
	/// false. The born-horse and horse-info pairs below use the same shape.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static int gRanchListLastNo = 0;			
	
	[System.NonSerializedAttribute]	
	public static bool gRanchListConnected = false;				

	/// <summary>
	/// Same int-plus-bool shape as the ranch list pair.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static int gBornHorseListLastNo = 0;			
	
	[System.NonSerializedAttribute]	
	public static bool gBornHorseListConnected = false;				
	
	/// <summary>
	/// Same int-plus-bool shape as the ranch and born-horse list pairs.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static int gHorseInfoLastNo = 0;			
	
	[System.NonSerializedAttribute]	
	public static bool gHorseInfoConnected = false;				
	
	//********// Train
	[System.NonSerializedAttribute]	
	public static int gRaceCardLastNo = 0;			

	/// <summary>
	/// A bool that starts false. Unlike the list pairs above, it has no matching int number.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static bool gUserGiftConnected = false;				
	
	/// <summary>
	/// Age, weight, allowance and distance are ints, while the speed and power values that follow
	/// are floats.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static int gTrain_HORAge = 0;			

	[System.NonSerializedAttribute]	
	public static int gTrain_HORWeight = 0;			

	[System.NonSerializedAttribute]	
	public static int gTrain_HORAllowTrain = 0;			
		
	[System.NonSerializedAttribute]	
	public static int gTrain_HORDistance = 0;			
	
	[System.NonSerializedAttribute]	
	public static float gTrain_HORSpeedRatio = 0.0f;	

	[System.NonSerializedAttribute]	
	public static float gTrain_HORPowerRatio = 0.0f;	

	/// <summary>
	/// Declared as float but initialized with the int literal 0, which C# converts to 0.0f. The
	/// same applies to the five fields after it.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static float gTrain_HORStarting = 0;			

	[System.NonSerializedAttribute]	
	public static float gTrain_HORTurnRound = 0;			

	[System.NonSerializedAttribute]	
	public static float gTrain_HORControl = 0;			
	
	/// <summary>
	/// Each of starting, turn-round and control has both a raw value and a matching Ratio value,
	/// all floats.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static float gTrain_HORStartingRatio = 0;			

	[System.NonSerializedAttribute]	
	public static float gTrain_HORTurnRoundRatio = 0;			

	[System.NonSerializedAttribute]	
	public static float gTrain_HORControlRatio = 0;			

	//************ temp variable
	[System.NonSerializedAttribute]	
	public static int gHorseArrID = 0;	
	
	/// <summary>
	/// Starts at 0. If this value is used as an array index, 0 is also the first element, so it
	/// cannot also mean "nothing selected".
	/// </summary>
	[System.NonSerializedAttribute]	
	public static int gJockeyArrID = 0;	
	
	/// <summary>
	/// Same rule as gJockeyArrID: 0 is both the default and the first valid index.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static int gRaceListArrID = 0;	

	/// <summary>
	/// An int mode number with a default of 0.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static int gControlMode = 0;	

	/// <summary>
	/// One static flag shared by every scene. Code that sets it must clear it again on every path,
	/// including failures, or clicks stay blocked for the rest of the process.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static bool gSystemProcessing = false; // system is working, not accept click
	
	/// <summary>
	/// Texture fields have no initializer, so each starts null and must be assigned before use. A
	/// static reference lasts across scene loads, but a destroyed Texture2D compares equal to null
	/// through Unity's overloaded equality, so a null check catches both cases.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_backButton2;

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_delete2;	
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_Detail;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_icon_email;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_help;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_Gift_icon;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_Horse_icon;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_User_icon;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_UserGroup_icon;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_Shirt_icon;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_Jockey_icon;			
	
	/// <summary>
	/// Three quantity textures, suffixed 1 to 3.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_qty1;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_qty2;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_qty3;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_GoToLinkButton;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_number_horse_tag;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_number_horse_tag_race;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_number_horse_tag_mating;			
	
	/// <summary>
	/// Small, big and orange star variants are separate fields. Code drawing a rating picks the
	/// field by name.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_star;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_orangeStar;			
	/// <summary>
	/// Four mating-star textures: a full and a half star, each in a plain form and a _blue form.
	/// Drawing with halves needs both the full and half texture of the same form assigned.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexBN_horse_star_mating_2;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexBN_horse_star_mating_half_2;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexBN_horse_star_mating_2_blue;
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexBN_horse_star_mating_half_2_blue;
		
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_Bigstar;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_BigorangeStar;			
	
	/// <summary>
	/// Grade icons GI, GII, GIII and GIint match the G1, G2, G3 and INT counters by name.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_icon_GI;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_icon_GII;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_icon_GIII;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_icon_GIint;			
	
	/// <summary>
	/// Place icons from First to Fourth plus Lost, in the same order as the gUser place counters.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_icon_First;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_icon_Second;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_icon_Third;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_icon_Fourth;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_icon_Lost;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_no;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_yes;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexFB_btn_facebook;			
		
	[System.NonSerializedAttribute]	
	public static Texture2D TexLC_Connect;			

	/// <summary>
	/// The top bar has a base texture plus coin, diamond and energy variants.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_bar_top;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_bar_top_coin;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_bar_top_diamond;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_bar_top_energy;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_digi_dot;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_icon_male;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_icon_female;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_rider_ticket;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_light_selecting;			
	
	/// <summary>
	/// A base weather tag followed by variants suffixed 1 to 3.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_info_tag_weather;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_info_tag_weather_1;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_info_tag_weather_2;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_info_tag_weather_3;			
		
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_light;			
		
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_ActionPoint_icon;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_Coin_icon;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_Credits_icon;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexMA_style_sign_bg;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexMA_style_arrow1;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexMA_arrow_down;			
		
	[System.NonSerializedAttribute]	
	public static Texture2D TexMA_arrow_up;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_timetable_serial_tag_selected;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_icon_ticket;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexTR_rider_ticket;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_icon_friend;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_friend_bar_icon_horse_king;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_friend_bar_icon_trainer;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_friend_bar_icon_organization;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_FullWin;			
	
	/// <summary>
	/// Tag textures A to D are separate fields, not an array.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_tag_A;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_tag_B;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_tag_C;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_tag_D;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexGF_login_bonus_get_light;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexGF_login_bonus_lv_btn;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexGF_login_bonus_lv_btn_selecting_light;	
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexGF_login_bonus_lv_btn_dark;	
		
	/// <summary>
	/// Horse drawing textures: a shadow, three cloth colours and two body forms, A and B.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexHorse_Shadow;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexHorse_WhiteCloth;			

	[System.NonSerializedAttribute]	
	public static Texture2D TexHorse_RedCloth;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexHorse_BlueCloth;			
		
	[System.NonSerializedAttribute]	
	public static Texture2D TexHorse_BodyA;			
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexHorse_BodyB;	
		
	/// <summary>
	/// Digits 0 to 9 are separate fields rather than an array. To draw a number, code must map each
	/// digit character to its field; the symbol textures after digit 9 cover the non-digit
	/// characters.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_top_bar_no_0;		
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_top_bar_no_1;				
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_top_bar_no_2;						
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_top_bar_no_3;								
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_top_bar_no_4;										
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_top_bar_no_5;												
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_top_bar_no_6;														

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_top_bar_no_7;															
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_top_bar_no_8;																	
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_top_bar_no_9;		
	
	/// <summary>
	/// Non-digit top-bar characters: stroke, colon, m2, hyphen, full stop, percent, x, comma and
	/// plus.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_top_bar_no_stroke;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_top_bar_no_colon;		
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_top_bar_no_m2;		
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_top_bar_no_hyphen;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_top_bar_no_full_stop;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_top_bar_no_percent;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_top_bar_no_x;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_top_bar_no_comma;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_top_bar_no_plus;		
	
	/// <summary>
	/// Arrow background plus up and down arrows, with the BR prefix.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexBR_arrow_bg;		
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexBR_arrow_up;		
		
	[System.NonSerializedAttribute]	
	public static Texture2D TexBR_arrow_down;		

	/// <summary>
	/// Speech-box pieces (body, bottom, head and name) each come in variants suffixed 1 to 3. Exit
	/// and detail textures sit among them.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_speak_body_1;		

	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_speak_body_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_speak_body_3;		

	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_speak_bottom_1;		

	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_speak_bottom_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_speak_bottom_3;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_Box_Exit;		
	
	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_speak_head_1;		

	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_speak_head_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_speak_head_3;		

	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_speak_name_1;		

	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_speak_name_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_speak_name_3;		
	
	/// <summary>
	/// Detail textures are numbered 4 to 8, not from 1.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_detail_4;		

	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_detail_5;		
	
	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_detail_6;		
	
	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_detail_7;		

	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_detail_8;		

	/// <summary>
	/// Highlight textures are lettered a to c.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_highlight_a;		

	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_highlight_b;		

	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_highlight_c;		

	/// <summary>
	/// Leather separators come in horizontal and vertical sets, each suffixed 1 to 3.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_leather_body_separate_1;		

	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_leather_body_separate_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_leather_body_separate_3;		

	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_leather_body_separate_vertical_1;		

	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_leather_body_separate_vertical_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_leather_body_separate_vertical_3;		

	/// <summary>
	/// Four direction buttons: up, down, left and right.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_up;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_down;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_left;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_right;		
	
	/// <summary>
	/// Button colour families (green, red, blue, dark, orange, gold, pink and gold_black) each have
	/// three textures suffixed 1 to 3. A family is usable only when all three are assigned.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_green_1;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_green_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_green_3;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_red_1;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_red_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_red_3;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_blue_1;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_blue_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_blue_3;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_dark_1;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_dark_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_dark_3;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_orange_1;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_orange_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_orange_3;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_gold_1;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_gold_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_gold_3;		

	/// <summary>
	/// The energy, credit and diamond icon buttons each have three numbered textures plus an
	/// unsuffixed one. Dark variants of the plain icons appear further down.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_energy_icon_1;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_energy_icon_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_energy_icon_3;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_energy_icon;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_credit_icon_1;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_credit_icon_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_credit_icon_3;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_credit_icon;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_diamond_icon_1;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_diamond_icon_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_diamond_icon_3;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_diamond_icon;		

	/// <summary>
	/// A dark icon button set, suffixed 1 to 3.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_icon_dark_1;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_icon_dark_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_icon_dark_3;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_gold_black_1;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_gold_black_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_gold_black_3;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_pink_1;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_pink_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_pink_3;		

	/// <summary>
	/// Dark forms of the credit, diamond and energy icons, matching the unsuffixed icon fields
	/// above.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_credit_icon_dark;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_diamond_icon_dark;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_energy_icon_dark;		
	
	/// <summary>
	/// Bet buttons come in lettered sets a, b and c, in plain, dark and light forms. Highlight
	/// textures 1 to 3 sit in between.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexBE_bet_2a_btn_1a;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexBE_bet_2a_btn_1b;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexBE_bet_2a_btn_1c;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexBE_bet_3_btn_1a;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexBE_bet_3_btn_1b;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexBE_bet_3_btn_1c;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexBE_bet_2_btn_1_dark_a;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexBE_bet_2_btn_1_dark_b;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexBE_bet_2_btn_1_dark_c;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_highlight_1;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_highlight_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_highlight_3;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexBE_bet_2_btn_1_light_a;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexBE_bet_2_btn_1_light_b;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexBE_bet_2_btn_1_light_c;		

	/// <summary>
	/// Ability boxes run from A to F, each suffixed 1 to 3. S, SS and a question-mark box are
	/// single textures.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_box_ability_A1;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_box_ability_A2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_box_ability_A3;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_box_ability_B1;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_box_ability_B2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_box_ability_B3;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_box_ability_C1;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_box_ability_C2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_box_ability_C3;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_box_ability_D1;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_box_ability_D2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_box_ability_D3;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_box_ability_E1;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_box_ability_E2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_box_ability_E3;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_box_ability_F1;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_box_ability_F2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_box_ability_F3;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_box_ability_S;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_box_ability_SS;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_box_ability_question;		

	/// <summary>
	/// Three stamp textures, suffixed 1 to 3.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexLC_memu_stamp_1;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexLC_memu_stamp_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexLC_memu_stamp_3;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexMA_menu_btn_tick;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexMA_box_list_btn;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexMA_tag_max;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_fb;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_btn_purchase_box;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_Dark_BG;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexMA_box_leather_inside_separate;		
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexMA_box_leather_inside_separate_2;		
	
	/// <summary>
	/// Login item textures for beer, ginseng and vitamin share names with gUserFood16, 17 and 18.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_login_item_beer;				
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_login_item_ginseng;						
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_login_item_vitamin;								

	[System.NonSerializedAttribute]	
	public static Texture2D TexMA_box_leather_bg;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexMA_btn_no_w46_box_leather;		

	/// <summary>
	/// Power bar textures use two naming patterns: table_power_bar_1 to _3, and table_power_bar1_2
	/// to bar4_2. Code must use the exact names.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexMA_table_power_bar_1;		
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexMA_table_power_bar_2;		
	
	[System.NonSerializedAttribute]	
	public static Texture2D TexMA_table_power_bar_3;		

	[System.NonSerializedAttribute]	
	public static Texture2D Texbox_4_body_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexMA_table_power_bar1_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexMA_table_power_bar2_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexMA_table_power_bar3_2;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexMA_table_power_bar4_2;	

	/// <summary>
	/// The add button drawn on the top bar, in the same top-bar family as the coin, diamond and
	/// energy bars.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexPT_bar_top_add_btn;		

	[System.NonSerializedAttribute]	
	public static Texture2D TexMD_Girl;		

	/// <summary>
	/// Photo texture with a null default, like the other textures.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static Texture2D TexFB_Photo;		
	/////Item 1 ---- not use any more
	[System.NonSerializedAttribute]	
	public static int gItemAddSpeed = 0;			
	
	/// <summary>
	/// Item counters are ints starting at 0.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static int gItemAddPower = 0;			

	[System.NonSerializedAttribute]	
	public static int gItemAddGreen = 0;			
	
	[System.NonSerializedAttribute]	
	public static int gItemAddDirt = 0;	

	[System.NonSerializedAttribute]	
	public static int gItemAddRain = 0;			

	[System.NonSerializedAttribute]	
	public static int gItemAddStarting = 0;			
	
	[System.NonSerializedAttribute]	
	public static int gItemAddTurnRound = 0;			
	
	[System.NonSerializedAttribute]	
	public static int gItemAddControl = 0;			
	
	[System.NonSerializedAttribute]	
	public static int gItemAddHeart = 0;		
	
	[System.NonSerializedAttribute]	
	public static int gItemAddOblique = 0;			
	
	[System.NonSerializedAttribute]	
	public static int gItemAddClockwise = 0;			
	
	[System.NonSerializedAttribute]	
	public static int gItemAddCounterClock = 0;			

	/// <summary>
	/// gItemAddCredits is a long, matching gCredits, while gItemAddCoin below is an int even though
	/// gCoin is a long.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static long gItemAddCredits = 0;			
	
	[System.NonSerializedAttribute]	
	public static int gItemAddCoin = 0;		
		
	/// <summary>
	/// A float interval that starts at 3, not 0.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static float gWaterInterval = 3f;
	
	[System.NonSerializedAttribute]	
	public static int gWaterLeft = 0; // water running from right to left
	
	[System.NonSerializedAttribute]	
	public static int gWaterTop = 0; // waterTop will change in the future 
	
	/// <summary>
	/// An int that starts at 0, next to the water position values.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static int gWaterCurNo = 0;	

	/// <summary>
	/// Starts at 1, a float like gWaterInterval.
	/// </summary>
	[System.NonSerializedAttribute]	
	public static float gLast5SoundInterval = 1f;	

}
