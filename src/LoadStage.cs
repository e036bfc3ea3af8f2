using UnityEngine;
[System.Serializable]
public class LoadStage : MonoBehaviour {
// Each flag turns 1 once levelgo reaches its level and keeps it for the rest of the run; FaceChoose
// unlocks a face on each.
[System.NonSerialized]
public static System.Int32 level6go;
[System.NonSerialized]
public static System.Int32 level11go;
[System.NonSerialized]
public static System.Int32 level16go;
[System.NonSerialized]
public static System.Int32 level21go;
[System.NonSerialized]
public static System.Int32 level26go;
[System.NonSerialized]
public static System.Int32 level31go;
[System.NonSerialized]
public static System.Int32 level36go;
public virtual void Start (  ) {
if(Menu1.levelgo >= 6) {
level6go = 1;
}
if(Menu1.levelgo >= 11) {
level11go = 1;
}
if(Menu1.levelgo >= 16) {
level16go = 1;
}
if(Menu1.levelgo >= 21) {
level21go = 1;
}
if(Menu1.levelgo >= 26) {
level26go = 1;
}
if(Menu1.levelgo >= 31) {
level31go = 1;
}
if(Menu1.levelgo >= 36) {
level36go = 1;
}
// After the last level, levelgo is 36 and the game goes back to the menu.
if(Menu1.levelgo > 35) {
Application.LoadLevel("Menu");
}
else {
Application.LoadLevel("Level" + Menu1.levelgo);
}
}
}
