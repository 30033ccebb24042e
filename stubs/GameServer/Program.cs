// Stand-in for the game server (not this project's code, and not that server rebuilt). It listens
// on 127.0.0.1 on the three ports NetProcessF names, prints each request it gets, and answers it
// with the next reply written for that request's code in a reply file. It computes nothing.
//
// Start:  dotnet run --project stubs/GameServer -- REPLYFILE [SECONDS]
//   REPLYFILE  the replies to give, see below.
//   SECONDS    stop after this many seconds (default 60).
// It stops by itself once every reply in the file has been sent, or when SECONDS have passed.
//
// Reply file: one reply per line,  CODE TYPE|field|field...
//   CODE   the request code as the game sends it in clear in front of the request:
//          U11 U12 P01 P02C P03C P04B P05 P06 F01 I01 I02 W01 W02.
//   TYPE   the text before the first '|': empty for success, E (error, a code field follows),
//          C (try again) or any other code. A line with no '|' is a TYPE with no fields.
//   fields in the order the game reads them. TYPE and each field are sent followed by char 31,
//          the reply ends with char 4; text goes out as UTF-8 bytes, one byte per char.
//   Blank lines and lines starting with '#' are skipped. Replies for one code are used in file
//   order, one per request. A request whose code has no reply left is closed unanswered.
// Examples:
//   U11 |12|40|7|0
//   U12 E|1|20
//   U11 C
//
// Each request is printed as its code, then the fields of its Base64 body split at char 31.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

static class Program
{
	// NetProcessF.gServerCurPort, gPaymentCurPort, gGroupCurPort.
	static readonly int[] Ports = { 47101, 47102, 47103 };
	const char Sep = (char)31;
	const char Ind = (char)4;

	static int Main(string[] args)
	{
		if (args.Length < 1)
		{
			Console.Error.WriteLine("usage: GameServer REPLYFILE [SECONDS]");
			return 2;
		}
		int seconds = args.Length > 1 ? int.Parse(args[1]) : 60;
		Dictionary<string, Queue<string>> replies = new Dictionary<string, Queue<string>>();
		int left = 0;
		foreach (string raw in File.ReadAllLines(args[0]))
		{
			string line = raw.TrimEnd('\r');
			if (line.Trim().Length == 0 || line.StartsWith("#")) continue;
			int space = line.IndexOf(' ');
			string code = space < 0 ? line : line.Substring(0, space);
			string reply = space < 0 ? string.Empty : line.Substring(space + 1);
			if (!replies.ContainsKey(code)) replies[code] = new Queue<string>();
			replies[code].Enqueue(reply);
			left++;
		}

		List<TcpListener> listeners = new List<TcpListener>();
		foreach (int port in Ports)
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			listeners.Add(listener);
		}
		Console.WriteLine("listening on 127.0.0.1:" + string.Join(",", Ports) + ", " + left + " replies, " + seconds + " s");

		DateTime end = DateTime.Now.AddSeconds(seconds);
		while (left > 0 && DateTime.Now < end)
		{
			bool served = false;
			foreach (TcpListener listener in listeners)
			{
				if (!listener.Pending()) continue;
				using (TcpClient client = listener.AcceptTcpClient())
				{
					if (Serve(client, replies)) left--;
				}
				served = true;
			}
			if (!served) Thread.Sleep(10);
		}
		foreach (TcpListener listener in listeners) listener.Stop();
		Console.WriteLine(left == 0 ? "all replies sent" : "time limit reached, " + left + " replies unsent");
		return 0;
	}

	// Reads one request, prints it and sends the next reply for its code. True when a reply was sent.
	static bool Serve(TcpClient client, Dictionary<string, Queue<string>> replies)
	{
		NetworkStream stream = client.GetStream();
		stream.ReadTimeout = 10000;
		StringBuilder request = new StringBuilder();
		try
		{
			int b;
			while ((b = stream.ReadByte()) >= 0 && b != Ind) request.Append((char)b);
		}
		catch (IOException)
		{
			Console.WriteLine("request not ended by char 4");
			return false;
		}

		string text = request.ToString();
		int sep = text.IndexOf(Sep);
		string code = sep < 0 ? text : text.Substring(0, sep);
		string fields = string.Empty;
		if (sep >= 0)
		{
			try
			{
				fields = Encoding.UTF8.GetString(Convert.FromBase64String(text.Substring(sep + 1)));
			}
			catch (FormatException)
			{
				fields = "(body not Base64) " + text.Substring(sep + 1);
			}
		}
		// Every field is followed by char 31; the last one ends the body.
		if (fields.EndsWith(Sep)) fields = fields.Substring(0, fields.Length - 1);
		Console.WriteLine("request " + code + ": " + string.Join(" | ", fields.Split(Sep)));

		Queue<string> queue;
		if (!replies.TryGetValue(code, out queue) || queue.Count == 0)
		{
			Console.WriteLine("  no reply left for " + code + ", closed");
			return false;
		}
		string reply = queue.Dequeue();
		StringBuilder send = new StringBuilder();
		foreach (string part in reply.Split('|')) send.Append(part).Append(Sep);
		send.Append(Ind);
		Console.WriteLine("  reply " + reply);
		byte[] bytes = Encoding.UTF8.GetBytes(send.ToString());
		stream.Write(bytes, 0, bytes.Length);
		return true;
	}
}
