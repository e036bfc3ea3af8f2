/*
 * Each frame, for every face flag FaceChoose has set, turns on the Stand, Walk or Wood variants of
 * that face that this instance enables through its own bools. Several instances configured for
 * different poses can therefore share one choice.
 */
using UnityEngine;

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

    /// <summary>
    /// Any combination of these may be true. The GameObject fields for the chosen face and each
    /// enabled variant must be assigned, or Update throws.
    /// </summary>
    public  bool  Stand;

    public  bool  Walk;

    public  bool  Wood;

    public void  Start (){
        
    }

    public void  Update (){
        // Objects are only ever set active here, never inactive, so a face model stays visible
        // even after FaceChoose clears its flags.
        if(FaceChoose.Face01C)
        {
            if(Stand)Face1Stand.active = true;
            if(Walk)Face1Walk.active = true;
            if(Wood)Face1Wood.active = true;
        }
        if(FaceChoose.Face02C)
        {
            if(Stand)Face2Stand.active = true;
            if(Walk)Face2Walk.active = true;
            if(Wood)Face2Wood.active = true;
        }
        if(FaceChoose.Face03C)
        {
            if(Stand)Face3Stand.active = true;
            if(Walk)Face3Walk.active = true;
            if(Wood)Face3Wood.active = true;
        }
        if(FaceChoose.Face04C)
        {
            if(Stand)Face4Stand.active = true;
            if(Walk)Face4Walk.active = true;
            if(Wood)Face4Wood.active = true;
        }
        if(FaceChoose.Face05C)
        {
            if(Stand)Face5Stand.active = true;
            if(Walk)Face5Walk.active = true;
            if(Wood)Face5Wood.active = true;
        }
        if(FaceChoose.Face06C)
        {
            if(Stand)Face6Stand.active = true;
            if(Walk)Face6Walk.active = true;
            if(Wood)Face6Wood.active = true;
        }
        if(FaceChoose.Face07C)
        {
            if(Stand)Face7Stand.active = true;
            if(Walk)Face7Walk.active = true;
            if(Wood)Face7Wood.active = true;
        }
        if(FaceChoose.Face08C)
        {
            if(Stand)Face8Stand.active = true;
            if(Walk)Face8Walk.active = true;
            if(Wood)Face8Wood.active = true;
        }
    }
}
