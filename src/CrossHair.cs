/*
 * Draws a crosshair texture centred on the screen whenever the static OriginalOn flag is true,
 * using a rectangle computed once at Start.
 */
using UnityEngine;

[System.Serializable]
public class CrossHair : MonoBehaviour
{
    public  Texture2D  crosshairTexture;

    public  Rect  position;

    public static  bool  OriginalOn = true;

    public void  Start (){
        position = new Rect((Screen.width - crosshairTexture.width) / 2, (Screen.height - crosshairTexture.height) / 2, crosshairTexture.width, crosshairTexture.height);
    }

    public void  OnGUI (){
        if(OriginalOn)GUI.DrawTexture(position, crosshairTexture);
    }
}
