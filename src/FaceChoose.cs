/*
 * Runs the face-picking screen for touch input. Face 1 is always available, while the buttons for
 * faces 2 to 8 are shown only when a matching LoadStage value equals 1. A touch on an available
 * button records the choice in a static flag, locks input through Cant and hides FaceGui, and
 * CanShot sets FaceChooseOk half a second later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class FaceChoose : MonoBehaviour
{
    public  GUITexture  Face01Button;

    public  GUITexture  Face02Button;

    public  GUITexture  Face03Button;

    public  GUITexture  Face04Button;

    public  GUITexture  Face05Button;

    public  GUITexture  Face06Button;

    public  GUITexture  Face07Button;

    public  GUITexture  Face08Button;

    public  GameObject  FaceGui;

    public  GameObject  Face02Gui;

    public  GameObject  Face03Gui;

    public  GameObject  Face04Gui;

    public  GameObject  Face05Gui;

    public  GameObject  Face06Gui;

    public  GameObject  Face07Gui;

    public  GameObject  Face08Gui;

    /// <summary>
    /// Inspector switch that skips the choice: every frame it marks selection done and locked and
    /// hides FaceGui, without setting any face flag.
    /// </summary>
    public  bool  NoFaceChoose;

    public static  bool  FaceChooseOk;

    public static  bool  Face01C;

    public static  bool  Face02C;

    public static  bool  Face03C;

    public static  bool  Face04C;

    public static  bool  Face05C;

    public static  bool  Face06C;

    public static  bool  Face07C;

    public static  bool  Face08C;

    public static  bool  Cant;

    /// <summary>
    /// These flags are static and outlive scene loads, so they are cleared each time this component
    /// starts.
    /// </summary>
    public void  Start (){
        Face01C = false;
        Face02C = false;
        Face03C = false;
        Face04C = false;
        Face05C = false;
        Face06C = false;
        Face07C = false;
        Face08C = false;
        FaceChooseOk = false;
        Cant = false;
    }

    public void  Update (){
        print(FaceChooseOk);
        if(NoFaceChoose)
        {
            FaceChooseOk = true;
            Cant = true;
            FaceGui.SetActiveRecursively(false);
        }
        // After the choice is final, the face 2 to 8 GUI objects are hidden every frame, and the
        // lines below cannot show them again because they need FaceChooseOk to be false.
        if(FaceChooseOk)
        {
            Face02Gui.active = false;
            Face03Gui.active = false;
            Face04Gui.active = false;
            Face05Gui.active = false;
            Face06Gui.active = false;
            Face07Gui.active = false;
            Face08Gui.active = false;
        }
        // Face n pairs with LoadStage.level(5n-4)go, for example face 3 with level11go, and its
        // GUI object is set active every frame while the conditions hold.
        if(LoadStage.level6go == 1 && !FaceChooseOk && !Cant) Face02Gui.active = true;
        if(LoadStage.level11go == 1 && !FaceChooseOk && !Cant) Face03Gui.active = true;
        if(LoadStage.level16go == 1 && !FaceChooseOk && !Cant) Face04Gui.active = true;
        if(LoadStage.level21go == 1 && !FaceChooseOk && !Cant) Face05Gui.active = true;
        if(LoadStage.level26go == 1 && !FaceChooseOk && !Cant) Face06Gui.active = true;
        if(LoadStage.level31go == 1 && !FaceChooseOk && !Cant) Face07Gui.active = true;
        if(LoadStage.level36go == 1 && !FaceChooseOk && !Cant) Face08Gui.active = true;
        int count = Input.touchCount;
        // Every touch is tested against every button. The first button hit sets Cant, and the
        // !Cant checks then skip all remaining buttons and touches, so at most one face is ever
        // chosen.
        if(count > 0 && !Cant)
        {
            for(var i=0; i<count; i++)
            {
                Touch touch = Input.GetTouch(i);
                if(Face01Button.HitTest(touch.position) && !Cant)
                {
                    Cant = true;
                    Face01C = true;
                    FaceGui.SetActiveRecursively(false);
                    // For the next 0.5 s, Cant and the face flag are already true while
                    // FaceChooseOk still reads false.
                    StartCoroutine(CanShot());
                }
                if(Face02Button.HitTest(touch.position) && LoadStage.level6go == 1 && !Cant)
                {
                    Cant = true;
                    Face02C = true;
                    FaceGui.SetActiveRecursively(false);
                    StartCoroutine(CanShot());
                }
                if(Face03Button.HitTest(touch.position) && LoadStage.level11go == 1 && !Cant)
                {
                    Cant = true;
                    Face03C = true;
                    FaceGui.SetActiveRecursively(false);
                    StartCoroutine(CanShot());
                }
                if(Face04Button.HitTest(touch.position) && LoadStage.level16go == 1 && !Cant)
                {
                    Cant = true;
                    Face04C = true;
                    FaceGui.SetActiveRecursively(false);
                    StartCoroutine(CanShot());
                }
                if(Face05Button.HitTest(touch.position) && LoadStage.level21go == 1 && !Cant)
                {
                    Cant = true;
                    Face05C = true;
                    FaceGui.SetActiveRecursively(false);
                    StartCoroutine(CanShot());
                }
                if(Face06Button.HitTest(touch.position) && LoadStage.level26go == 1 && !Cant)
                {
                    Cant = true;
                    Face06C = true;
                    FaceGui.SetActiveRecursively(false);
                    StartCoroutine(CanShot());
                }
                if(Face07Button.HitTest(touch.position) && LoadStage.level31go == 1 && !Cant)
                {
                    Cant = true;
                    Face07C = true;
                    FaceGui.SetActiveRecursively(false);
                    StartCoroutine(CanShot());
                }
                if(Face08Button.HitTest(touch.position) && LoadStage.level36go == 1 && !Cant)
                {
                    Cant = true;
                    Face08C = true;
                    FaceGui.SetActiveRecursively(false);
                    StartCoroutine(CanShot());
                }
            }
        }
    }

    /// <summary>
    /// Waits 0.5 s of scaled game time before marking the selection complete.
    /// </summary>
    public IEnumerator  CanShot (){
        yield return new WaitForSeconds (0.5f);
        FaceChooseOk = true;
    }
}
