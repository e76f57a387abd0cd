/*
 * Scene state that Start sets: skin offset, guiStyle4 backgrounds and tmpTogg.
 */
using UnityEngine;

public partial class mainscenecode1 : MonoBehaviour {
	public GUISkin testGUIskin;
	public GUIStyle guiStyle4 = new GUIStyle();
	public int tmpTogg;
}
