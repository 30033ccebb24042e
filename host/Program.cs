// The start: does the engine's part and no more. Creates the main screen, starts it, then runs
// frames, feeding each argument as input: "x,y" is a click at that point of the 1280x720 layout
// (a press frame, then a release frame); "x,y:x2,y2" is a drag (a press at the first point, held
// frames moving to the second, the release there); anything else is typed into the text field.
// Finally it prints the texts drawn in the last frame.
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
	static MainScrF main;

	static void Frame()
	{
		GUI.Drawn.Clear();
		Time.deltaTime = 0.05f;
		main.Update();
		main.OnGUI();
		Input.mousePressed = false;
		Input.mouseReleased = false;
	}

	// "x,y" in the 1280x720 layout as the engine's pointer (y up from the bottom).
	static bool Point(string arg, out Vector3 point)
	{
		string[] xy = arg.Split(',');
		float x = 0, y = 0;
		bool ok = xy.Length == 2 && float.TryParse(xy[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x) && float.TryParse(xy[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y);
		point = new Vector3(x, Screen.height - y, 0f);
		return ok;
	}

	public static int Main(string[] args)
	{
		main = new MainScrF();
		main.Start();
		Frame();
		foreach (string arg in args)
		{
			string[] ends = arg.Split(':');
			Vector3 from, to;
			if (ends.Length <= 2 && Point(ends[0], out from) && Point(ends[ends.Length - 1], out to))
			{
				Console.WriteLine((ends.Length == 1 ? "click " : "drag ") + arg);
				Input.mousePosition = from;
				Input.mouseHeld = Input.mousePressed = true;
				Frame();
				// A drag holds the pointer over five frames that move it to the second point.
				for (int i = 1; i <= 5 && ends.Length == 2; i++)
				{
					Input.mousePosition = new Vector3(from.x + (to.x - from.x) * i / 5, from.y + (to.y - from.y) * i / 5, 0f);
					Frame();
				}
				Input.mouseHeld = false;
				Input.mouseReleased = true;
				Frame();
			}
			else
			{
				Console.WriteLine("type " + arg);
				GUI.TypedText = arg;
				Frame();
			}
			Frame();
		}
		Frame();
		Console.WriteLine("--- screen " + MainScrF.gMainScreen + " shows ---");
		foreach (string text in GUI.Drawn)
			Console.WriteLine(text);
		return 0;
	}
}
