// Plays Unity's part in starting the main scene: the screen width and an earlier
// run's saved login come from the arguments (width, e-mail, password; each may be
// left off), the scene's GUISkin is set as in the inspector, and Start is called.
using System;
using System.Reflection;
using UnityEngine;

class example {
	static void Main (string[] args) {
		// int.Parse throws on a width that is not a whole number. With no width argument,
		// Screen.width keeps whatever value it already holds.
		if (args.Length > 0) Screen.width = int.Parse(args[0]);
		// Start reads these same keys back into pubvar.stringOfEmail and pubvar.stringOfPwd.
		if (args.Length > 1) PlayerPrefs.SetString("PlayerEmail", args[1]);
		if (args.Length > 2) PlayerPrefs.SetString("stringOfPwd", args[2]);

		mainscenecode1 scene = new mainscenecode1();
		// Start writes customStyles[0].contentOffset, so the skin needs at least one custom style.
		scene.testGUIskin = new GUISkin { customStyles = new GUIStyle[] { new GUIStyle() } };
		// Start is non-public, so it is reached by reflection. An exception inside it arrives
		// wrapped in TargetInvocationException.
		typeof(mainscenecode1).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(scene, null);

		// Ids run from 1 to 545, and slot 0 is never printed.
		for (int i = 1; i <= 545; i++) {
			Console.WriteLine(pubvar.mydic.wid[i] + " " + pubvar.mydic.engword[i] + " " + pubvar.mydic.chnword[i]);
		}
		Console.WriteLine("e-mail: " + pubvar.stringOfEmail);
		Console.WriteLine("password: " + pubvar.stringOfPwd);
		Console.WriteLine("scale: " + pubvar.myScale);
		Color c = scene.guiStyle4.normal.background.GetPixel(0, 0);
		Console.WriteLine("guiStyle4 normal background: " + Math.Round(c.r * 255) + ", " + Math.Round(c.g * 255) + ", " + Math.Round(c.b * 255));
		Vector2 off = scene.testGUIskin.customStyles[0].contentOffset;
		Console.WriteLine("content offset: x " + off.x + ", y " + off.y);
	}
}
