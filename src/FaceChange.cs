using UnityEngine;

/// <summary>
/// Turns on the model of the chosen face for whichever poses this instance is marked with (Stand,
/// Walk, Wood).
/// </summary>
[System.Serializable]
public class FaceChange : MonoBehaviour
{
    public  GameObject  Face1Stand;

    public  GameObject  Face1Walk;

    public  GameObject  Face1Wood;

    public  GameObject  Face2Stand;

    public  GameObject  Face2Walk;

    public  GameObject  Face2Wood;

    public  GameObject  Face3Stand;

    public  GameObject  Face3Walk;

    public  GameObject  Face3Wood;

    public  GameObject  Face4Stand;

    public  GameObject  Face4Walk;

    public  GameObject  Face4Wood;

    public  GameObject  Face5Stand;

    public  GameObject  Face5Walk;

    public  GameObject  Face5Wood;

    public  GameObject  Face6Stand;

    public  GameObject  Face6Walk;

    public  GameObject  Face6Wood;

    public  GameObject  Face7Stand;

    public  GameObject  Face7Walk;

    public  GameObject  Face7Wood;

    public  GameObject  Face8Stand;

    public  GameObject  Face8Walk;

    public  GameObject  Face8Wood;

    public  bool  Stand;

    public  bool  Walk;

    public  bool  Wood;

    public void  Start (){
        
    }

    /// <summary>
    /// Objects are only ever switched on here, never off, so choosing a second face would leave
    /// both visible.
    /// </summary>
    public void  Update (){
        bool r = true ;
        // Runs every frame, so the object is re-enabled even if another script turns it off.
        if(FaceChoose.Face01C == r)
        {
            if(Stand == r)Face1Stand.active = true;
            if(Walk == r)Face1Walk.active = true;
            if(Wood == r)Face1Wood.active = true;
        }
        if(FaceChoose.Face02C == r)
        {
            if(Stand == r)Face2Stand.active = true;
            if(Walk == r)Face2Walk.active = true;
            if(Wood == r)Face2Wood.active = true;
        }
        if(FaceChoose.Face03C == r)
        {
            if(Stand == r)Face3Stand.active = true;
            if(Walk == r)Face3Walk.active = true;
            if(Wood == r)Face3Wood.active = true;
        }
        if(FaceChoose.Face04C == r)
        {
            if(Stand == r)Face4Stand.active = true;
            if(Walk == r)Face4Walk.active = true;
            if(Wood == r)Face4Wood.active = true;
        }
        if(FaceChoose.Face05C == r)
        {
            if(Stand == r)Face5Stand.active = true;
            if(Walk == r)Face5Walk.active = true;
            if(Wood == r)Face5Wood.active = true;
        }
        if(FaceChoose.Face06C == r)
        {
            if(Stand == r)Face6Stand.active = true;
            if(Walk == r)Face6Walk.active = true;
            if(Wood == r)Face6Wood.active = true;
        }
        if(FaceChoose.Face07C == r)
        {
            if(Stand == r)Face7Stand.active = true;
            if(Walk == r)Face7Walk.active = true;
            if(Wood == r)Face7Wood.active = true;
        }
        if(FaceChoose.Face08C == r)
        {
            if(Stand == r)Face8Stand.active = true;
            if(Walk == r)Face8Walk.active = true;
            if(Wood == r)Face8Wood.active = true;
        }
    }
}
