/*
 * Draws one unlabeled, skinned button on a GUI scaled from a 480 by 800 layout. Pressing it sets
 * the static InFo1 flag.
 */
using UnityEngine;

[System.Serializable]
public class DesInFo : MonoBehaviour
{
    public  bool des;

    public  GUISkin  StartSkin;

    public static  bool  InFo1;

    public static  bool  InFo2;

    public  Texture  BackGround;

    public  GUISkin  StartSkin2;

    public  GUISkin  StartSkin3;

    public  GUISkin  StartSkin4;

    public  Vector2  Button1Pos = new Vector2(0.5f, 0.5f);

    public  Vector2  Button2Pos = new Vector2(0.5f, 0.5f);

    public  Vector2  Button3Pos = new Vector2(0.5f, 0.5f);

    public  Vector2  Button4Pos = new Vector2(0.5f, 0.5f);

    public  Vector2  Button5Pos = new Vector2(0.5f, 0.5f);

    public  Vector2  ButtoncPos = new Vector2(0.5f, 0.5f);

    public  Vector2  ButtoncSize = new Vector2(0.5f, 0.5f);

    public  Vector2  Button1Size = new Vector2(100, 40);

    public  Vector2  Button2Size = new Vector2(100, 40);

    public  Vector2  Button3Size = new Vector2(100, 40);

    public  Vector2  Button4Size = new Vector2(100, 40);

    public  Vector2  ButtonnewSize = new Vector2(100, 40);

    public  Vector2  ButtonnewPos = new Vector2(0.5f, 0.5f);

    public  Vector2  ButtonmPos = new Vector2(0.5f, 0.5f);

    public  Vector2  ButtonmSize = new Vector2(0.5f, 0.5f);

    private  float  baseW = 480;

    private  float  baseH = 800;

    private  Vector2  scale;

    private  bool  Preload;

    public void  Awake (){
        // Computed once: a 960 by 1600 screen gives a scale of (2, 2), so the default 100 by 40
        // button is drawn at 200 by 80 pixels.
        scale = new Vector2 (Screen.width / baseW, Screen.height / baseH);
    }

    public void  Start (){
        InFo1 = false;
        InFo2 = false;
    }

    public void  OnGUI (){
        GUIUtility.ScaleAroundPivot (scale, Vector2.zero);
        GUI.skin = StartSkin;
        // Button1Pos is the button's centre in layout units. Once InFo1 is true, the && skips
        // GUI.Button, so the button is neither drawn nor clickable.
        if(InFo1 == false && GUI.Button(new Rect(Button1Pos.x - Button1Size.x / 2, Button1Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), ""))InFo1 = true;
    }
}
