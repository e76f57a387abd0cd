/*
 * Static state shared by all code, and a vocabulary table held as parallel arrays indexed by word
 * id.
 */
using UnityEngine;

public class pubvar {
	public static int myint;
	public static int myinttmp;
	public static float myScreenW;
	/// <summary>
	/// Screen width divided by 1280, as set by guitool.AdjScale.
	/// </summary>
	public static float myScale;
	public static int xmode;
	public static string stringOfEmail;
	public static string stringOfPwd;
	public static Texture2D aa1, aa2, aa3, aa4, aa5, aa6;
	public static dicclass mydic = new dicclass();
}

// the vocabulary, one word a slot, ids 1 to 545
public class dicclass {
	/// <summary>
	/// Length 546 so that id 545 is a valid index.
	/// </summary>
	public int[] wid = new int[546];
	public string[] engword = new string[546];
	public string[] chnword = new string[546];
	public string[] fn = new string[546];
	public string[] avoiditems = new string[546];
	public int[] rankx = new int[546];
	public string[] preferitems = new string[546];
}
