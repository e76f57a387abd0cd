/*
 * Checks with xUnit that the scene's Start fills the vocabulary, restores the saved login from
 * PlayerPrefs, and sets up the screen, the scale and the GUI textures, and that MakeTex fills
 * every pixel. Each scene test goes through the start helper, which builds the scene as Unity
 * would and calls its non-public Start by reflection.
 */
using System;
using System.Reflection;
using UnityEngine;
using Xunit;

// one class: the tests share pubvar, Screen and PlayerPrefs, so they run one at a time
public class mainscenecode1tests {
	// does what Unity does: the scene's skin is set in the inspector, then Start is called;
	// tmpTogg holds a stale value, as after a toggle
	static mainscenecode1 start () {
		// tmpTogg starts at 1 so the later check that Start sets it to 0 means something.
		mainscenecode1 scene = new mainscenecode1 { tmpTogg = 1 };
		// An offset of (3, 7) lets a test see Start change x to 50 while y stays 7.
		scene.testGUIskin = new GUISkin { customStyles = new GUIStyle[] { new GUIStyle { contentOffset = new Vector2 { x = 3, y = 7 } } } };
		// Start is non-public, so GetMethod finds it only with the Instance and NonPublic flags.
		typeof(mainscenecode1).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(scene, null);
		return scene;
	}

	static string rgba (Texture2D t, int x, int y) {
		Color c = t.GetPixel(x, y);
		// Scales each 0 to 1 channel to 0 to 255 and rounds, so 1.0 gives 255.
		return Math.Round(c.r * 255) + "," + Math.Round(c.g * 255) + "," + Math.Round(c.b * 255) + "," + Math.Round(c.a * 255);
	}

	[Fact]
	public void Start_loads_the_545_words () {
		start();
		for (int i = 1; i <= 545; i++) {
			Assert.Equal(i, pubvar.mydic.wid[i]);
		}
		Assert.Equal("absorb", pubvar.mydic.engword[1]);
		Assert.Equal("(v.)吸收", pubvar.mydic.chnword[1]);
		Assert.Equal("absorb", pubvar.mydic.fn[1]);
		Assert.Equal("", pubvar.mydic.avoiditems[1]);
		Assert.Equal(1, pubvar.mydic.rankx[1]);
		Assert.Equal("", pubvar.mydic.preferitems[1]);
		Assert.Equal("genetically", pubvar.mydic.engword[545]);
		Assert.Equal("(adv.)從基因方面；從遺傳學角度", pubvar.mydic.chnword[545]);
	}

	[Fact]
	public void Start_restores_the_saved_login () {
		PlayerPrefs.SetString("PlayerEmail", "someone@example.com");
		PlayerPrefs.SetString("stringOfPwd", "secret");
		pubvar.stringOfEmail = "old";
		pubvar.stringOfPwd = "old";
		start();
		Assert.Equal("someone@example.com", pubvar.stringOfEmail);
		Assert.Equal("secret", pubvar.stringOfPwd);
	}

	[Fact]
	public void Start_sets_up_the_screen_and_the_GUI_look () {
		Input.imeCompositionMode = IMECompositionMode.Auto;
		Application.runInBackground = false;
		Screen.width = 1920;
		pubvar.myint = 3;
		pubvar.xmode = 2;
		mainscenecode1 scene = start();
		Assert.Equal(IMECompositionMode.Off, Input.imeCompositionMode);
		Assert.True(Application.runInBackground);
		// myint was set to 3 beforehand, so this shows Start copies it into myinttmp.
		Assert.Equal(3, pubvar.myinttmp);
		Assert.Equal(1920f, pubvar.myScreenW);
		// 1920 / 1280 = 1.5, the ratio guitool.AdjScale computes.
		Assert.Equal(1.5f, pubvar.myScale);
		// xmode was 2 before the call, so this shows Start sets it to 0.
		Assert.Equal(0, pubvar.xmode);
		Assert.Equal(0, scene.tmpTogg);
		Assert.Equal("200,200,200,255", rgba(pubvar.aa1, 0, 0));
		Assert.Equal("243,246,250,255", rgba(pubvar.aa2, 0, 0));
		Assert.Equal("227,238,252,255", rgba(pubvar.aa3, 0, 0));
		Assert.Equal("236,230,222,255", rgba(pubvar.aa4, 0, 0));
		Assert.Equal("242,242,242,255", rgba(pubvar.aa5, 0, 0));
		Assert.Equal("0,255,0,128", rgba(pubvar.aa6, 0, 0));
		// Same rather than Equal, because the style must hold the very texture objects kept in
		// pubvar.
		Assert.Same(pubvar.aa4, scene.guiStyle4.normal.background);
		Assert.Same(pubvar.aa5, scene.guiStyle4.hover.background);
		Assert.Same(pubvar.aa3, scene.guiStyle4.active.background);
		Assert.Equal(50f, scene.testGUIskin.customStyles[0].contentOffset.x);
		Assert.Equal(7f, scene.testGUIskin.customStyles[0].contentOffset.y);
	}

	[Fact]
	public void MakeTex_fills_every_pixel () {
		// A 3 by 2 texture checks every (x, y) position, not only the first pixel.
		Texture2D t = guitool.MakeTex(3, 2, new Color(1, 0, 0, 1));
		for (int y = 0; y < 2; y++) {
			for (int x = 0; x < 3; x++) {
				Assert.Equal("255,0,0,255", rgba(t, x, y));
			}
		}
	}
}
