/*
 * Draws two GUI buttons that load the scenes "5new" and "5new2". Awake fixes the scale once, so
 * OnGUI can place the buttons in 480x800 reference units.
 */
using UnityEngine;
[System.Serializable]
public class GameM : MonoBehaviour {
public Vector2 Button1Pos;
public Vector2 Button2Pos;
public Vector2 Button3Pos;
public Vector2 Button4Pos;
[System.NonSerialized]
public static System.Boolean WinGo;
public Vector2 Button1Size;
public GUISkin StartSkin;
private System.Single baseW;
private System.Single baseH;
private Vector2 scale;
public GameM (  ) {
Button1Pos = new Vector2(0.5f, 0.5f);
Button2Pos = new Vector2(0.5f, 0.5f);
Button3Pos = new Vector2(0.5f, 0.5f);
Button4Pos = new Vector2(0.5f, 0.5f);
Button1Size = new Vector2(0.5f, 0.5f);
baseW = 480;
baseH = 800;
}
public virtual void Start (  ) {
}

public virtual void Update (  ) {
}
public virtual void Awake (  ) {
// This is float division because baseW is Single, so a 720x1200 screen gives a scale of (1.5,
// 1.5). It runs only once, so a later resolution change is not picked up.
scale = new Vector2(Screen.width / baseW, Screen.height / baseH);
}

public virtual void OnGUI (  ) {
GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
GUI.skin = StartSkin;
// Each rect is centred on its position. Button1Pos (240,400) with size (200,80) gives x 140 and y
// 360. The second button also uses Button1Size.
if(UnityEngine.GUI.Button(new Rect(Button1Pos.x - (Button1Size.x / 2), Button1Pos.y - (Button1Size.y / 2), Button1Size.x, Button1Size.y), "aadas")) {
Application.LoadLevel("5new");
}
if(UnityEngine.GUI.Button(new Rect(Button2Pos.x - (Button1Size.x / 2), Button2Pos.y - (Button1Size.y / 2), Button1Size.x, Button1Size.y), "Rote")) {
Application.LoadLevel("5new2");
}
}
public virtual void Main (  ) {
}
}
