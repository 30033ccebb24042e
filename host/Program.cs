// The start: does the engine's part and no more. Creates the main screen, starts it, then runs
// frames, feeding each argument as input: "x,y" is a click at that point of the 1280x720 layout
// (a press frame, then a release frame); anything else is typed into the text field. Finally it
// prints the texts drawn in the last frame.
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

	public static int Main(string[] args)
	{
		main = new MainScrF();
		main.Start();
		Frame();
		foreach (string arg in args)
		{
			string[] xy = arg.Split(',');
			float x, y;
			if (xy.Length == 2 && float.TryParse(xy[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x) && float.TryParse(xy[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
			{
				Console.WriteLine("click " + arg);
				Input.mousePosition = new Vector3(x, Screen.height - y, 0f);
				Input.mouseHeld = Input.mousePressed = true;
				Frame();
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
