using System;
using UnityEngine;
using Xunit;
using Array = UnityScript.Lang.Array;

public class ShopTests
{
	static void SetUpPurchase()
	{
		PlayerPrefs.DeleteAll();
		MsgBoxF.gShowMsgBox = false;
		NetProcessF.gConnectType = "P01";
		NetProcessF.gNetProcessStart = false;
		ShopF.gBuyStatus = 0;
		InAppF.gBuyItem = 3;
		InAppF.gBuyCount = 2;
		InAppF.gBuyRndNo = "R77";
		InAppF.gBuyOrderID = string.Empty;
		InAppF.gBuyPayload = string.Empty;
		InAppF.gBuyReceiptNo = string.Empty;
	}

	[Fact]
	public void PaymentStart_Unpaid_EndsWithMessageAndNoConfirm()
	{
		SetUpPurchase();
		ShopF.Payment_Start();
		Assert.True(MsgBoxF.gShowMsgBox);
		Assert.False(NetProcessF.gNetProcessStart);
		Assert.Equal("P01", NetProcessF.gConnectType);
		Assert.Equal(0, ShopF.gBuyStatus);
		Assert.Equal(string.Empty, InAppF.gBuyReceiptNo);
	}

	[Fact]
	public void PaymentStart_Paid_FillsInAppAndStartsConfirm()
	{
		SetUpPurchase();
		Store.SetNextPaid("ORDER-1", "RECEIPT-1");
		ShopF.Payment_Start();
		Assert.Equal("ORDER-1", InAppF.gBuyOrderID);
		Assert.Equal("R77", InAppF.gBuyPayload);
		Assert.Equal("RECEIPT-1", InAppF.gBuyReceiptNo);
		Assert.Equal("RECEIPT-1", PlayerPrefs.GetString("InAppBuyReceiptNo"));
		Assert.Equal("P02", NetProcessF.gConnectType);
		Assert.True(NetProcessF.gNetProcessStart);
		Assert.False(MsgBoxF.gShowMsgBox);
		NetProcessF.gNetProcessStart = false;
	}

	[Fact]
	public void ClearInApp_ClearsMemoryAndPlayerPrefs()
	{
		SetUpPurchase();
		InAppF.gBuyOrderID = "ORDER-2";
		InAppF.gBuyPayload = "R77";
		InAppF.gBuyReceiptNo = "RECEIPT-2";
		SaveDataF.DataSave();
		SaveDataF.ClearInApp();
		Assert.Equal(string.Empty, InAppF.gBuyOrderID + InAppF.gBuyPayload + InAppF.gBuyReceiptNo + InAppF.gBuyRndNo);
		Assert.Equal(0, InAppF.gBuyCount);
		Assert.False(PlayerPrefs.HasKey("InAppBuyReceiptNo"));
		Assert.False(PlayerPrefs.HasKey("InAppBuyOrderID"));
		Assert.False(PlayerPrefs.HasKey("InAppBuyItem"));
		// The confirm reply still reads the item after the clear.
		Assert.Equal(3, InAppF.gBuyItem);
	}

	[Theory]
	[InlineData(1, 1, true)]
	[InlineData(0, 1, false)]
	[InlineData(1, -1, false)]
	public void CheckBuyHorseEventsStart_NeedsEventAndEndAhead(int lEvents, int lEndDays, bool lExpected)
	{
		PubF.gBuyHorseEvents = lEvents;
		PubF.gBuyHorseEvents_EndDate = PubF.DateToStr(DateTime.Now.AddDays(lEndDays));
		Assert.Equal(lExpected, BuyHorseF.CheckBuyHorseEventsStart());
	}

	[Theory]
	[InlineData("M", 3, 5, 123)]
	[InlineData("F", 3, 5, 118)]
	[InlineData("M", 3, 8, 120)]
	public void CalHorseWT_SexAllowanceAndWinsBelowGraded(string lSex, int lWins, int lClass, int lExpected)
	{
		PubF.gHORSex = new Array("", lSex);
		PubF.gHORFirst = new Array(0, lWins);
		Assert.Equal(lExpected, RaceF.CalHorseWT(1, 120, lClass));
	}
}
