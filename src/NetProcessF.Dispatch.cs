using UnityEngine;
using System;
using Boo.Lang.Runtime;

public partial class NetProcessF : MonoBehaviour
{
	/// <summary>
	/// The game server's address. The three ports below are the game, payment and group services
	/// on it.
	/// </summary>
	[NonSerialized]
	public static string gServerIP = "127.0.0.1";

	[NonSerialized]
	public static int gServerCurPort = 47101;

	[NonSerialized]
	public static int gPaymentCurPort = 47102;

	[NonSerialized]
	public static int gGroupCurPort = 47103;

	/// <summary>
	/// The request Net_Process sends next, and whose Result_ method reads its reply.
	/// </summary>
	[NonSerialized]
	public static string gConnectType = string.Empty;

	/// <summary>
	/// Set by a caller to send gConnectType on the next frame. It stays true while the request is
	/// made and is false once it is over, before its reply is read.
	/// </summary>
	[NonSerialized]
	public static bool gNetProcessStart = false;

	/// <summary>
	/// Set by a Result_ method to send gConnectType again once gNetStartWaitTime has passed.
	/// </summary>
	[NonSerialized]
	public static bool gNetProcessStartAgain = false;

	/// <summary>
	/// Milliseconds to wait before a gNetProcessStartAgain send; 0 sends on the next frame.
	/// </summary>
	[NonSerialized]
	public static float gNetStartWaitTime = 0;

	/// <summary>
	/// The transaction number sent with the request. A fresh request takes a new number; a "C"
	/// retry (gTranReset false) sends the same one again, so the server can tell a repeat.
	/// </summary>
	[NonSerialized]
	public static long gTranNo = 0;

	/// <summary>
	/// "C" retries made for the current request; a fresh request starts again at 0.
	/// </summary>
	[NonSerialized]
	public static int gTranRetry = 0;

	[NonSerialized]
	public static bool gTranReset = true;

	/// <summary>
	/// The key and time of the player's connection, given at login and sent with every request.
	/// </summary>
	[NonSerialized]
	public static string gConnectCheckKey = string.Empty;

	[NonSerialized]
	public static string gConnectTime = string.Empty;

	/// <summary>
	/// Local clock minus server clock, in seconds.
	/// </summary>
	[NonSerialized]
	public static long gServerDiffSec = 0;

	/// <summary>
	/// Called once a frame. A fresh gNetProcessStart resets the retry count and sends at once; a
	/// gNetProcessStartAgain waits gNetStartWaitTime ms first, then clears it and sends.
	/// </summary>
	public static void Net_Process()
	{
		if (gNetProcessStart == true) {
			gTranRetry = 0;
			gTranReset = true;
			gNetProcessStartAgain = false;
			gNetStartWaitTime = 0;
		}
		else if (gNetProcessStartAgain == true) {
			if (gNetStartWaitTime > 0) {
				gNetStartWaitTime -= Time.deltaTime * 1000;
				if (gNetStartWaitTime > 0) return;
			}
			gNetStartWaitTime = 0;
			gNetProcessStartAgain = false;
			gNetProcessStart = true;
		}
		else {
			return;
		}
		if (gTranReset == true) ++gTranNo;
		// NetF.NetConnect clears gNetProcessStart when the request is over.
		Net_Send();
	}

	/// <summary>
	/// Sends the request of gConnectType.
	/// </summary>
	public static void Net_Send()
	{
		if (gConnectType == "U11") UserNextMonth();
		else if (gConnectType == "U12") UserSendPublicMsg();
		else if (gConnectType == "P01") PaymentPrepare();
		else if (gConnectType == "P02") PaymentConfirm();
		else if (gConnectType == "P03") PaymentCheckBalance();
		else if (gConnectType == "P04") PaymentIOSRefresh();
		else if (gConnectType == "P05") PaymentPackageSell();
		else if (gConnectType == "P06") PaymentGiftHorseList();
		else if (gConnectType == "F01") FriendList();
		else if (gConnectType == "I01") ItemChange();
		else if (gConnectType == "I02") ColorChange();
		else if (gConnectType == "W01") WorldRace();
		else if (gConnectType == "W02") RegisterWorldRace();
		else gNetProcessStart = false;
	}

	/// <summary>
	/// Hands a reply (without its gInd) to the Result_ method of gConnectType.
	/// </summary>
	public static void Net_Result(string lData)
	{
		if (gConnectType == "U11") Result_UserNextMonth(lData);
		else if (gConnectType == "U12") Result_UserSendPublicMsg(lData);
		else if (gConnectType == "P01") Result_PaymentPrepare(lData);
		else if (gConnectType == "P02") Result_PaymentConfirm(lData);
		else if (gConnectType == "P03") Result_PaymentCheckBalance(lData);
		else if (gConnectType == "P04") Result_PaymentIOSRefresh(lData);
		else if (gConnectType == "P05") Result_PaymentPackageSell(lData);
		else if (gConnectType == "P06") Result_PaymentGiftHorseList(lData);
		else if (gConnectType == "F01") Result_FriendList(lData);
		else if (gConnectType == "I01") Result_ItemChange(lData);
		else if (gConnectType == "I02") Result_ColorChange(lData);
		else if (gConnectType == "W01") Result_WorldRace(lData);
		else if (gConnectType == "W02") Result_RegisterWorldRace(lData);
	}

	/// <summary>
	/// A reply type other than "", "E" or a "C" still being retried: the server refused the
	/// request, and the player is told with its code.
	/// </summary>
	public static void CheckStandardError(string lMsgType, string lData)
	{
		Debug.Log("Net error " + gConnectType + " " + lMsgType);
		MsgBoxF.Start_MsgBox(TxtF.getMsg("Net_StandardError", lMsgType), 1);
	}

	public static void UserNextMonth()
	{
		string lData = string.Empty;

		lData = "U11" + PubF.gSep;
		lData = lData + PubF.gVersion + PubF.gSep;
		lData = lData + PubF.CStr(PubF.gLang) + PubF.gSep;
		lData = lData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
		lData = lData + PubF.CStr(PubF.gUserID) + PubF.gSep;
		lData = lData + PubF.gPWD + PubF.gSep;
		// The reply carries the public messages newer than this time, read by PushPublicMsg.
		lData = lData + PubF.gMsgUpdateTime + PubF.gSep;
		lData = lData + PubF.gLoginCode + PubF.gSep;
		lData = lData + PubF.CStr(NetProcessF.gTranNo) + PubF.gSep;
		lData = lData + NetProcessF.gConnectCheckKey + PubF.gSep;
		lData = lData + NetProcessF.gConnectTime + PubF.gSep;

		lData = "U11" + PubF.gSep + PubF.EncodeStr(lData) + PubF.gInd;
		NetF.NetConnect(NetProcessF.gServerIP, NetProcessF.gServerCurPort, lData, 30);
	}

	/// <summary>
	/// I01: the selected horse's id and the twelve item choices, slot A to L.
	/// </summary>
	public static void ItemChange()
	{
		string lData = string.Empty;

		lData = "I01" + PubF.gSep;
		lData = lData + PubF.gVersion + PubF.gSep;
		lData = lData + PubF.CStr(PubF.gLang) + PubF.gSep;
		lData = lData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
		lData = lData + PubF.CStr(PubF.gUserID) + PubF.gSep;
		lData = lData + PubF.gPWD + PubF.gSep;
		lData = RuntimeServices.op_Addition(lData, PubF.gHORID[MainScrF.gSelectHorseNo]) + PubF.gSep;
		lData = lData + PubF.CStr(MainScrF.gSelectItemHA) + PubF.gSep;
		lData = lData + PubF.CStr(MainScrF.gSelectItemHB) + PubF.gSep;
		lData = lData + PubF.CStr(MainScrF.gSelectItemHC) + PubF.gSep;
		lData = lData + PubF.CStr(MainScrF.gSelectItemHD) + PubF.gSep;
		lData = lData + PubF.CStr(MainScrF.gSelectItemHE) + PubF.gSep;
		lData = lData + PubF.CStr(MainScrF.gSelectItemHF) + PubF.gSep;
		lData = lData + PubF.CStr(MainScrF.gSelectItemHG) + PubF.gSep;
		lData = lData + PubF.CStr(MainScrF.gSelectItemHH) + PubF.gSep;
		lData = lData + PubF.CStr(MainScrF.gSelectItemHI) + PubF.gSep;
		lData = lData + PubF.CStr(MainScrF.gSelectItemHJ) + PubF.gSep;
		lData = lData + PubF.CStr(MainScrF.gSelectItemHK) + PubF.gSep;
		lData = lData + PubF.CStr(MainScrF.gSelectItemHL) + PubF.gSep;
		lData = lData + PubF.gLoginCode + PubF.gSep;
		lData = lData + PubF.CStr(NetProcessF.gTranNo) + PubF.gSep;
		lData = lData + NetProcessF.gConnectCheckKey + PubF.gSep;
		lData = lData + NetProcessF.gConnectTime + PubF.gSep;

		lData = "I01" + PubF.gSep + PubF.EncodeStr(lData) + PubF.gInd;
		NetF.NetConnect(NetProcessF.gServerIP, NetProcessF.gServerCurPort, lData, 30);
	}

	public static void Result_ItemChange(string lData)
	{
		string lMsgType = string.Empty;
		int lCurLoc = 0;
		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		lData = PubF.gGDArr[1];
		lMsgType = PubF.gGDArr[0];

		// Code 1: too few credits, code 2: too few coins. The reply gives the current total,
		// shown in the message box.
		if (lMsgType == "E") {
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			lCurLoc = 0;
			double lI;
			lI = PubF.ArrayNum(PubF.gArr, lCurLoc);

			++lCurLoc;
			if (lI == 1) {
				PubF.gCredits = (long) (PubF.ArrayNum(PubF.gArr, lCurLoc));
				++lCurLoc;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoCredits", PubF.CStr(PubF.gCredits)), 1);
			}
			else if (lI == 2) {
				PubF.gCoin = (long) (PubF.ArrayNum(PubF.gArr, lCurLoc));
				++lCurLoc;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoCoin", PubF.CStr(PubF.gCoin)), 1);
			}
		}
		else if (lMsgType != string.Empty) {
			if (lMsgType == "C" && gTranRetry < 2) {
				++gTranRetry;
				gTranReset = false;
				gConnectType = "I01";
				gNetProcessStartAgain = true;
			}
			else {
				NetProcessF.CheckStandardError(lMsgType, lData);
			}
		}
		else if (lMsgType == string.Empty) {
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			lCurLoc = 0;
			// The balances after paying, then the horse wears the chosen items.
			PubF.gCredits = (long) (PubF.ArrayNum(PubF.gArr, lCurLoc));
			++lCurLoc;
			PubF.gCoin = (long) (PubF.ArrayNum(PubF.gArr, lCurLoc));
			++lCurLoc;
			PubF.gHORHA[MainScrF.gSelectHorseNo] = MainScrF.gSelectItemHA;
			PubF.gHORHB[MainScrF.gSelectHorseNo] = MainScrF.gSelectItemHB;
			PubF.gHORHC[MainScrF.gSelectHorseNo] = MainScrF.gSelectItemHC;
			PubF.gHORHD[MainScrF.gSelectHorseNo] = MainScrF.gSelectItemHD;
			PubF.gHORHE[MainScrF.gSelectHorseNo] = MainScrF.gSelectItemHE;
			PubF.gHORHF[MainScrF.gSelectHorseNo] = MainScrF.gSelectItemHF;
			PubF.gHORHG[MainScrF.gSelectHorseNo] = MainScrF.gSelectItemHG;
			PubF.gHORHH[MainScrF.gSelectHorseNo] = MainScrF.gSelectItemHH;
			PubF.gHORHI[MainScrF.gSelectHorseNo] = MainScrF.gSelectItemHI;
			PubF.gHORHJ[MainScrF.gSelectHorseNo] = MainScrF.gSelectItemHJ;
			PubF.gHORHK[MainScrF.gSelectHorseNo] = MainScrF.gSelectItemHK;
			PubF.gHORHL[MainScrF.gSelectHorseNo] = MainScrF.gSelectItemHL;
			// The change is made: nothing is left to pay for.
			MainScrF.gChangeItem = 0;
		}
	}

	/// <summary>
	/// I02: the selected horse's id, its line colour, the two face colours and the leg colour.
	/// </summary>
	public static void ColorChange()
	{
		string lData = string.Empty;

		lData = "I02" + PubF.gSep;
		lData = lData + PubF.gVersion + PubF.gSep;
		lData = lData + PubF.CStr(PubF.gLang) + PubF.gSep;
		lData = lData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
		lData = lData + PubF.CStr(PubF.gUserID) + PubF.gSep;
		lData = lData + PubF.gPWD + PubF.gSep;
		lData = RuntimeServices.op_Addition(lData, PubF.gHORID[MainScrF.gSelectHorseNo]) + PubF.gSep;
		lData = lData + PubF.CStr(MainScrF.gSelectLineColour) + PubF.gSep;
		lData = lData + PubF.CStr(MainScrF.gSelectFaceColour1) + PubF.gSep;
		lData = lData + PubF.CStr(MainScrF.gSelectFaceColour2) + PubF.gSep;
		lData = lData + PubF.CStr(MainScrF.gSelectLegColour) + PubF.gSep;
		lData = lData + PubF.gLoginCode + PubF.gSep;
		lData = lData + PubF.CStr(NetProcessF.gTranNo) + PubF.gSep;
		lData = lData + NetProcessF.gConnectCheckKey + PubF.gSep;
		lData = lData + NetProcessF.gConnectTime + PubF.gSep;

		lData = "I02" + PubF.gSep + PubF.EncodeStr(lData) + PubF.gInd;
		NetF.NetConnect(NetProcessF.gServerIP, NetProcessF.gServerCurPort, lData, 30);
	}

	public static void Result_ColorChange(string lData)
	{
		string lMsgType = string.Empty;
		int lCurLoc = 0;
		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		lData = PubF.gGDArr[1];
		lMsgType = PubF.gGDArr[0];

		// Code 1: too few credits; the reply gives the current total.
		if (lMsgType == "E") {
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			lCurLoc = 0;
			double lI;
			lI = PubF.ArrayNum(PubF.gArr, lCurLoc);

			++lCurLoc;
			if (lI == 1) {
				PubF.gCredits = (long) (PubF.ArrayNum(PubF.gArr, lCurLoc));
				++lCurLoc;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoCredits", PubF.CStr(PubF.gCredits)), 1);
			}
		}
		else if (lMsgType != string.Empty) {
			if (lMsgType == "C" && gTranRetry < 2) {
				++gTranRetry;
				gTranReset = false;
				gConnectType = "I02";
				gNetProcessStartAgain = true;
			}
			else {
				NetProcessF.CheckStandardError(lMsgType, lData);
			}
		}
		else if (lMsgType == string.Empty) {
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			lCurLoc = 0;
			PubF.gCredits = (long) (PubF.ArrayNum(PubF.gArr, lCurLoc));
			++lCurLoc;
			PubF.gCoin = (long) (PubF.ArrayNum(PubF.gArr, lCurLoc));
			++lCurLoc;
			// The same fields the gear screen ticks against the chosen colours.
			PubF.gHORLineColor[MainScrF.gSelectHorseNo] = MainScrF.gSelectLineColour;
			PubF.gHORMarkColor1[MainScrF.gSelectHorseNo] = MainScrF.gSelectFaceColour1;
			PubF.gHORMarkColor2[MainScrF.gSelectHorseNo] = MainScrF.gSelectFaceColour2;
			PubF.gHORHLColor[MainScrF.gSelectHorseNo] = MainScrF.gSelectLegColour;
		}
	}

	/// <summary>
	/// W01: the world race open for registration. Its screen shows even with no horse owned, so
	/// the request names no horse.
	/// </summary>
	public static void WorldRace()
	{
		string lData = string.Empty;

		lData = "W01" + PubF.gSep;
		lData = lData + PubF.gVersion + PubF.gSep;
		lData = lData + PubF.CStr(PubF.gLang) + PubF.gSep;
		lData = lData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
		lData = lData + PubF.CStr(PubF.gUserID) + PubF.gSep;
		lData = lData + PubF.gPWD + PubF.gSep;
		lData = lData + PubF.gLoginCode + PubF.gSep;
		lData = lData + PubF.CStr(NetProcessF.gTranNo) + PubF.gSep;
		lData = lData + NetProcessF.gConnectCheckKey + PubF.gSep;
		lData = lData + NetProcessF.gConnectTime + PubF.gSep;

		lData = "W01" + PubF.gSep + PubF.EncodeStr(lData) + PubF.gInd;
		NetF.NetConnect(NetProcessF.gServerIP, NetProcessF.gServerCurPort, lData, 30);
	}

	public static void Result_WorldRace(string lData)
	{
		string lMsgType = string.Empty;
		int lCurLoc = 0;
		int lRawNo = 1;
		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		lData = PubF.gGDArr[1];
		lMsgType = PubF.gGDArr[0];

		// Code 1: no world race is open for registration.
		if (lMsgType == "E") {
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			lCurLoc = 0;
			double lI;
			lI = PubF.ArrayNum(PubF.gArr, lCurLoc);

			++lCurLoc;
			if (lI == 1) {
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Race_WorldRaceClosed"), 1);
			}
		}
		else if (lMsgType != string.Empty) {
			if (lMsgType == "C" && gTranRetry < 2) {
				++gTranRetry;
				gTranReset = false;
				gConnectType = "W01";
				gNetProcessStartAgain = true;
			}
			else {
				NetProcessF.CheckStandardError(lMsgType, lData);
			}
		}
		else if (lMsgType == string.Empty) {
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			lCurLoc = 0;
			// In the order Draw_RegisterWorldRace reads them; the race sits at index 1.
			RaceF.gRAW_Int[lRawNo] = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
			++lCurLoc;
			RaceF.gRAW_Class[lRawNo] = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
			++lCurLoc;
			RaceF.gRAW_Land[lRawNo] = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
			++lCurLoc;
			RaceF.gRAW_Ground[lRawNo] = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
			++lCurLoc;
			RaceF.gRAW_Racecourse[lRawNo] = PubF.ArrayStr(PubF.gArr, lCurLoc, true);
			++lCurLoc;
			RaceF.gRAW_Distance[lRawNo] = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
			++lCurLoc;
			RaceF.gRAW_WT[lRawNo] = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
			++lCurLoc;
			RaceF.gRAW_RegisterCredits[lRawNo] = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
			++lCurLoc;
			RaceF.gRAW_ActionPoint[lRawNo] = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
			++lCurLoc;
			RaceF.gRAW_FirstCredits[lRawNo] = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
			++lCurLoc;
			RaceF.gRAW_SecondCredits[lRawNo] = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
			++lCurLoc;
			RaceF.gRAW_Desc[lRawNo] = PubF.ArrayStr(PubF.gArr, lCurLoc, true);
			++lCurLoc;
			// The race now belongs to this horse; choosing it again opens screen 16 without W01.
			MainScrF.gOldWorldRace_SelectHorseNo = MainScrF.gSelectHorseNo;
			MainScrF.gMainScreen = 16;
		}
	}

	/// <summary>
	/// W02: registers the selected horse for the world race that W01 gave.
	/// </summary>
	public static void RegisterWorldRace()
	{
		string lData = string.Empty;

		lData = "W02" + PubF.gSep;
		lData = lData + PubF.gVersion + PubF.gSep;
		lData = lData + PubF.CStr(PubF.gLang) + PubF.gSep;
		lData = lData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
		lData = lData + PubF.CStr(PubF.gUserID) + PubF.gSep;
		lData = lData + PubF.gPWD + PubF.gSep;
		lData = RuntimeServices.op_Addition(lData, PubF.gHORID[MainScrF.gSelectHorseNo]) + PubF.gSep;
		lData = lData + PubF.gLoginCode + PubF.gSep;
		lData = lData + PubF.CStr(NetProcessF.gTranNo) + PubF.gSep;
		lData = lData + NetProcessF.gConnectCheckKey + PubF.gSep;
		lData = lData + NetProcessF.gConnectTime + PubF.gSep;

		lData = "W02" + PubF.gSep + PubF.EncodeStr(lData) + PubF.gInd;
		NetF.NetConnect(NetProcessF.gServerIP, NetProcessF.gServerCurPort, lData, 30);
	}

	public static void Result_RegisterWorldRace(string lData)
	{
		string lMsgType = string.Empty;
		int lCurLoc = 0;
		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		lData = PubF.gGDArr[1];
		lMsgType = PubF.gGDArr[0];

		// Code 1: entries are closed, code 2: too few credits; the reply gives the current total.
		if (lMsgType == "E") {
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			lCurLoc = 0;
			double lI;
			lI = PubF.ArrayNum(PubF.gArr, lCurLoc);

			++lCurLoc;
			if (lI == 1) {
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Race_WorldRaceClosed"), 1);
			}
			else if (lI == 2) {
				PubF.gCredits = (long) (PubF.ArrayNum(PubF.gArr, lCurLoc));
				++lCurLoc;
				MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoCredits", PubF.CStr(PubF.gCredits)), 1);
			}
		}
		else if (lMsgType != string.Empty) {
			if (lMsgType == "C" && gTranRetry < 2) {
				++gTranRetry;
				gTranReset = false;
				gConnectType = "W02";
				gNetProcessStartAgain = true;
			}
			else {
				NetProcessF.CheckStandardError(lMsgType, lData);
			}
		}
		else if (lMsgType == string.Empty) {
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			lCurLoc = 0;
			// The credits and action points left after the entry.
			PubF.gCredits = (long) (PubF.ArrayNum(PubF.gArr, lCurLoc));
			++lCurLoc;
			PubF.gActionCount = (long) (PubF.ArrayNum(PubF.gArr, lCurLoc));
			++lCurLoc;
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Race_WorldRaceRegistered"), 1);
			MainScrF.gMainScreen = 1;
		}
	}

	public static void Result_FriendList(string lData)
	{
		string lMsgType = string.Empty;
		int lCurLoc = 0;
		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		lData = PubF.gGDArr[1];
		lMsgType = PubF.gGDArr[0];

		if (lMsgType == "E") {
			return;
		}
		else if (lMsgType != string.Empty) {
			if (lMsgType == "C" && gTranRetry < 2) {
				++gTranRetry;
				gTranReset = false;
				gConnectType = "F01";
				gNetProcessStartAgain = true;
			}
			else {
				NetProcessF.CheckStandardError(lMsgType, lData);
			}
		}
		else if (lMsgType == string.Empty) {
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			lCurLoc = 0;
			PubF.gUserFriend = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
			++lCurLoc;
		}
	}
}
