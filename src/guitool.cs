/*
 * Scales the GUI to the screen width and builds solid-colour textures; AdjScale needs
 * pubvar.myScreenW set before it is called.
 */
using UnityEngine;

public class guitool {
	// the screen width the GUI was laid out for
	const float refScreenW = 1280f;

	public static void AdjScale () {
		// For example, a 1920-wide screen gives 1920 / 1280 = 1.5.
		pubvar.myScale = pubvar.myScreenW / refScreenW;
	}

	public static Texture2D MakeTex (int width, int height, Color col) {
		Color[] pix = new Color[width * height];
		for (int i = 0; i < pix.Length; i++) {
			pix[i] = col;
		}
		Texture2D result = new Texture2D(width, height);
		result.SetPixels(pix);
		result.Apply();
		return result;
	}
}
