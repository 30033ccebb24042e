using UnityEngine;
using System;

// What the game keeps on the device (PlayerPrefs).
[Serializable]
public class SaveDataF : MonoBehaviour
{
	// Settings: the time of the newest public message, sent back so the server gives only newer ones.
	public static void SaveSetting()
	{
		PlayerPrefs.SetString("MsgUpdateTime", PubF.gMsgUpdateTime);
		PlayerPrefs.Save();
	}

	// Data: the public messages up to that time, and the purchase that waits for its confirm.
	public static void DataSave()
	{
		int lNo = 0;
		PlayerPrefs.SetInt("MsgCount", PubF.gMsgText.length);
		for (lNo = 0; lNo < PubF.gMsgText.length; lNo++) {
			PlayerPrefs.SetString("MsgText" + lNo, Convert.ToString(PubF.gMsgText[lNo]));
			PlayerPrefs.SetString("MsgUSRName" + lNo, Convert.ToString(PubF.gMsgUSRName[lNo]));
		}
		PlayerPrefs.SetInt("InAppBuyItem", InAppF.gBuyItem);
		PlayerPrefs.SetInt("InAppBuyCount", InAppF.gBuyCount);
		PlayerPrefs.SetString("InAppBuyRndNo", InAppF.gBuyRndNo);
		PlayerPrefs.SetString("InAppBuyOrderID", InAppF.gBuyOrderID);
		PlayerPrefs.SetString("InAppBuyPayload", InAppF.gBuyPayload);
		PlayerPrefs.SetString("InAppBuyReceiptNo", InAppF.gBuyReceiptNo);
		PlayerPrefs.Save();
	}

	// The pending purchase is done with: cleared in memory and on the device. gBuyItem stays, as the
	// confirm reply still reads it after this.
	public static void ClearInApp()
	{
		InAppF.gBuyCount = 0;
		InAppF.gBuyRndNo = string.Empty;
		InAppF.gBuyOrderID = string.Empty;
		InAppF.gBuyPayload = string.Empty;
		InAppF.gBuyReceiptNo = string.Empty;
		PlayerPrefs.DeleteKey("InAppBuyItem");
		PlayerPrefs.DeleteKey("InAppBuyCount");
		PlayerPrefs.DeleteKey("InAppBuyRndNo");
		PlayerPrefs.DeleteKey("InAppBuyOrderID");
		PlayerPrefs.DeleteKey("InAppBuyPayload");
		PlayerPrefs.DeleteKey("InAppBuyReceiptNo");
		PlayerPrefs.Save();
	}
}
