/*
 * Builds and sends encoded requests to the game server and the payment server, and parses their
 * replies into shared static game state. Each request method joins fields with PubF.gSep, encodes
 * that block with PubF.EncodeStr, prefixes the plain command code, ends with PubF.gInd and hands
 * it to NetF.NetConnect. Each matching Result_ method splits the reply into a message type and a
 * payload, then reads payload fields strictly in sequence with a running index. An empty type
 * means success, "E" carries an error code, "C" schedules a retry, and any other type goes to
 * CheckStandardError. PushPublicMsg is shared by two result handlers to read the trailing public
 * message block.
 */
using UnityEngine;

public partial class NetProcessF : MonoBehaviour
{
    public static void  Result_UserNextMonth(string lData)
    {
        // The reply is split by PubF.getData into gGDArr: element 0 is the message type and
        // element 1 is the payload that the branches below parse.
        string lMsgType = string.Empty;
        int lCurLoc = 0;
        
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lMsgType = PubF.gGDArr[0];
        if (lMsgType == "E") {
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lCurLoc = 0;
            double lI;
            // The first payload field is an error code. Only code 1 is handled; it carries two
            // more fields and restarts action point recovery.
            lI = PubF.ArrayNum(PubF.gArr, lCurLoc);
            
            ++lCurLoc;
            if (lI == 1) {
                PubF.gActionCount = (long) (PubF.ArrayNum(PubF.gArr, lCurLoc));
                ++lCurLoc;
                PubF.gActionRacNo = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
                ++lCurLoc;
                RecoverAPF.Start_RecoverAP();
            }
        }
        else if (lMsgType != string.Empty) {
            // Retry rule shared by every handler here: while gTranRetry is 0 or 1 it is
            // incremented and the same command is rescheduled through gConnectType and
            // gNetProcessStartAgain. For example, three "C" replies in a row give retries at
            // counts 1 and 2, and the third reply falls through to CheckStandardError.
            if (lMsgType == "C" && gTranRetry < 2) {
                ++gTranRetry;
                gTranReset = false;
                gConnectType = "U11";
                gNetProcessStartAgain = true;
            }
            else {
                NetProcessF.CheckStandardError(lMsgType, lData);
            }
        }
        else if (lMsgType == string.Empty) {
            // Success payload layout: month count, action count, action race number, then the
            // public message block that PushPublicMsg reads from the current index.
            int lHorseNo = 0;
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lCurLoc = 0;
            PubF.gNoofMonth = (long) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gActionCount = (long) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gActionRacNo = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            // Both training counters are reset to zero before the month advance is applied.
            MainScrF.gTrainingNew_Train = 0;
            MainScrF.gTrainingNew_Eat = 0;
            // Horse slots are scanned from index 1 up to gHORID.length minus 1, so slot 0 is never
            // touched.
            lHorseNo = 1;
            while (lHorseNo < PubF.gHORID.length) {
                // Only horses whose registered race count equals 0 age here, and the 180 bound
                // caps them. A horse at 179 becomes 180 and stops aging; a horse at 180 or above
                // is left alone. Its register month is reset in the same step.
                if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(PubF.gHORRegisterRaceCount[lHorseNo], 0) && PubF.ObjVal(PubF.gHORAge[lHorseNo]) < 180) {
                    PubF.gHORAge[lHorseNo] = PubF.ObjVal(PubF.gHORAge[lHorseNo]) + 1;
                    PubF.gHORRegisterMonth[lHorseNo] = 0;
                }
                lHorseNo++;
            }
            // The returned index is stored but not read again in this method.
            lCurLoc = NetProcessF.PushPublicMsg(PubF.gArr, lCurLoc);
            // Sets the next-month interval to 5999.
            MainScrF.gNextMonthInterval = 6000 - 1;
        }
    }

    /// <summary>
    /// Reads a public message block that starts at index lNo of lArr: a count, then the update time
    /// only when the count is positive, then one text and one user name per message. Texts and
    /// names go into the two parallel lists in the same order. It returns the index just past the
    /// block. For a count of 2 starting at lNo = 5, it reads indices 5 to 10 and returns 11. For a
    /// count of 0 it reads only index 5 and returns 6.
    /// </summary>
    public static int  PushPublicMsg(object lArr, int lNo)
    {
        int lMsgNo = 0;
        int lMsgCount = (int) (PubF.ArrayNum((UnityScript.Lang.Array) lArr, lNo));
        ++lNo;
        // With a zero or negative count, gMsgUpdateTime keeps its old value and nothing is saved.
        if (lMsgCount > 0) {
            PubF.gMsgUpdateTime = PubF.ArrayStr((UnityScript.Lang.Array) lArr, lNo, false);
            ++lNo;
            lMsgNo = 1;
            while (lMsgNo <= lMsgCount) {
                PubF.gMsgText.Push(PubF.ArrayStr((UnityScript.Lang.Array) lArr, lNo, true));
                ++lNo;
                PubF.gMsgUSRName.Push(PubF.ArrayStr((UnityScript.Lang.Array) lArr, lNo, true));
                ++lNo;
                lMsgNo++;
            }
            // Settings and data are saved only after every message of the block has been pushed.
            if (lMsgCount > 0) {
                SaveDataF.SaveSetting();
                SaveDataF.DataSave();
            }
        }
        return lNo;
    }

    /// <summary>
    /// Sends the user's public message text from MainScrF.gMsgSend, converted with gStrToUTF8. It
    /// also sends gMsgUpdateTime, which PushPublicMsg last stored, together with the login,
    /// transaction and connection-check fields. The reply is handled by Result_UserSendPublicMsg.
    /// </summary>
    public static void  UserSendPublicMsg()
    {
        string lData = string.Empty;
        
        lData = "U12" + PubF.gSep;
        lData = lData + PubF.gVersion + PubF.gSep;
        lData = lData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lData = lData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lData = lData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        lData = lData + PubF.gPWD + PubF.gSep;
        lData = lData + PubF.gMsgUpdateTime + PubF.gSep;
        lData = lData + PubF.gStrToUTF8(MainScrF.gMsgSend) + PubF.gSep;
        lData = lData + PubF.gLoginCode + PubF.gSep;
        lData = lData + PubF.CStr(NetProcessF.gTranNo) + PubF.gSep;
        lData = lData + NetProcessF.gConnectCheckKey + PubF.gSep;
        lData = lData + NetProcessF.gConnectTime + PubF.gSep;
        
        // The command code appears twice: once inside the encoded block and once in plain text in
        // front of it, followed by the terminator gInd.
        lData = "U12" + PubF.gSep + PubF.EncodeStr(lData) + PubF.gInd;
        // Goes to the game server port, gServerCurPort. The payment calls below use
        // gPaymentCurPort.
        NetF.NetConnect(NetProcessF.gServerIP, NetProcessF.gServerCurPort, lData, 30);
    }

    public static void  Result_UserSendPublicMsg(string lData)
    {
        string lMsgType = string.Empty;
        int lCurLoc = 0;
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lMsgType = PubF.gGDArr[0];
        
        if (lMsgType == "E") {
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lCurLoc = 0;
            double lI;
            lI = PubF.ArrayNum(PubF.gArr, lCurLoc);
            
            ++lCurLoc;
            // Error code 1 carries the current coin balance, which is stored and then shown in the
            // User_NoCoin message.
            if (lI == 1) {
                PubF.gCoin = (long) (PubF.ArrayNum(PubF.gArr, lCurLoc));
                ++lCurLoc;
                MsgBoxF.Start_MsgBox(TxtF.getMsg("User_NoCoin", PubF.CStr(PubF.gCoin)), 1);
            }
        }
        else if (lMsgType != string.Empty) {
            if (lMsgType == "C" && gTranRetry < 2) {
                ++gTranRetry;
                gTranReset = false;
                gConnectType = "U12";
                gNetProcessStartAgain = true;
            }
            else {
                NetProcessF.CheckStandardError(lMsgType, lData);
            }
        }
        else if (lMsgType == string.Empty) {
            // Success payload: the coin balance, then a public message block in the same layout as
            // the one in the month reply.
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lCurLoc = 0;
            PubF.gCoin = (long) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            lCurLoc = NetProcessF.PushPublicMsg(PubF.gArr, lCurLoc);
        }
    }

    /// <summary>
    /// First step of a purchase. It sends the item in InAppF.gBuyItem to the payment server. On
    /// success Result_PaymentPrepare stores a buy number and count and starts the store payment.
    /// PaymentConfirm must run after that, because it sends the gBuyCount that this reply sets.
    /// </summary>
    public static void  PaymentPrepare()
    {
        string lData = string.Empty;
        
        lData = "P01" + PubF.gSep;
        // A random short string from RndShortStrNo follows the command code here and in
        // PaymentConfirm. In PaymentCheckBalance it comes after the version instead, so the field
        // order differs between requests.
        lData = lData + PubF.RndShortStrNo() + PubF.gSep;
        lData = lData + PubF.gVersion + PubF.gSep;
        lData = lData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lData = lData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lData = lData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        
        lData = lData + PubF.gPWD + PubF.gSep;
        
        lData = lData + PubF.gLoginCode + PubF.gSep;
        
        lData = lData + PubF.CStr(InAppF.gBuyItem) + PubF.gSep;
        lData = lData + NetProcessF.gConnectCheckKey + PubF.gSep;
        lData = lData + NetProcessF.gConnectTime + PubF.gSep;
        
        lData = "P01" + PubF.gSep + PubF.EncodeStr(lData) + PubF.gInd;
        NetF.NetConnect(NetProcessF.gServerIP, NetProcessF.gPaymentCurPort, lData, 30);
    }

    public static void  Result_PaymentPrepare(string lData)
    {
        string lMsgType = string.Empty;
        int lCurLoc = 0;
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lMsgType = PubF.gGDArr[0];
        
        if (lMsgType == "E") {
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lCurLoc = 0;
            double lI;
            lI = (double) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            
            ++lCurLoc;
            // Error codes 1 and 2 each show their own message. Other codes are read but show
            // nothing, and the purchase flow stops either way, because Payment_Start is only
            // reached on success.
            if (lI == 1) {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_PackageSellExpired"), 1);
            }
            else if (lI == 2) {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Group_QuitAlready"), 1);
            }
        }
        else if (lMsgType != string.Empty) {
            if (lMsgType == "C" && gTranRetry < 2) {
                ++gTranRetry;
                gTranReset = false;
                gConnectType = "P01";
                gNetProcessStartAgain = true;
            }
            else {
                NetProcessF.CheckStandardError(lMsgType, lData);
            }
        }
        else if (lMsgType == string.Empty) {
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            // Parsing starts at index 1, so payload field 0 is not read. Field 1 is the buy number
            // and field 2 is the buy count.
            lCurLoc = 1;
            InAppF.gBuyRndNo = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(PubF.ArrayStr(PubF.gArr, lCurLoc, false), typeof(string));
            ++lCurLoc;
            InAppF.gBuyCount = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            Debug.Log("InAppF.gBuyRndNo="+InAppF.gBuyRndNo);
            // Continues the purchase in ShopF only after gBuyRndNo and gBuyCount are set, because
            // PaymentConfirm later sends gBuyCount back.
            ShopF.Payment_Start();
        }
    }

    /// <summary>
    /// Second step of a purchase. Besides the login fields, it sends the item, the count from
    /// Result_PaymentPrepare, and the store order id, payload and receipt number held in InAppF.
    /// The reply updates balances and inventory in Result_PaymentConfirm.
    /// </summary>
    public static void  PaymentConfirm()
    {
        string lData = string.Empty;
        lData = "P02C" + PubF.gSep;
        lData = lData + PubF.RndShortStrNo() + PubF.gSep;
        lData = lData + PubF.gVersion + PubF.gSep;
        lData = lData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lData = lData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lData = lData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        
        lData = lData + PubF.gPWD + PubF.gSep;
        
        lData = lData + PubF.gLoginCode + PubF.gSep;
        
        lData = lData + PubF.CStr(InAppF.gBuyItem) + PubF.gSep;
        
        lData = lData + PubF.CStr(InAppF.gBuyCount) + PubF.gSep;
        
        lData = lData + InAppF.gBuyOrderID + PubF.gSep;
        lData = lData + InAppF.gBuyPayload + PubF.gSep;
        lData = lData + InAppF.gBuyReceiptNo + PubF.gSep;
        lData = lData + PubF.CStr(NetProcessF.gTranNo) + PubF.gSep;
        lData = lData + NetProcessF.gConnectCheckKey + PubF.gSep;
        lData = lData + NetProcessF.gConnectTime + PubF.gSep;
        
        lData = "P02C" + PubF.gSep + PubF.EncodeStr(lData) + PubF.gInd;
        
        NetF.NetConnect(NetProcessF.gServerIP, NetProcessF.gPaymentCurPort, lData, 30);
    }

    public static void  Result_PaymentConfirm(string lData)
    {
        // lHorse is always true, so the buy-horse check below only requires
        // CheckBuyHorseEventsStart to return true.
        bool lHorse = true;
        
        string lUserName = string.Empty;
        string lFirstHorseName = string.Empty;
        string lMsgType = string.Empty;
        
        int lCurLoc = 0;
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lMsgType = PubF.gGDArr[0];
        if (lMsgType == "E") {
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lCurLoc = 0;
            double lI;
            lI = (double) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            
            ++lCurLoc;
            // Any error code ends the purchase by resetting gBuyStatus and clearing the stored
            // in-app data. Only codes 1 and 2 also show a message.
            if (lI == 1) {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_PurchaseSendError"), 1);
            }
            else if (lI == 2) {
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_PurchaseAlreadySuccess"), 1);
            }
            ShopF.gBuyStatus = 0;
            SaveDataF.ClearInApp();
        }
        else if (lMsgType != string.Empty) {
            if (lMsgType == "C" && gTranRetry < 2) {
                ++gTranRetry;
                gTranReset = false;
                // The retry is scheduled under "P02", while the request was built with "P02C".
                gConnectType = "P02";
                gNetProcessStartAgain = true;
            }
            else {
                NetProcessF.CheckStandardError(lMsgType, lData);
            }
        }
        else if (lMsgType == string.Empty) {
            // The success payload is read in a fixed order: the x2 flag, bonus credits, bonus
            // coins, the name of a purchased horse, then the full balance and inventory snapshot,
            // then the first-purchase fields. Inserting or removing a field shifts every field
            // after it.
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lCurLoc = 0;
            int lXcIndex;
            
            lXcIndex = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            
            ++lCurLoc;
            long lBonusCredits;
            
            lBonusCredits = (long) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            int lBonusCoins;
            
            lBonusCoins = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            lUserName = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(PubF.ArrayStr(PubF.gArr, lCurLoc, true), typeof(string));
            ++lCurLoc;
            PubF.gCredits = (long) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gCoin = (long) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserFood1 = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserFood15 = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserFood16 = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserFood17 = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserFood18 = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserItem[1] = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserItem[2] = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserItem[3] = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserItem[4] = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserJockeyCoupon = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUSR_PAS_Item = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gNewHorse = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserPayAmount = (float) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gInAppSales = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(PubF.ArrayStr(PubF.gArr, lCurLoc, false), typeof(string));
            ++lCurLoc;
            PubF.gUserVIP = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gMaxActionPoint = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gFirstHorse = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gFirstItem = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            lFirstHorseName = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(PubF.ArrayStr(PubF.gArr, lCurLoc, true), typeof(string));
            ++lCurLoc;
            int lFirstItemAdd;
            
            lFirstItemAdd = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            // Only items 16 and 17 carry two extra group fields, credits then coins. These are
            // read last, so other items' payloads end one field earlier.
            if (InAppF.gBuyItem == 16 || InAppF.gBuyItem == 17) {
                UserGroupF.gGroupInfo_Credits = (long) (PubF.ArrayNum(PubF.gArr, lCurLoc));
                ++lCurLoc;
                UserGroupF.gGroupInfo_Coin = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
                ++lCurLoc;
            }
            
            string lMsg = string.Empty;
            // The message is chosen by item range. Items 11 to 15 get the package text, and items
            // 16 and 17 get group texts whose wording depends on whether a bonus is positive.
            // Every other item gets the generic success text plus optional suffixes.
            if (InAppF.gBuyItem >= 11 && InAppF.gBuyItem <= 15) lMsg = TxtF.getMsg("Shop_PackageSellSuccess");
            else if (InAppF.gBuyItem == 16) {
                if (lBonusCoins > 0) lMsg = TxtF.getMsg("Shop_PurchaseSuccessGroupCoin1", PubF.CStr(lBonusCoins), PubF.CStr(UserGroupF.gGroupInfo_Coin));
                else lMsg = TxtF.getMsg("Shop_PurchaseSuccessGroupCoin2", PubF.CStr(UserGroupF.gGroupInfo_Coin));
            }
            else if (InAppF.gBuyItem == 17) {
                if (lBonusCredits > 0) lMsg = TxtF.getMsg("Shop_PurchaseSuccessGroupCredits1", PubF.CStr(lBonusCredits), PubF.CStr(UserGroupF.gGroupInfo_Credits));
                else lMsg = TxtF.getMsg("Shop_PurchaseSuccessGroupCredits2", PubF.CStr(UserGroupF.gGroupInfo_Credits));
            }
            else {
                lMsg = TxtF.getMsg("Shop_PurchaseSendSuccess");
                // For a generic item with x2 flag 1, 50 bonus credits and 20 bonus coins, the
                // message is the success text plus the x2 text plus the credits text for 50.
                // Credits win over coins, so the coin suffix is added only when the credits bonus
                // is zero or less.
                if (lXcIndex == 1) lMsg = lMsg + TxtF.getMsg("Shop_PurchaseSuccessX2");
                if (lBonusCredits > 0) lMsg = lMsg + TxtF.getMsg("Shop_PurchaseSuccessCredits", PubF.CStr(lBonusCredits));
                else if (lBonusCoins > 0) lMsg = lMsg + TxtF.getMsg("Shop_PurchaseSuccessCoin", PubF.CStr(lBonusCoins));
            }
            if (lFirstHorseName != string.Empty) lMsg = lMsg + TxtF.getMsg("Shop_FirstHorseSuccessHorse", lFirstHorseName);
            if (lFirstItemAdd != 0) lMsg = lMsg + TxtF.getMsg("Shop_FirstItemSuccess");
            if (lUserName != string.Empty) lMsg = lMsg + TxtF.getMsg("Shop_PurchaseSuccessHorse", lUserName);
            // The transfer note is added once when either a first horse or a purchased horse name
            // is present.
            if (lFirstHorseName != string.Empty || lUserName != string.Empty) lMsg = lMsg + TxtF.getMsg("Shop_PurchaseHorseTransfer");
            // In-app data is cleared and gBuyStatus is reset before the message box is shown.
            SaveDataF.ClearInApp();
            ShopF.gBuyStatus = 0;
            MsgBoxF.Start_MsgBox(lMsg, 1);
            // Buy-horse points are added by looking up the item's price in gProductPrice at index
            // gBuyItem minus 1. The 1 to 17 guard keeps that index within 0 to 16. A price not
            // listed adds no points, but the last buy date is still set and the records are still
            // sorted.
            if (BuyHorseF.CheckBuyHorseEventsStart() == lHorse && InAppF.gBuyItem >= 1 && InAppF.gBuyItem <= 17) {
                // Points roughly follow the price. For example, 9.99 adds 10 and 99.99 adds 101.
                // The prices are matched with exact float equality against the stored price
                // values.
                if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 0.99f) BuyHorseF.gBuyHorse_TotalPoint++;
                else if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 4.99f) BuyHorseF.gBuyHorse_TotalPoint += 5;
                else if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 8.99f) BuyHorseF.gBuyHorse_TotalPoint += 9;
                else if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 9.99f) BuyHorseF.gBuyHorse_TotalPoint += 10;
                else if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 19.99f) BuyHorseF.gBuyHorse_TotalPoint += 20;
                else if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 29.99f) BuyHorseF.gBuyHorse_TotalPoint += 30;
                else if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 49.99f) BuyHorseF.gBuyHorse_TotalPoint += 50;
                else if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 99.99f) BuyHorseF.gBuyHorse_TotalPoint += 101;
                BuyHorseF.gBuyHorse_LastBuyDate = PubF.DateToStr(System.DateTime.Now);
                BuyHorseF.SortBuyHorseRecord();
            }
            // Analytics events are logged only for items 1 to 15, in three ranges of five. Items
            // 16 and 17 log nothing.
            if (InAppF.gBuyItem >= 1 && InAppF.gBuyItem <= 5) FlurryF.Flurry_logEvent("Purchase diamonds");
            else if (InAppF.gBuyItem >= 6 && InAppF.gBuyItem <= 10) FlurryF.Flurry_logEvent("Purchase Coins");
            else if (InAppF.gBuyItem >= 11 && InAppF.gBuyItem <= 15) FlurryF.Flurry_logEvent("Purchase Pack");
        }
    }

    /// <summary>
    /// Asks the payment server for a fresh balance and inventory snapshot. It sends no item or
    /// receipt fields, only the login and connection-check fields.
    /// </summary>
    public static void  PaymentCheckBalance()
    {
        string lData = string.Empty;
        lData = "P03C" + PubF.gSep;
        lData = lData + PubF.gVersion + PubF.gSep;
        lData = lData + PubF.RndShortStrNo() + PubF.gSep;
        lData = lData + PubF.CStr(PubF.gLang) + PubF.gSep;
        lData = lData + PubF.CStr(PubF.gDeviceType) + PubF.gSep;
        lData = lData + PubF.CStr(PubF.gUserID) + PubF.gSep;
        
        lData = lData + PubF.gPWD + PubF.gSep;
        
        lData = lData + PubF.gLoginCode + PubF.gSep;
        
        lData = lData + NetProcessF.gConnectCheckKey + PubF.gSep;
        lData = lData + NetProcessF.gConnectTime + PubF.gSep;
        
        lData = "P03C" + PubF.gSep + PubF.EncodeStr(lData) + PubF.gInd;
        NetF.NetConnect(NetProcessF.gServerIP, NetProcessF.gPaymentCurPort, lData, 30);
    }

    public static void  Result_PaymentCheckBalance(string lData)
    {
        string lMsgType = string.Empty;
        int lCurLoc = 0;
        PubF.gGDArr = PubF.getData(lData, PubF.gSep);
        lData = PubF.gGDArr[1];
        lMsgType = PubF.gGDArr[0];
        
        // An "E" reply is ignored without any message or state change, unlike the other handlers.
        if (lMsgType == "E") {
            return;
        }
        else if (lMsgType != string.Empty) {
            if (lMsgType == "C" && gTranRetry < 2) {
                ++gTranRetry;
                gTranReset = false;
                gConnectType = "P03";
                gNetProcessStartAgain = true;
            }
            else {
                NetProcessF.CheckStandardError(lMsgType, lData);
            }
        }
        else if (lMsgType == string.Empty) {
            // Success payload layout: credits and coin, five food counts, four item counts, the
            // jockey coupon and PAS item, then the group, friend, gift, horse and mail
            // notification counters, pay amount, VIP level and max action point. All are read by
            // position.
            PubF.gArr = PubF.getData2(lData, PubF.gSep);
            lCurLoc = 0;
            PubF.gCredits = (long) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gCoin = (long) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserFood1 = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserFood15 = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserFood16 = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserFood17 = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserFood18 = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserItem[1] = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserItem[2] = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserItem[3] = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserItem[4] = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserJockeyCoupon = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUSR_PAS_Item = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gGroupAction = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gGroupMsg = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gFriendRequest = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gNewGift = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gNewHorse = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gNewMail = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gNewUserMail = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gNewGroupMail = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserPayAmount = (float) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gUserVIP = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            PubF.gMaxActionPoint = (int) (PubF.ArrayNum(PubF.gArr, lCurLoc));
            ++lCurLoc;
            // The refresh message is shown only after every field has been stored.
            MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_RefreshAccount"), 1);
        }
    }
}
