// A plain stand-in for the Unity engine, which is not rebuilt here: it holds only
// the members that src/, the example and the tests call, so that the scene builds
// and its Start() runs outside Unity. The host (example/ or a test) sets Screen.width
// and the saved PlayerPrefs, and calls Start as Unity would.
using System.Collections.Generic;

namespace UnityEngine {

	public class MonoBehaviour {
	}

	public enum IMECompositionMode { Auto, Off }

	public static class Input {
		public static IMECompositionMode imeCompositionMode;
	}

	public static class Application {
		public static bool runInBackground;
	}

	public static class Screen {
		/// <summary>
		/// This can be set here, unlike Unity, where Screen.width is read-only.
		/// </summary>
		public static int width;
	}

	public static class PlayerPrefs {
		static Dictionary<string, string> saved = new Dictionary<string, string>();

		public static string GetString (string key) {
			string s;
			return saved.TryGetValue(key, out s) ? s : "";
		}

		public static void SetString (string key, string value) {
			saved[key] = value;
		}
	}

	public struct Color {
		public float r, g, b, a;

		public Color (float r, float g, float b, float a) {
			this.r = r; this.g = g; this.b = b; this.a = a;
		}
	}

	public struct Color32 {
		public byte r, g, b, a;

		public Color32 (byte r, byte g, byte b, byte a) {
			this.r = r; this.g = g; this.b = b; this.a = a;
		}

		public static implicit operator Color (Color32 c) {
			return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
		}
	}

	public class Texture2D {
		int w;
		Color[] pixels;

		public Texture2D (int width, int height) {
			w = width;
			pixels = new Color[width * height];
		}

		public void SetPixels (Color[] colors) {
			colors.CopyTo(pixels, 0);
		}

		public void Apply () {
		}

		public Color GetPixel (int x, int y) {
			// Out-of-range coordinates throw here. Unity clamps or repeats them by the texture's
			// wrap mode.
			return pixels[y * w + x];
		}
	}

	public struct Vector2 {
		public float x, y;
	}

	public class GUIStyleState {
		public Texture2D background;
	}

	public class GUIStyle {
		public GUIStyleState normal = new GUIStyleState();
		public GUIStyleState hover = new GUIStyleState();
		public GUIStyleState active = new GUIStyleState();
		public Vector2 contentOffset;
	}

	public class GUISkin {
		public GUIStyle[] customStyles;
	}
}

namespace UnityEngine.SceneManagement {
}
