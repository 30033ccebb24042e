using UnityEngine;
using System;

// The purchase in progress: what is bought, what the server gave for it in P01 and what the store
// gave back when it was paid. P02 sends them to the server to confirm.
[Serializable]
public class InAppF : MonoBehaviour
{
	// The in-app item, 1 to 17 (ShopF.gProductPrice[gBuyItem - 1] is its price).
	[NonSerialized]
	public static int gBuyItem = 0;

	// From the P01 reply.
	[NonSerialized]
	public static int gBuyCount = 0;

	[NonSerialized]
	public static string gBuyRndNo = string.Empty;

	// From the store's answer.
	[NonSerialized]
	public static string gBuyOrderID = string.Empty;

	[NonSerialized]
	public static string gBuyPayload = string.Empty;

	[NonSerialized]
	public static string gBuyReceiptNo = string.Empty;
}
