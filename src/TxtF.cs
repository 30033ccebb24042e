/*
 * Holds the English texts the player sees as static fields, so any code reads a label straight
 * from the class without an instance. Gear arrays put the slot's title at index 0 and its choices
 * from 1 up, so a choice number indexes the array directly and 0 never names a choice. Keyed
 * messages sit in a private dictionary and are read only through getMsg, which looks the key up
 * and then fills numbered placeholders from its arguments.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// The texts the player sees (English): labels, and messages by key through getMsg.
/// </summary>
[Serializable]
public class TxtF: MonoBehaviour
{
	// Horse abilities
	public static string Horse_Speed = "Speed";
	public static string Horse_Power = "Power";
	/// <summary>
	/// Field names and shown texts differ here and below (Green shows "Turf", TurnRound shows
	/// "Cornering", Oblique shows "Slope"), so find a label by its field name, not by its text.
	/// </summary>
	public static string Horse_Green = "Turf";
	public static string Horse_Dirt = "Dirt";
	public static string Horse_Rain = "Rain";
	public static string Horse_Starting = "Start";
	public static string Horse_TurnRound = "Cornering";
	public static string Horse_Control = "Control";
	public static string Horse_Heart = "Heart";
	public static string Horse_Oblique = "Slope";
	public static string Horse_Clockwise = "Clockwise";
	public static string Horse_CounterClock = "Anticlockwise";
	/// <summary>
	/// This is a unit suffix, not a word: "1600" + Horse_Meter reads "1600m".
	/// </summary>
	public static string Horse_Meter = "m";

	// Gear: [0] the slot's name, then one name per choice of that slot.
	public static string[] Horse_NewHA = { "Saddle cloth", "White saddle cloth", "Red saddle cloth", "Blue saddle cloth", "Gold saddle cloth", "Star saddle cloth" };
	/// <summary>
	/// This slot has only one choice: "Lead rope" at index 1.
	/// </summary>
	public static string[] Horse_NewHB = { "Rope", "Lead rope" };
	/// <summary>
	/// Three choices, at indices 1 to 3.
	/// </summary>
	public static string[] Horse_NewHC = { "Hood", "Plain hood", "Two-tone hood", "Striped hood" };
	/// <summary>
	/// Twelve choices, at indices 1 to 12.
	/// </summary>
	public static string[] Horse_NewHD = { "Shoes", "Iron shoes", "Light shoes", "Racing plates", "Steel shoes", "Bar shoes", "Grip shoes", "Rubber shoes", "Wide shoes", "Silver shoes", "Gold shoes", "Sprint shoes", "Star shoes" };
	/// <summary>
	/// Ten choices at 1 to 10, in grey and blue pairs, grey at the odd index.
	/// </summary>
	public static string[] Horse_NewHE = { "Blinkers", "Grey blinkers", "Blue blinkers", "Grey half blinkers", "Blue half blinkers", "Grey visor", "Blue visor", "Grey cheek pieces", "Blue cheek pieces", "Grey shades", "Blue shades" };
	public static string[] Horse_NewHF = { "Sheepskin", "White sheepskin", "Red sheepskin", "Brown sheepskin", "Blue sheepskin" };
	public static string[] Horse_NewHG = { "Ear covers", "White ear covers", "Black ear covers", "Red ear covers", "Blue ear covers" };
	public static string[] Horse_NewHH = { "Noseband", "Plain noseband", "Cross noseband", "White noseband", "Red noseband", "Blue noseband" };
	public static string[] Horse_NewHI = { "Other", "Breast plate", "Martingale", "Neck strap", "Tail bandage" };
	public static string[] Horse_NewHJ = { "Tongue tie", "Plain tongue tie", "White tongue tie", "Red tongue tie", "Blue tongue tie" };
	/// <summary>
	/// Ten choices, at indices 1 to 10.
	/// </summary>
	public static string[] Horse_NewHK = { "Bit", "Snaffle bit", "Ring bit", "D bit", "Egg bit", "Rubber bit", "Straight bit", "Twisted bit", "Steel bit", "Silver bit", "Gold bit" };
	/// <summary>
	/// Three choices at 1 to 3; index 3, "Boots", is the one that is not a wrap.
	/// </summary>
	public static string[] Horse_NewHL = { "Leg wraps", "White leg wraps", "Coloured leg wraps", "Boots" };

	// Items: [0] the list's name.
	public static string[] Horse_Item = { "Items", "Calcium", "Electrolytes", "Amino acids", "Teaser" };
	/// <summary>
	/// Laid out like Horse_Item: "Feed" at [0], the six foods at 1 to 6.
	/// </summary>
	public static string[] TrainingNew_Eat = { "Feed", "Hay", "Carrots", "Ganoderma", "Apple vinegar", "Vitamins", "Oats" };
	public static string RecoverAP_Name = "AP recovery";

	// Race
	public static string Race_Distance = "Distance";
	public static string Race_Land = "Track";
	public static string Race_RegisterFee = "Entry fee";
	public static string Race_WT = "Weight";
	public static string RaceList_ActionPoint = "Action points";
	public static string RaceList_WinPrize = "Winner's prize";
	public static string RaceList_SecondPrize = "Second prize";
	public static string RaceList_NormalWT = "Standard weight";
	/// <summary>
	/// This is a lowercase fragment: it reads as a sentence only with a weight and
	/// RaceList_HorseWT2 after it, e.g. "your horse carries 55 kg".
	/// </summary>
	public static string RaceList_HorseWT1 = "your horse carries";
	public static string RaceList_HorseWT2 = "kg";

	// News
	public static string News_Events1 = "Offers";
	public static string News_Events2 = "Daily events";
	public static string News_Events3 = "Race events";

	// Shop
	public static string Shop_PayNow = "Buy now";
	public static string Shop_PaymentHorse5Born0 = "Grade 5 horse";
	public static string Shop_PaymentHorse6Born0 = "Grade 6 horse";

	// User
	public static string User_Credits = "Credits";
	public static string User_Coin = "Coins";
	public static string User_JockeyCoupon = "Jockey ticket";

	// Daily login gift: [n] is day n.
	public static string[] DailyBonus_Day = { "", "Day 1", "Day 2", "Day 3", "Day 4", "Day 5", "Day 6", "Day 7" };

	// Messages by key; {0}, {1}, ... are filled in with getMsg's arguments in order.
	static Dictionary<string, string> gMsg = new Dictionary<string, string>()
	{
		{ "MsgBox_OK", "OK" },
		{ "Net_ConnectFail", "Could not connect to the server. Please try again." },
		{ "Net_StandardError", "The server could not do this ({0}). Please try again." },
		{ "NewUser_StableIntro1", "This is your stable. Tap Stable to dress your horse in new gear." },
		{ "NewUser_ChangeMonth1", "A new month has begun. New races and the cup are open." },
		{ "User_NoCredits", "Not enough credits. You have {0}." },
		{ "User_NoCoin", "Not enough coins. You have {0}." },
		{ "Group_QuitAlready", "You have already left this group." },
		{ "Pub_TimeLeft", "Ends in {0}" },
		{ "Pub_TimeLeftDays", "Ends in {0} days {1}" },
		{ "Race_WorldRaceClosed", "Entries for the world race are closed." },
		{ "Race_WorldRaceRegistered", "Your horse is entered for the world race." },
		{ "RecoverAP_NotEnough", "Not enough action points. Use {0} or wait for them to recover." },
		{ "Shop_NoPackageSell", "No package is on sale now." },
		{ "Shop_PackageSellExpired", "This package offer has ended." },
		{ "Shop_PackageSellSuccess", "Package bought. Its items have been added." },
		{ "Shop_PurchaseAlreadySuccess", "This purchase was already completed." },
		{ "Shop_PurchaseNotPaid", "The payment was not made." },
		{ "Shop_PurchaseSendError", "The purchase could not be sent. Please try again." },
		{ "Shop_PurchaseSendSuccess", "Purchase complete." },
		{ "Shop_PurchaseSuccessX2", " Double bonus given." },
		{ "Shop_PurchaseSuccessCredits", " You received {0} credits." },
		{ "Shop_PurchaseSuccessCoin", " You received {0} coins." },
		{ "Shop_PurchaseSuccessGroupCredits1", "Purchase complete. You received {0} credits and your group {1} credits." },
		{ "Shop_PurchaseSuccessGroupCredits2", "Purchase complete. Your group received {0} credits." },
		{ "Shop_PurchaseSuccessGroupCoin1", "Purchase complete. You received {0} coins and your group {1} coins." },
		{ "Shop_PurchaseSuccessGroupCoin2", "Purchase complete. Your group received {0} coins." },
		{ "Shop_FirstHorseSuccessHorse", " You received the horse {0}." },
		{ "Shop_FirstItemSuccess", " Your first purchase item pack has been added." },
		{ "Shop_PurchaseSuccessHorse", " Horse received: {0}." },
		{ "Shop_PurchaseHorseTransfer", " The horse has been sent to your stable." },
		{ "Shop_RefreshAccount", "Your account has been refreshed." },
		{ "Shop_VeriftyReceiptFault", "The receipt could not be verified." },
	};

	/// <summary>
	/// The message of a key with {0}, {1}, ... replaced by lArgs in order. A key without a text
	/// gives the key itself.
	/// </summary>
	public static string getMsg( string lKey, params object[] lArgs)
	{
		int i = 0;
		// The starting value is never read, because TryGetValue writes lText whether or not the
		// key is found.
		string lText = string.Empty;

		// An unknown key comes back as itself with the arguments ignored, e.g. getMsg("Foo", 3)
		// gives "Foo", so a missing text shows its key instead of a blank. A null key makes the
		// lookup throw ArgumentNullException.
		if( !gMsg.TryGetValue( lKey, out lText))
			return lKey;
		// Placeholder {i} takes lArgs[i]: getMsg("User_NoCredits", 12) gives "Not enough credits.
		// You have 12.". A placeholder with no argument stays as written, so "Pub_TimeLeftDays"
		// with the single argument 3 gives "Ends in 3 days {1}", and extra arguments are ignored.
		// Arguments become text in the invariant culture, so 1.5 gives "1.5" on every device, and
		// a null argument gives an empty string.
		for( i= 0; i < lArgs.Length; i++)
			lText = lText.Replace( "{" + i + "}", Convert.ToString( lArgs[ i], System.Globalization.CultureInfo.InvariantCulture));
		return lText;
	}
}
