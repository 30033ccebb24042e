using UnityEngine;
using System;
using System.Net.Sockets;
using System.Text;

public class NetF : MonoBehaviour
{
	/// <summary>
	/// Sends one request to lIP:lPort and waits for its reply, one byte per char each way. The
	/// reply ends at PubF.gInd; it is handed, without the gInd, to NetProcessF.Net_Result, which
	/// calls the Result_ method of gConnectType. No server, a closed line or no gInd within lSec
	/// seconds ends in a message box instead. Either way NetProcessF.gNetProcessStart is false
	/// after.
	/// </summary>
	public static void NetConnect(string lIP, int lPort, string lData, int lSec)
	{
		StringBuilder lRecv = new StringBuilder();
		bool lDone = false;
		DateTime lEndTime = DateTime.Now.AddSeconds(lSec);
		TcpClient lClient = new TcpClient();
		try {
			if (lClient.ConnectAsync(lIP, lPort).Wait(lSec * 1000)) {
				NetworkStream lStream = lClient.GetStream();
				byte[] lSend = new byte[lData.Length];
				for (int i = 0; i < lData.Length; i++) lSend[i] = (byte) lData[i];
				lStream.WriteTimeout = lSec * 1000;
				lStream.Write(lSend, 0, lSend.Length);
				byte[] lBuf = new byte[4096];
				while (!lDone) {
					int lWait = (int) (lEndTime - DateTime.Now).TotalMilliseconds;
					if (lWait <= 0) break;
					lStream.ReadTimeout = lWait;
					int lLen = lStream.Read(lBuf, 0, lBuf.Length);
					// The server closed the line before the reply was complete.
					if (lLen <= 0) break;
					for (int i = 0; i < lLen; i++) {
						if ((char) lBuf[i] == PubF.gInd[0]) {
							lDone = true;
							break;
						}
						lRecv.Append((char) lBuf[i]);
					}
				}
			}
		}
		catch (Exception e) {
			Debug.Log("NetConnect " + lIP + ":" + lPort + " " + e.GetBaseException().Message);
			lDone = false;
		}
		finally {
			lClient.Close();
		}
		// The request is over; the reply may start the next one (a paid P01 starts P02).
		NetProcessF.gNetProcessStart = false;
		if (lDone) {
			NetProcessF.Net_Result(lRecv.ToString());
		}
		else {
			MsgBoxF.Start_MsgBox(TxtF.getMsg("Net_ConnectFail"), 1);
		}
	}
}
