/*
 * Builds request strings for payment and friend calls, sends them to the server, and parses the
 * payment replies into shared static game state. Each sender joins fields with PubF.gSep, encodes
 * the body with PubF.EncodeStr, puts the plain request code in front and PubF.gInd at the end, and
 * hands the result to NetF.NetConnect. Each Result_ method splits the reply into a receive code
 * and a body. An empty code means success, and the body is then read field by field with a running
 * position, so the read order must match the server's field order exactly. Replies and retries
 * share PubF.gGDArr, PubF.gArr, the ShopF fields and the NetProcessF retry flags.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

public partial class NetProcessF : MonoBehaviour
{
	/// <summary>
	/// Sends request P04B, which carries InAppF.gBuyCount between the password and the login code.
	/// Its reply is parsed by Result_PaymentIOSRefresh, and a retry there sets gConnectType to
	/// "P04".
	/// </summary>
	public static void PaymentIOSRefresh()
	{
		string _lSendData = string.Empty;
		_lSendData = RuntimeServices.op_Addition("P04B", PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.RndShortStrNo()), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.gVersion), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.CStr(PubF.gLang)), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.CStr(PubF.gDeviceType)), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.CStr(PubF.gUserID)), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.gPWD), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.CStr(InAppF.gBuyCount)), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.gLoginCode), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, NetProcessF.gConnectCheckKey), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, NetProcessF.gConnectTime), PubF.gSep);
		// Only the request code is logged, not the payload, which holds the password and login
		// code.
		Debug.Log("lSendData=P04B");
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("P04B", PubF.gSep), PubF.EncodeStr(_lSendData)), PubF.gInd);
		// Payment requests go to gPaymentCurPort, while FriendList uses gGroupCurPort.
		NetF.NetConnect(NetProcessF.gServerIP, NetProcessF.gPaymentCurPort, _lSendData, 30);
	}
	/// <summary>
	/// Handles the P04B reply. "E" can trigger a delayed retry or a failed-receipt message, "C"
	/// retries at most twice, any other non-empty code is a standard error, and an empty code
	/// applies the purchase.
	/// </summary>
	public static void Result_PaymentIOSRefresh(string lData)
	{
		if (true)
		{
			string _lRecvCode = string.Empty;
			int _lPos = 0;
			// getData splits the reply into the receive code at index 0 and the body at index 1.
			// The body then replaces lData for every branch below.
			PubF.gGDArr = PubF.getData(lData, PubF.gSep);
			lData = PubF.gGDArr[1];
			_lRecvCode = PubF.gGDArr[0];
			// For "E", the first body number picks the action. Any value other than 1 or 2 leaves
			// all state unchanged.
			if (_lRecvCode == "E")
			{
				PubF.gArr = PubF.getData2(lData, PubF.gSep);
				_lPos = 0;
				double _lRetryKey = PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				if (_lRetryKey == 1.0)
				{
					// Key 1 asks the net process to start P04 again after a 4000 wait, keeping the
					// in-app save data so it can be sent again.
					NetProcessF.gNetStartWaitTime = 4000;
					NetProcessF.gConnectType = "P04";
					NetProcessF.gNetProcessStartAgain = true;
				}
				else if (_lRetryKey == 2.0)
				{
					// Key 2 gives up. It shows the verify-failed message, clears the saved in-app
					// data and resets the buy status.
					MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_VeriftyReceiptFault"), 1);
					SaveDataF.ClearInApp();
					ShopF.gBuyStatus = 0;
				}
			}
			else if (_lRecvCode != string.Empty)
			{
				// "C" is retried while gTranRetry is below 2. Starting from 0, the first "C" makes
				// it 1 and the second makes it 2, so a third "C" falls through to standard error
				// handling.
				if (_lRecvCode == "C" && NetProcessF.gTranRetry < 2)
				{
					NetProcessF.gTranRetry++;
					NetProcessF.gTranReset = false;
					NetProcessF.gConnectType = "P04";
					NetProcessF.gNetProcessStartAgain = true;
				}
				else
				{
					// Every other non-empty code ends the purchase: saved in-app data is cleared
					// and gBuyStatus is reset to 0.
					CheckStandardError(_lRecvCode, lData);
					SaveDataF.ClearInApp();
					ShopF.gBuyStatus = 0;
				}
			}
			else if (_lRecvCode == string.Empty)
			{
				// The success body starts with the x2-sale flag, credits paid, coins paid and the
				// bought horse name. These four go into locals used only to build the message.
				PubF.gArr = PubF.getData2(lData, PubF.gSep);
				_lPos = 0;
				int _lSale_x2 = (int)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				long _lPayCredits = (long)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				int _lPayCoin = (int)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				object _lPayHorseObj = PubF.ArrayStr(PubF.gArr, _lPos, true);
				if (!(_lPayHorseObj is string)) { _lPayHorseObj = RuntimeServices.Coerce(_lPayHorseObj, typeof(string)); }
				string _lPayHorse = (string)_lPayHorseObj;
				_lPos++;
				// Balances, foods, items and the other counters below are replaced with the
				// server's totals, not added to the local values.
				PubF.gCredits = (long)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				PubF.gCoin = (long)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				PubF.gUserFood1 = (int)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				PubF.gUserFood15 = (int)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				PubF.gUserFood16 = (int)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				PubF.gUserFood17 = (int)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				PubF.gUserFood18 = (int)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				// gUserItem is filled from index 1 to 4, and index 0 is not written here.
				PubF.gUserItem[1] = (int)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				PubF.gUserItem[2] = (int)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				PubF.gUserItem[3] = (int)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				PubF.gUserItem[4] = (int)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				PubF.gUserJockeyCoupon = (int)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				PubF.gUSR_PAS_Item = (int)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				PubF.gNewHorse = (int)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				PubF.gUserPayAmount = (float)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				object _lInAppSalesObj = PubF.ArrayStr(PubF.gArr, _lPos, false);
				if (!(_lInAppSalesObj is string)) { _lInAppSalesObj = RuntimeServices.Coerce(_lInAppSalesObj, typeof(string)); }
				PubF.gInAppSales = (string)_lInAppSalesObj;
				_lPos++;
				PubF.gUserVIP = (int)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				PubF.gMaxActionPoint = (int)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				PubF.gFirstHorse = (int)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				PubF.gFirstItem = (int)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				// These are the first-purchase horse name and item flag. A non-empty name or a
				// non-zero flag adds a line to the success message.
				object _lFirstHorseNameObj = PubF.ArrayStr(PubF.gArr, _lPos, true);
				if (!(_lFirstHorseNameObj is string)) { _lFirstHorseNameObj = RuntimeServices.Coerce(_lFirstHorseNameObj, typeof(string)); }
				string _lFirstHorseName = (string)_lFirstHorseNameObj;
				_lPos++;
				int _lFirstItemPay = (int)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				// Only items 16 and 17 carry two extra group fields, the group credits and the
				// group coins. They come last, so the fields read before them do not shift.
				if (InAppF.gBuyItem == 16 || InAppF.gBuyItem == 17)
				{
					UserGroupF.gGroupInfo_Credits = (long)PubF.ArrayNum(PubF.gArr, _lPos);
					_lPos++;
					UserGroupF.gGroupInfo_Coin = (int)PubF.ArrayNum(PubF.gArr, _lPos);
					_lPos++;
				}
				string _MsgStr = string.Empty;
				// The message depends on the item. Items 11 to 15 use the package text. Item 16
				// uses the group coin text and item 17 the group credits text, each with the paid
				// amount only when it is above zero. All other items use the generic text.
				if (InAppF.gBuyItem >= 11 && InAppF.gBuyItem <= 15)
				{
					_MsgStr = TxtF.getMsg("Shop_PackageSellSuccess");
				}
				else if (InAppF.gBuyItem == 16)
				{
					if (_lPayCoin > 0)
					{
						_MsgStr = TxtF.getMsg("Shop_PurchaseSuccessGroupCoin1", PubF.CStr(_lPayCoin), PubF.CStr(UserGroupF.gGroupInfo_Coin));
					}
					else
					{
						_MsgStr = TxtF.getMsg("Shop_PurchaseSuccessGroupCoin2", PubF.CStr(UserGroupF.gGroupInfo_Coin));
					}
				}
				else if (InAppF.gBuyItem == 17)
				{
					if (_lPayCredits > 0)
					{
						_MsgStr = TxtF.getMsg("Shop_PurchaseSuccessGroupCredits1", PubF.CStr(_lPayCredits), PubF.CStr(UserGroupF.gGroupInfo_Credits));
					}
					else
					{
						_MsgStr = TxtF.getMsg("Shop_PurchaseSuccessGroupCredits2", PubF.CStr(UserGroupF.gGroupInfo_Credits));
					}
				}
				else
				{
					_MsgStr = TxtF.getMsg("Shop_PurchaseSendSuccess");
					if (_lSale_x2 == 1)
					{
						_MsgStr = RuntimeServices.op_Addition(_MsgStr, TxtF.getMsg("Shop_PurchaseSuccessX2"));
					}
					// Credits take precedence over coins. When both are positive, only the credits
					// amount is shown.
					if (_lPayCredits > 0)
					{
						_MsgStr = RuntimeServices.op_Addition(_MsgStr, TxtF.getMsg("Shop_PurchaseSuccessCredits", PubF.CStr(_lPayCredits)));
					}
					else if (_lPayCoin > 0)
					{
						_MsgStr = RuntimeServices.op_Addition(_MsgStr, TxtF.getMsg("Shop_PurchaseSuccessCoin", PubF.CStr(_lPayCoin)));
					}
				}
				if (_lFirstHorseName != string.Empty)
				{
					_MsgStr = RuntimeServices.op_Addition(_MsgStr, TxtF.getMsg("Shop_FirstHorseSuccessHorse", _lFirstHorseName));
				}
				if (_lFirstItemPay != 0)
				{
					_MsgStr = RuntimeServices.op_Addition(_MsgStr, TxtF.getMsg("Shop_FirstItemSuccess"));
				}
				if (_lPayHorse != string.Empty)
				{
					_MsgStr = RuntimeServices.op_Addition(_MsgStr, TxtF.getMsg("Shop_PurchaseSuccessHorse", _lPayHorse));
				}
				// The transfer note is appended once, even when both a first-purchase horse and a
				// bought horse are present.
				if (_lFirstHorseName != string.Empty || _lPayHorse != string.Empty)
				{
					_MsgStr = RuntimeServices.op_Addition(_MsgStr, TxtF.getMsg("Shop_PurchaseHorseTransfer"));
				}
				// The purchase is cleared before the message box opens, so a pending purchase is
				// no longer kept once the success message shows.
				SaveDataF.ClearInApp();
				ShopF.gBuyStatus = 0;
				MsgBoxF.Start_MsgBox(_MsgStr, 1);
				// During the horse-buy event, points come from the product price at index gBuyItem
				// - 1, so item 1 reads price slot 0. Each price adds its rounded-up dollar amount,
				// except 99.99, which adds 101. For example, an item priced 4.99f adds 5. A price
				// not equal to one of these literals adds nothing, but still updates the last-buy
				// date and re-sorts the record.
				if (BuyHorseF.CheckBuyHorseEventsStart() == true && InAppF.gBuyItem >= 1 && InAppF.gBuyItem <= 17)
				{
					if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 0.99f)
					{
						BuyHorseF.gBuyHorse_TotalPoint++;
					}
					else if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 4.99f)
					{
						BuyHorseF.gBuyHorse_TotalPoint += 5L;
					}
					else if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 8.99f)
					{
						BuyHorseF.gBuyHorse_TotalPoint += 9L;
					}
					else if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 9.99f)
					{
						BuyHorseF.gBuyHorse_TotalPoint += 10L;
					}
					else if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 19.99f)
					{
						BuyHorseF.gBuyHorse_TotalPoint += 20L;
					}
					else if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 29.99f)
					{
						BuyHorseF.gBuyHorse_TotalPoint += 30L;
					}
					else if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 49.99f)
					{
						BuyHorseF.gBuyHorse_TotalPoint += 50L;
					}
					else if (ShopF.gProductPrice[InAppF.gBuyItem - 1] == 99.99f)
					{
						BuyHorseF.gBuyHorse_TotalPoint += 101L;
					}
					BuyHorseF.gBuyHorse_LastBuyDate = PubF.DateToStr(DateTime.Now);
					BuyHorseF.SortBuyHorseRecord();
				}
				// Analytics events are logged only for items 1 to 15, in three ranges. Items 16,
				// 17 and any others log nothing here.
				if (InAppF.gBuyItem >= 1 && InAppF.gBuyItem <= 5)
				{
					FlurryF.Flurry_logEvent("Purchase diamonds");
				}
				else if (InAppF.gBuyItem >= 6 && InAppF.gBuyItem <= 10)
				{
					FlurryF.Flurry_logEvent("Purchase Coins");
				}
				else if (InAppF.gBuyItem >= 11 && InAppF.gBuyItem <= 15)
				{
					FlurryF.Flurry_logEvent("Purchase Pack");
				}
			}
		}
	}
	/// <summary>
	/// Sends request P05 to ask for the current package sale. It has the same field layout as P04B
	/// but without the buy count.
	/// </summary>
	public static void PaymentPackageSell()
	{
		string _lSendData = string.Empty;
		_lSendData = RuntimeServices.op_Addition("P05", PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.RndShortStrNo()), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.gVersion), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.CStr(PubF.gLang)), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.CStr(PubF.gDeviceType)), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.CStr(PubF.gUserID)), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.gPWD), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.gLoginCode), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, NetProcessF.gConnectCheckKey), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, NetProcessF.gConnectTime), PubF.gSep);
		Debug.Log("lSendData=P05");
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("P05", PubF.gSep), PubF.EncodeStr(_lSendData)), PubF.gInd);
		NetF.NetConnect(NetProcessF.gServerIP, NetProcessF.gPaymentCurPort, _lSendData, 30);
	}
	/// <summary>
	/// Handles the P05 reply by reading the package header and its entries into ShopF, and by
	/// working out when the package should next be refreshed.
	/// </summary>
	public static void Result_PaymentPackageSell(string lData)
	{
		string _lRecvCode = string.Empty;
		int _lPos = 0;
		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		lData = PubF.gGDArr[1];
		_lRecvCode = PubF.gGDArr[0];
		// "E" returns without changing any state, including the refresh time.
		if (_lRecvCode == "E")
		{
			return;
		}
		if (_lRecvCode != string.Empty)
		{
			CheckStandardError(_lRecvCode, lData);
		}
		else if (_lRecvCode == string.Empty)
		{
			int _lPackageItemCount2 = 0;
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			// The previous package data is cleared first, so entries from an older reply are never
			// kept.
			ShopF.ClearPackageSell();
			_lPos = 0;
			ShopF.gPKS_No = (int)PubF.ArrayNum(PubF.gArr, _lPos);
			_lPos++;
			ShopF.gPKS_PKGID = (int)PubF.ArrayNum(PubF.gArr, _lPos);
			_lPos++;
			object _lStartDateObj = PubF.ArrayStr(PubF.gArr, _lPos, false);
			if (!(_lStartDateObj is string)) { _lStartDateObj = RuntimeServices.Coerce(_lStartDateObj, typeof(string)); }
			ShopF.gPKS_StartDate = (string)_lStartDateObj;
			_lPos++;
			object _lEndDateObj = PubF.ArrayStr(PubF.gArr, _lPos, false);
			if (!(_lEndDateObj is string)) { _lEndDateObj = RuntimeServices.Coerce(_lEndDateObj, typeof(string)); }
			ShopF.gPKS_EndDate = (string)_lEndDateObj;
			_lPos++;
			int _lPackageItemCount = (int)PubF.ArrayNum(PubF.gArr, _lPos);
			_lPos++;
			// Entries are read only when the number, the package id and the entry count are all
			// positive. Otherwise a no-package message shows and gShopScreen stays as it was.
			if (ShopF.gPKS_No > 0 && ShopF.gPKS_PKGID > 0 && _lPackageItemCount > 0)
			{
				_lPackageItemCount2 = 1;
				while (_lPackageItemCount2 <= _lPackageItemCount)
				{
					// Each value is written to the last slot after a push. When the list is empty,
					// an extra push happens first. With one slot per push, entries then fill slots
					// 1 to count and slot 0 is left empty. For example, with count 2, the first
					// pass pushes twice and writes slot 1, and the second pass pushes once and
					// writes slot 2.
					if (ShopF.gPAS_Item.length <= 0)
					{
						ShopF.PushPackageSell();
					}
					ShopF.PushPackageSell();
					// Each entry takes 13 numbers in this fixed order, from item to jockey coupon,
					// and the running position advances by 13 per entry.
					ShopF.gPAS_Item[ShopF.gPAS_Item.length - 1] = PubF.ArrayNum(PubF.gArr, _lPos);
					_lPos++;
					ShopF.gPAS_Credits[ShopF.gPAS_Item.length - 1] = PubF.ArrayNum(PubF.gArr, _lPos);
					_lPos++;
					ShopF.gPAS_Coin[ShopF.gPAS_Item.length - 1] = PubF.ArrayNum(PubF.gArr, _lPos);
					_lPos++;
					ShopF.gPAS_Food1[ShopF.gPAS_Item.length - 1] = PubF.ArrayNum(PubF.gArr, _lPos);
					_lPos++;
					ShopF.gPAS_Food15[ShopF.gPAS_Item.length - 1] = PubF.ArrayNum(PubF.gArr, _lPos);
					_lPos++;
					ShopF.gPAS_Food16[ShopF.gPAS_Item.length - 1] = PubF.ArrayNum(PubF.gArr, _lPos);
					_lPos++;
					ShopF.gPAS_Food17[ShopF.gPAS_Item.length - 1] = PubF.ArrayNum(PubF.gArr, _lPos);
					_lPos++;
					ShopF.gPAS_Food18[ShopF.gPAS_Item.length - 1] = PubF.ArrayNum(PubF.gArr, _lPos);
					_lPos++;
					ShopF.gPAS_Item1[ShopF.gPAS_Item.length - 1] = PubF.ArrayNum(PubF.gArr, _lPos);
					_lPos++;
					ShopF.gPAS_Item2[ShopF.gPAS_Item.length - 1] = PubF.ArrayNum(PubF.gArr, _lPos);
					_lPos++;
					ShopF.gPAS_Item3[ShopF.gPAS_Item.length - 1] = PubF.ArrayNum(PubF.gArr, _lPos);
					_lPos++;
					ShopF.gPAS_Item4[ShopF.gPAS_Item.length - 1] = PubF.ArrayNum(PubF.gArr, _lPos);
					_lPos++;
					ShopF.gPAS_JockeyCoupon[ShopF.gPAS_Item.length - 1] = PubF.ArrayNum(PubF.gArr, _lPos);
					_lPos++;
					_lPackageItemCount2++;
				}
				ShopF.gShopScreen = 1;
			}
			else
			{
				MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_NoPackageSell"), 1);
			}
			// The next refresh is set to noon today, using the first 10 characters of DateToStr,
			// which hold the date part. This relies on DateToStr putting the date first and
			// sorting as text.
			ShopF.gPKS_RefreshTime = RuntimeServices.op_Addition(PubF.Left(PubF.DateToStr(DateTime.Now), 10), " 12:00:00");
			// If noon today is already past by string comparison, tomorrow's noon is used instead.
			// At 09:00 the refresh is noon today, and at 15:00 it is noon tomorrow.
			if (string.Compare(ShopF.gPKS_RefreshTime, PubF.DateToStr(DateTime.Now)) < 0)
			{
				ShopF.gPKS_RefreshTime = RuntimeServices.op_Addition(PubF.Left(PubF.DateToStr(DateTime.Now.AddHours(24.0)), 10), " 12:00:00");
			}
		}
	}
	/// <summary>
	/// Sends request P06 for the gift-horse event. Unlike the other requests, it has no random
	/// token after the code.
	/// </summary>
	public static void PaymentGiftHorseList()
	{
		string _lSendData = string.Empty;
		_lSendData = RuntimeServices.op_Addition("P06", PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.gVersion), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.CStr(PubF.gLang)), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.CStr(PubF.gDeviceType)), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.CStr(PubF.gUserID)), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.gPWD), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.gLoginCode), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, NetProcessF.gConnectCheckKey), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, NetProcessF.gConnectTime), PubF.gSep);
		Debug.Log("lSendData=P06");
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("P06", PubF.gSep), PubF.EncodeStr(_lSendData)), PubF.gInd);
		NetF.NetConnect(NetProcessF.gServerIP, NetProcessF.gPaymentCurPort, _lSendData, 30);
	}
	/// <summary>
	/// Handles the P06 reply by filling the ShopF gift-horse event dates, rewards and horse list,
	/// then setting the detail flag.
	/// </summary>
	public static void Result_PaymentGiftHorseList(string lData)
	{
		string _lRecvCode = string.Empty;
		int _lPos = 0;
		PubF.gGDArr = PubF.getData(lData, PubF.gSep);
		lData = PubF.gGDArr[1];
		_lRecvCode = PubF.gGDArr[0];
		if (_lRecvCode == "E")
		{
			return;
		}
		if (_lRecvCode != string.Empty)
		{
			CheckStandardError(_lRecvCode, lData);
		}
		else if (_lRecvCode == string.Empty)
		{
			int _lGiftHorseCount = 0;
			long _lPaymentHorseEvents_LastSec = 0L;
			DateTime _lDate = default(DateTime);
			PubF.gArr = PubF.getData2(lData, PubF.gSep);
			// The dates and horse slots 1 up to Length - 1 are cleared before parsing, so an event
			// with fewer horses leaves no old names behind. Slot 0 is not touched.
			ShopF.gPayHorseStartDate = string.Empty;
			ShopF.gPayHorseEndDate = string.Empty;
			_lGiftHorseCount = 1;
			while (_lGiftHorseCount < ShopF.gPayHorseName.Length)
			{
				ShopF.gPayHorseName[_lGiftHorseCount] = string.Empty;
				ShopF.gPayHorseGrade[_lGiftHorseCount] = 0;
				ShopF.gPayHorseBorn[_lGiftHorseCount] = 0;
				_lGiftHorseCount++;
			}
			_lPos = 0;
			object _lStartDateObj = PubF.ArrayStr(PubF.gArr, _lPos, false);
			if (!(_lStartDateObj is string)) { _lStartDateObj = RuntimeServices.Coerce(_lStartDateObj, typeof(string)); }
			ShopF.gPayHorseStartDate = (string)_lStartDateObj;
			_lPos++;
			object _lEndDateObj = PubF.ArrayStr(PubF.gArr, _lPos, false);
			if (!(_lEndDateObj is string)) { _lEndDateObj = RuntimeServices.Coerce(_lEndDateObj, typeof(string)); }
			ShopF.gPayHorseEndDate = (string)_lEndDateObj;
			_lPos++;
			// This second increment skips one body field without reading it.
			_lPos++;
			// The server sends the seconds left in the event. The display end is computed as now
			// plus that many seconds, so 3600 gives a time one hour from the local clock.
			_lPaymentHorseEvents_LastSec = (long)PubF.ArrayNum(PubF.gArr, _lPos);
			_lPos++;
			_lDate = DateTime.Now;
			_lDate = _lDate.AddSeconds(_lPaymentHorseEvents_LastSec);
			ShopF.gPayHorseDisplayEndDate = PubF.DateToStr(_lDate);
			ShopF.gPayHorseFood1 = (int)PubF.ArrayNum(PubF.gArr, _lPos);
			_lPos++;
			ShopF.gPayHorseFood15 = (int)PubF.ArrayNum(PubF.gArr, _lPos);
			_lPos++;
			ShopF.gPayHorseFood16 = (int)PubF.ArrayNum(PubF.gArr, _lPos);
			_lPos++;
			ShopF.gPayHorseFood17 = (int)PubF.ArrayNum(PubF.gArr, _lPos);
			_lPos++;
			ShopF.gPayHorseFood18 = (int)PubF.ArrayNum(PubF.gArr, _lPos);
			_lPos++;
			ShopF.gPayHorseItem1 = (int)PubF.ArrayNum(PubF.gArr, _lPos);
			_lPos++;
			ShopF.gPayHorseItem2 = (int)PubF.ArrayNum(PubF.gArr, _lPos);
			_lPos++;
			ShopF.gPayHorseItem3 = (int)PubF.ArrayNum(PubF.gArr, _lPos);
			_lPos++;
			ShopF.gPayHorseItem4 = (int)PubF.ArrayNum(PubF.gArr, _lPos);
			_lPos++;
			ShopF.gPayHorseJockeyCoupon = (int)PubF.ArrayNum(PubF.gArr, _lPos);
			_lPos++;
			// The horse list is read only when both dates are non-empty. It is a count followed by
			// name, grade and birth triples, written to slots 1 to count to match the clearing
			// loop.
			if (ShopF.gPayHorseStartDate != string.Empty && ShopF.gPayHorseEndDate != string.Empty)
			{
				int _lGiftHorseCount2 = (int)PubF.ArrayNum(PubF.gArr, _lPos);
				_lPos++;
				_lGiftHorseCount = 1;
				while (_lGiftHorseCount <= _lGiftHorseCount2)
				{
					object _lHorseNameObj = PubF.ArrayStr(PubF.gArr, _lPos, true);
					if (!(_lHorseNameObj is string)) { _lHorseNameObj = RuntimeServices.Coerce(_lHorseNameObj, typeof(string)); }
					ShopF.gPayHorseName[_lGiftHorseCount] = (string)_lHorseNameObj;
					_lPos++;
					ShopF.gPayHorseGrade[_lGiftHorseCount] = (int)PubF.ArrayNum(PubF.gArr, _lPos);
					_lPos++;
					ShopF.gPayHorseBorn[_lGiftHorseCount] = (int)PubF.ArrayNum(PubF.gArr, _lPos);
					_lPos++;
					_lGiftHorseCount++;
				}
			}
			// The flag is set after any successful reply, even when no horses were read.
			PubF.gPaymentHorseEvents_Detail = true;
		}
	}
	/// <summary>
	/// Sends request F01 to the group port. It carries two random tokens after the code, where the
	/// P04B and P05 requests carry one.
	/// </summary>
	public static void FriendList()
	{
		string _lSendData = string.Empty;
		_lSendData = RuntimeServices.op_Addition("F01", PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.RndShortStrNo()), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.RndShortStrNo()), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.gVersion), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.CStr(PubF.gLang)), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.CStr(PubF.gDeviceType)), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.CStr(PubF.gUserID)), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.gPWD), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, PubF.gLoginCode), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, NetProcessF.gConnectCheckKey), PubF.gSep);
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_lSendData, NetProcessF.gConnectTime), PubF.gSep);
		Debug.Log("lSendData=F01");
		_lSendData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("F01", PubF.gSep), PubF.EncodeStr(_lSendData)), PubF.gInd);
		NetF.NetConnect(NetProcessF.gServerIP, NetProcessF.gGroupCurPort, _lSendData, 30);
	}
}
