/*
 * Sets the static PauseOk flag on Escape or on a touch over RetryButton, but only when there is no
 * win, loss or death and FaceChoose.FaceChooseOk is set. Update shows PauseGui to match the flag
 * every frame.
 */
using UnityEngine;
[System.Serializable]
public class GameButton : MonoBehaviour {
public GUITexture RetryButton;
[System.NonSerialized]
public static System.Boolean PauseOk;
public GameObject PauseGui;
public AudioClip PauseSound;
[System.NonSerialized]
public static System.Boolean PauseS;
public virtual void Start (  ) {
PauseOk = false;
PauseS = false;
}

public virtual void Update (  ) {
if(PauseOk) {
PauseGui.SetActiveRecursively(true);
}
if(!PauseOk) {
PauseGui.SetActiveRecursively(false);
}
if((!fireeee.WinTrue
&& (!fireeee.LoseTrue
&& (!fireeee.DeadTrue
&& FaceChoose.FaceChooseOk)))) {
if(Input.GetKeyDown(KeyCode.Escape)) {
PauseOk = true;
audio.PlayOneShot(PauseSound);
}
int num1 = Input.touchCount;
if(0 < num1) {
int i1 = 0;
while(i1 < num1) {
Touch touch1 = Input.GetTouch(i1);
if(RetryButton.HitTest(touch1.position)) {
// PauseS stops a held touch from replaying the sound every frame. GameMenu's Resume clears it.
if(!PauseS) {
audio.PlayOneShot(PauseSound);
PauseS = true;
}
PauseOk = true;
}
i1++;
}
}
}
}
public virtual void Main (  ) {
}
}
