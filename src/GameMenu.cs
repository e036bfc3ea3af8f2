/*
 * Shows the end-of-round and pause menu and moves play to the next level. OnGUI draws it only
 * while fireeee reports a win, death or loss, or while GameButton.PauseOk is set. The Menu and
 * Retry buttons load the "Menu" and "preload" scenes. Resume clears GameButton's pause flags. Next
 * raises Menu1.levelgo by one and then loads "preload". WinGo is cleared in Start, set by Update
 * once fireeee.WinTrue holds, and used up by the Next button, so one click advances exactly one
 * level.
 */
using UnityEngine;
[System.Serializable]
public class GameMenu : MonoBehaviour {
public Texture2D MenuGui;
public Texture2D RetryGui;
public Texture2D NextGui;
public Texture2D ResumeGui;
public Vector2 Button1Pos;
public Vector2 Button2Pos;
public Vector2 Button3Pos;
public Vector2 Button4Pos;
[System.NonSerialized]
public static System.Boolean WinGo;
public Vector2 Button1Size;
public Vector2 Button2Size;
public GUISkin StartSkin;
private System.Single baseW;
private System.Single baseH;
private Vector2 scale;
public GameMenu (  ) {
Button1Pos = new Vector2(0.5f, 0.5f);
Button2Pos = new Vector2(0.5f, 0.5f);
Button3Pos = new Vector2(0.5f, 0.5f);
Button4Pos = new Vector2(0.5f, 0.5f);
Button1Size = new Vector2(0.5f, 0.5f);
Button2Size = new Vector2(0.5f, 0.5f);
baseW = 480;
baseH = 800;
}
public virtual void Start (  ) {
// A static keeps its value across scene loads, so it is cleared here to drop any win state carried
// over from the previous scene.
WinGo = false;
}

/// <summary>
/// Re-arms WinGo on every frame while the win flag holds, so Next can act only after an Update has
/// seen the win.
/// </summary>
public virtual void Update (  ) {
if(fireeee.WinTrue) {
WinGo = true;
}
}
public virtual void Awake (  ) {
// Maps the 480x800 reference layout to the screen. A 1080x1920 screen gives a scale of (2.25,
// 2.4), so buttons stretch unevenly when the aspect ratio differs.
scale = new Vector2(Screen.width / baseW, Screen.height / baseH);
}

public virtual void OnGUI (  ) {
GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
// Nothing below is drawn or clickable unless the round has ended or GameButton has paused the
// game.
if((fireeee.WinTrue
|| (fireeee.DeadTrue
|| (fireeee.LoseTrue
|| GameButton.PauseOk)))) {
GUI.skin = StartSkin;
if(UnityEngine.GUI.Button(new Rect(Button1Pos.x - (Button1Size.x / 2), Button1Pos.y - (Button1Size.y / 2), Button1Size.x, Button1Size.y), MenuGui)) {
Application.LoadLevel("Menu");
}
// Retry leaves Menu1.levelgo unchanged before loading "preload".
if(UnityEngine.GUI.Button(new Rect(Button2Pos.x - (Button1Size.x / 2), Button2Pos.y - (Button1Size.y / 2), Button1Size.x, Button1Size.y), RetryGui)) {
Application.LoadLevel("preload");
}
// The && order matters: the Resume button is drawn only while paused with no win, death or loss.
// Clearing both flags lets GameButton play the pause sound again next time.
if((GameButton.PauseOk
&& (!fireeee.WinTrue
&& (!fireeee.DeadTrue
&& (!fireeee.LoseTrue
&& UnityEngine.GUI.Button(new Rect(Button4Pos.x - (Button2Size.x / 2), Button4Pos.y - (Button2Size.y / 2), Button2Size.x, Button2Size.y), ResumeGui)))))) {
GameButton.PauseOk = false;
GameButton.PauseS = false;
}
// The && keeps the Next button from being drawn unless fireeee.WinTrue is set. It sits at
// Button3Pos with Button1Size.
if((fireeee.WinTrue
&& UnityEngine.GUI.Button(new Rect(Button3Pos.x - (Button1Size.x / 2), Button3Pos.y - (Button1Size.y / 2), Button1Size.x, Button1Size.y), NextGui))) {
// Each branch clears WinGo first, and every later test requires WinGo, so one click advances one
// step. For example, levelgo 7 becomes 8 and branch 8 then fails. Without that reset, a levelgo of
// 1 would cascade through every branch to 36. A levelgo of 35 becomes 36. Values outside 1 to 35
// match no branch, and the click does nothing.
if(((Menu1.levelgo == 1)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 2;
print("GOod");
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 2)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 3;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 3)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 4;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 4)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 5;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 5)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 6;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 6)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 7;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 7)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 8;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 8)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 9;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 9)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 10;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 10)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 11;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 11)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 12;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 12)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 13;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 13)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 14;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 14)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 15;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 15)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 16;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 16)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 17;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 17)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 18;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 18)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 19;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 19)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 20;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 20)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 21;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 21)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 22;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 22)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 23;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 23)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 24;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 24)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 25;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 25)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 26;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 26)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 27;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 27)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 28;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 28)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 29;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 29)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 30;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 30)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 31;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 31)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 32;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 32)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 33;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 33)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 34;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 34)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 35;
Application.LoadLevel("preload");
}
if(((Menu1.levelgo == 35)
&& WinGo)) {
WinGo = false;
Menu1.levelgo = 36;
Application.LoadLevel("preload");
}
}
}
}
public virtual void Main (  ) {
}
}
