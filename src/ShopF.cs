using UnityEngine;
using System;
using Array = UnityScript.Lang.Array;

// The shop: in-app items, the package on sale (P05) and the gift-horse offer (P06).
[Serializable]
public class ShopF : MonoBehaviour
{
	// 0 = no purchase running, 1 = paid at the store, waiting for the server's confirm (P02).
	[NonSerialized]
	public static int gBuyStatus = 0;

	[NonSerialized]
	public static int gShopScreen = 0;

	// Price of each in-app item in dollars, item n at n - 1: 1-5 credits, 6-10 coins, 11-15 packages,
	// 16 group coins, 17 group credits.
	[NonSerialized]
	public static float[] gProductPrice = new float[] { 0.99f, 4.99f, 9.99f, 49.99f, 99.99f, 0.99f, 4.99f, 9.99f, 19.99f, 49.99f, 4.99f, 8.99f, 19.99f, 29.99f, 49.99f, 9.99f, 9.99f };

	// The package on sale.
	[NonSerialized]
	public static int gPKS_No = 0;

	[NonSerialized]
	public static int gPKS_PKGID = 0;

	[NonSerialized]
	public static string gPKS_StartDate = string.Empty;

	[NonSerialized]
	public static string gPKS_EndDate = string.Empty;

	[NonSerialized]
	public static string gPKS_RefreshTime = string.Empty;

	// Its items, one entry each; entry 0 is blank so item n is at n.
	[NonSerialized]
	public static Array gPAS_Item = new Array();

	[NonSerialized]
	public static Array gPAS_Credits = new Array();

	[NonSerialized]
	public static Array gPAS_Coin = new Array();

	[NonSerialized]
	public static Array gPAS_Food1 = new Array();

	[NonSerialized]
	public static Array gPAS_Food15 = new Array();

	[NonSerialized]
	public static Array gPAS_Food16 = new Array();

	[NonSerialized]
	public static Array gPAS_Food17 = new Array();

	[NonSerialized]
	public static Array gPAS_Food18 = new Array();

	[NonSerialized]
	public static Array gPAS_Item1 = new Array();

	[NonSerialized]
	public static Array gPAS_Item2 = new Array();

	[NonSerialized]
	public static Array gPAS_Item3 = new Array();

	[NonSerialized]
	public static Array gPAS_Item4 = new Array();

	[NonSerialized]
	public static Array gPAS_JockeyCoupon = new Array();

	// The gift-horse offer and what comes with it.
	[NonSerialized]
	public static string gPayHorseStartDate = string.Empty;

	[NonSerialized]
	public static string gPayHorseEndDate = string.Empty;

	[NonSerialized]
	public static string gPayHorseDisplayEndDate = string.Empty;

	[NonSerialized]
	public static int gPayHorseFood1 = 0;

	[NonSerialized]
	public static int gPayHorseFood15 = 0;

	[NonSerialized]
	public static int gPayHorseFood16 = 0;

	[NonSerialized]
	public static int gPayHorseFood17 = 0;

	[NonSerialized]
	public static int gPayHorseFood18 = 0;

	[NonSerialized]
	public static int gPayHorseItem1 = 0;

	[NonSerialized]
	public static int gPayHorseItem2 = 0;

	[NonSerialized]
	public static int gPayHorseItem3 = 0;

	[NonSerialized]
	public static int gPayHorseItem4 = 0;

	[NonSerialized]
	public static int gPayHorseJockeyCoupon = 0;

	// The gift horses, 1 to 10 (slot 0 unused).
	[NonSerialized]
	public static string[] gPayHorseName = new string[11];

	[NonSerialized]
	public static int[] gPayHorseGrade = new int[11];

	[NonSerialized]
	public static int[] gPayHorseBorn = new int[11];

	public static void ClearPackageSell()
	{
		gPKS_No = 0;
		gPKS_PKGID = 0;
		gPKS_StartDate = string.Empty;
		gPKS_EndDate = string.Empty;
		gPAS_Item = new Array();
		gPAS_Credits = new Array();
		gPAS_Coin = new Array();
		gPAS_Food1 = new Array();
		gPAS_Food15 = new Array();
		gPAS_Food16 = new Array();
		gPAS_Food17 = new Array();
		gPAS_Food18 = new Array();
		gPAS_Item1 = new Array();
		gPAS_Item2 = new Array();
		gPAS_Item3 = new Array();
		gPAS_Item4 = new Array();
		gPAS_JockeyCoupon = new Array();
	}

	// One blank entry on every package list.
	public static void PushPackageSell()
	{
		gPAS_Item.Push(0);
		gPAS_Credits.Push(0);
		gPAS_Coin.Push(0);
		gPAS_Food1.Push(0);
		gPAS_Food15.Push(0);
		gPAS_Food16.Push(0);
		gPAS_Food17.Push(0);
		gPAS_Food18.Push(0);
		gPAS_Item1.Push(0);
		gPAS_Item2.Push(0);
		gPAS_Item3.Push(0);
		gPAS_Item4.Push(0);
		gPAS_JockeyCoupon.Push(0);
	}

	// After P01: asks the store for InAppF.gBuyItem. Paid: the store's answer is kept and P02 confirms
	// it with the server. Not paid: the purchase ends here.
	public static void Payment_Start()
	{
		Store.Answer lAnswer = Store.Buy(InAppF.gBuyItem, InAppF.gBuyRndNo);
		if (lAnswer.paid) {
			InAppF.gBuyOrderID = lAnswer.orderID;
			InAppF.gBuyPayload = lAnswer.payload;
			InAppF.gBuyReceiptNo = lAnswer.receipt;
			// Kept on the device until the confirm clears it.
			SaveDataF.DataSave();
			gBuyStatus = 1;
			NetProcessF.gConnectType = "P02";
			NetProcessF.gNetProcessStart = true;
		}
		else {
			gBuyStatus = 0;
			SaveDataF.ClearInApp();
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Shop_PurchaseNotPaid"), 1);
		}
	}
}
