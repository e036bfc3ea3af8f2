/*
 * Handles what happens when a launched object hits something. Start plays the firing sound and
 * clears the static hit flags. OnCollisionEnter reads the tag of what was struck and pins the
 * object in place. It parents the object, and usually a spawned Blood copy, to a scene object
 * found by name so both follow the target. It then records the outcome in fireeee's static fields
 * and raises flags that other scripts poll: BloodTag for CapultBlood and CamDead.ShotShock for the
 * camera shake. Every collision also starts CamClose.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Capult : MonoBehaviour
{
    public static  bool  InWall;

    public  GameObject  V;

    public  GameObject  Blood;

    public  AudioClip  ShotSound;

    public  AudioClip  ShotFireSound;

    public static  bool  HeadHit;

    public static  bool  ShotBody;

    public  AudioClip  RatSound;

    /// <summary>
    /// Raised only on a HeadTag hit and cleared by CapultBlood once it spawns its extra blood, so
    /// it works as a one-shot message between the two scripts.
    /// </summary>
    public static  bool  BloodTag;

    public  GameObject  Cam2;

    /// <summary>
    /// Token counter for CamClose, shared by every instance and never reset here.
    /// </summary>
    public static  int  CamShows;

    public void  Start (){
        InWall = false;
        // Start runs once before the first Update, so the firing sound plays as soon as the object
        // appears; it needs an AudioSource on this object.
        audio.PlayOneShot(ShotFireSound);
        // These flags are static, so each new Capult clears them for every instance, including
        // values an earlier instance set.
        HeadHit = false;
        ShotBody = false;
        BloodTag = false;
    }

    public void  Update (){
        
    }

    public void  OnCollisionEnter ( Collision collision ){
        // Started on every collision, whatever the tag, even one that matches none of the blocks
        // below.
        StartCoroutine(CamClose());
        // Lose is decided before the wall handling: a wall hit counts as a loss only while
        // fireeee.Kin is 0, and otherwise the object still sticks but Lose is left unchanged.
        if(fireeee.Kin == 0 && collision.gameObject.tag == "Wall") fireeee.Lose = true;
        // Each tag string belongs to just one block, so a single collision runs at most one of
        // them.
        if (collision.gameObject.tag == "Wall")
        {
            // The stick-in-place steps repeated in each block: kinematic stops physics from moving
            // it, and a trigger collider no longer produces OnCollisionEnter calls, so this
            // handler effectively runs once per object.
            rigidbody.isKinematic = true;
            collider.isTrigger = true;
            V.GetComponent<Rote>().enabled = false;
            gameObject.transform.rotation = Quaternion.Euler(0,0,0);
            V.transform.rotation = Quaternion.Euler(0,-90,0);
            print("WALL");
            audio.PlayOneShot(ShotSound);
            // In the second game mode the stuck object is parented to the object named WoodI so it
            // moves with it; GameObject.Find needs an active object with that name, or the
            // transform access throws.
            if(fireeee.GameMode2Ok) gameObject.transform.parent = GameObject.Find("WoodI").transform;
        }
        if (collision.gameObject.tag == "Rat")
        {
            rigidbody.isKinematic = true;
            collider.isTrigger = true;
            V.GetComponent<Rote>().enabled = false;
            gameObject.transform.rotation = Quaternion.Euler(0,0,0);
            V.transform.rotation = Quaternion.Euler(0,-90,0);
            audio.PlayOneShot(ShotSound);
            audio.PlayOneShot(RatSound);
            gameObject.transform.parent = GameObject.Find("Rat").transform;
            GameObject blood = (GameObject)Instantiate(Blood, gameObject.transform.position, transform.rotation);
            blood.transform.parent = GameObject.Find("Rat").transform;
            // A rat hit adds to WinS and sets RatTrue but changes neither Life nor the shake flag.
            fireeee.WinS ++;
            fireeee.RatTrue = true;
        }
        if(collision.gameObject.tag == "HeadTag")
        {
            // A head hit is treated as decisive without any game-mode check: it sets HDeadOk,
            // clears HBodyOk and raises both the blood and shake flags. The blood is attached to
            // AShotMan, not to HeadTag.
            gameObject.transform.parent = GameObject.Find("HeadTag").transform;
            rigidbody.isKinematic = true;
            V.GetComponent<Rote>().enabled = false;
            gameObject.transform.rotation = Quaternion.Euler(0,0,0);
            V.transform.rotation = Quaternion.Euler(0,-90,0);
            collider.isTrigger = true;
            print("NOOOOOOOOOOOOO");
            audio.PlayOneShot(ShotSound);
            GameObject blood = (GameObject)Instantiate(Blood, gameObject.transform.position, transform.rotation);
            blood.transform.parent = GameObject.Find("AShotMan").transform;
            fireeee.HDeadOk = true;
            BloodTag = true;
            HeadHit = true;
            CamDead.ShotShock = true;
            fireeee.HBodyOk=false;
            iPhoneUtils.Vibrate();
        }
        if(collision.gameObject.tag == "BodyTag")
        {
            collider.isTrigger = true;
            gameObject.transform.parent = GameObject.Find("BodyTag").transform;
            rigidbody.isKinematic = true;
            V.GetComponent<Rote>().enabled = false;
            gameObject.transform.rotation = Quaternion.Euler(0,0,0);
            V.transform.rotation = Quaternion.Euler(0,-90,0);
            print("NOOOOOOOOOOOOO");
            audio.PlayOneShot(ShotSound);
            GameObject blood = (GameObject)Instantiate(Blood, gameObject.transform.position, transform.rotation);
            blood.transform.parent = GameObject.Find("AShotMan").transform;
            iPhoneUtils.Vibrate();
            // HBodyOk is set only while no head hit is recorded, so a later body hit cannot
            // overwrite a head hit's outcome.
            if(!fireeee.HDeadOk) fireeee.HBodyOk = true;
            // Life counts body and limb hits, and the shake starts only once it passes 2: if Life
            // was 2 before this hit it becomes 3 and the shake fires, and every later hit fires it
            // again.
            fireeee.Life++;
            if(fireeee.Life > 2) CamDead.ShotShock = true;
        }
        // Hand and foot tags get the same outcome as a BodyTag hit, and the object is parented to
        // BodyTag as well.
        if(collision.gameObject.tag == "RHand" || collision.gameObject.tag == "LHand" || collision.gameObject.tag == "LFo" || collision.gameObject.tag == "RFo" )
        {
            collider.isTrigger = true;
            gameObject.transform.parent = GameObject.Find("BodyTag").transform;
            rigidbody.isKinematic = true;
            V.GetComponent<Rote>().enabled = false;
            gameObject.transform.rotation = Quaternion.Euler(0,0,0);
            V.transform.rotation = Quaternion.Euler(0,-90,0);
            print("NOOOOOOOOOOOOO");
            audio.PlayOneShot(ShotSound);
            GameObject blood = (GameObject)Instantiate(Blood, gameObject.transform.position, transform.rotation);
            blood.transform.parent = GameObject.Find("AShotMan").transform;
            fireeee.Life++;
            iPhoneUtils.Vibrate();
            if(!fireeee.HDeadOk) fireeee.HBodyOk = true;
            if(fireeee.Life > 2) CamDead.ShotShock = true;
        }
        // Each F-prefixed tag sticks the object and its blood to its own named scene object.
        // Unlike the other blocks, this one leaves this object's own rotation as it is and only
        // resets V's. The outcome then depends on fireeee.GameMode2Ok.
        if(collision.gameObject.tag == "FHandRU"||collision.gameObject.tag == "FHandRD"||collision.gameObject.tag == "FHandLD"||collision.gameObject.tag == "FHandLU"||collision.gameObject.tag == "FLegRU"||collision.gameObject.tag == "FLegRD"||collision.gameObject.tag == "FLegLU"||collision.gameObject.tag == "FLegLD"||collision.gameObject.tag == "FBody"||collision.gameObject.tag == "FHead")
        {
            collider.isTrigger = true;
            iPhoneUtils.Vibrate();
            rigidbody.isKinematic = true;
            V.GetComponent<Rote>().enabled = false;
            V.transform.rotation = Quaternion.Euler(0,-90,0);
            print("NOOOOOOOOOOOOO");
            audio.PlayOneShot(ShotSound);
            // blood stays null if no branch matches, but the outer tag check guarantees one of them
            // does.
            GameObject blood = null;
            if(collision.gameObject.tag == "FBody")
            {
                gameObject.transform.parent = GameObject.Find("BodyTag2").transform;
                blood = (GameObject)Instantiate(Blood, gameObject.transform.position, transform.rotation);
                blood.transform.parent = GameObject.Find("BodyTag2").transform;
            }
            if(collision.gameObject.tag == "FHead")
            {
                gameObject.transform.parent = GameObject.Find("HeadTag").transform;
                blood = (GameObject)Instantiate(Blood, gameObject.transform.position, transform.rotation);
                blood.transform.parent = GameObject.Find("HeadTag").transform;
            }
            if(collision.gameObject.tag == "FHandRU")
            {
                gameObject.transform.parent = GameObject.Find("RigtARM").transform;
                blood = (GameObject)Instantiate(Blood, gameObject.transform.position, transform.rotation);
                blood.transform.parent = GameObject.Find("RigtARM").transform;
            }
            if(collision.gameObject.tag == "FHandRD"){
                gameObject.transform.parent = GameObject.Find("RightFore").transform;
                blood = (GameObject)Instantiate(Blood, gameObject.transform.position, transform.rotation);
                blood.transform.parent = GameObject.Find("RightFore").transform;
            }
            if(collision.gameObject.tag == "FHandLD"){
                gameObject.transform.parent = GameObject.Find("LeftFore").transform;
                blood = (GameObject)Instantiate(Blood, gameObject.transform.position, transform.rotation);
                blood.transform.parent = GameObject.Find("LeftFore").transform;
            }
            if(collision.gameObject.tag == "FHandLU"){
                gameObject.transform.parent = GameObject.Find("LeftARM").transform;
                blood = (GameObject)Instantiate(Blood, gameObject.transform.position, transform.rotation);
                blood.transform.parent = GameObject.Find("LeftARM").transform;
            }
            if(collision.gameObject.tag == "FLegRU"){
                gameObject.transform.parent = GameObject.Find("RLEG").transform;
                blood = (GameObject)Instantiate(Blood, gameObject.transform.position, transform.rotation);
                blood.transform.parent = GameObject.Find("RLEG").transform;
            }
            if(collision.gameObject.tag == "FLegRD"){
                gameObject.transform.parent = GameObject.Find("RDOWNLEG").transform;
                blood = (GameObject)Instantiate(Blood, gameObject.transform.position, transform.rotation);
                blood.transform.parent = GameObject.Find("RDOWNLEG").transform;
            }
            if(collision.gameObject.tag == "FLegLD"){
                gameObject.transform.parent = GameObject.Find("LDOWNLEG").transform;
                blood = (GameObject)Instantiate(Blood, gameObject.transform.position, transform.rotation);
                blood.transform.parent = GameObject.Find("LDOWNLEG").transform;
            }
            if(collision.gameObject.tag == "FLegLU"){
                gameObject.transform.parent = GameObject.Find("LLEG").transform;
                blood = (GameObject)Instantiate(Blood, gameObject.transform.position, transform.rotation);
                blood.transform.parent = GameObject.Find("LLEG").transform;
            }
            
            // First game mode, where the first decisive hit wins. A head hit sets M1HDead unless
            // BodyDeads is already set, and body, hand or leg hits act only while neither is set.
            // Example: a body hit first sets BodyDeads, after which a head hit does nothing. A leg
            // hit followed by a head hit shakes twice, because LegDeads and HandDeads block
            // nothing here.
            if(!fireeee.GameMode2Ok){
                if(collision.gameObject.tag == "FLegRU"||collision.gameObject.tag == "FLegRD"||collision.gameObject.tag == "FLegLU"||collision.gameObject.tag == "FLegLD") if(!fireeee.M1HDead && !fireeee.BodyDeads){ CamDead.ShotShock = true; fireeee.LegDeads = true;}
                if(collision.gameObject.tag == "FHead" && !fireeee.BodyDeads){ CamDead.ShotShock = true; fireeee.M1HDead = true;}
                if(collision.gameObject.tag == "FHandRU"||collision.gameObject.tag == "FHandRD"||collision.gameObject.tag == "FHandLD"||collision.gameObject.tag == "FHandLU") if(!fireeee.M1HDead && !fireeee.BodyDeads){ CamDead.ShotShock = true; fireeee.HandDeads = true;}
                if(collision.gameObject.tag == "FBody" && !fireeee.M1HDead && !fireeee.BodyDeads){ CamDead.ShotShock = true; fireeee.BodyDeads = true;}
                
            }
            
            // Second game mode follows the HeadTag/BodyTag rules, with one difference: a body or
            // limb hit here shakes only while no head hit is recorded. The head sets HDeadOk and
            // shakes unless fireeee.Over is set.
            if(fireeee.GameMode2Ok){
                 if(collision.gameObject.tag == "FLegRU"||collision.gameObject.tag == "FLegRD"||collision.gameObject.tag == "FLegLU"||collision.gameObject.tag == "FLegLD"||collision.gameObject.tag == "FHandRU"||collision.gameObject.tag == "FHandRD"||collision.gameObject.tag == "FHandLD"||collision.gameObject.tag== "FHandLU" || collision.gameObject.tag == "FBody")
                {
                    fireeee.Life++;
                    if(!fireeee.HDeadOk) fireeee.HBodyOk = true;
                    if(fireeee.Life > 2 && !fireeee.HDeadOk) CamDead.ShotShock = true ;
                }
                if(collision.gameObject.tag == "FHead")
                {
                    fireeee.HDeadOk = true;
                    if(!fireeee.Over) CamDead.ShotShock = true;
                    fireeee.HBodyOk = false;
                }

            }
            
           
        }
    }

    /// <summary>
    /// Shows the second camera for two seconds; with overlapping hits only the latest one hides it.
    /// </summary>
    public IEnumerator  CamClose (){
        // Example: hits at 0 s and 1.5 s take tokens 1 and 2. At 2 s the first coroutine sees
        // CamShows is 2 and leaves Cam2 on, and at 3.5 s the second hides it. A later call on
        // another Capult instance also keeps this instance's Cam2 shown.
        int show = ++CamShows;
        Cam2.active = true;
        yield return new WaitForSeconds (2);
        if(show == CamShows) Cam2.active = false;
    }
}
