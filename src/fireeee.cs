using UnityEngine;

/// <summary>
/// Knife thrower on the camera. Holds the state of the round in statics, throws a knife for each
/// new touch once the face is chosen, and decides once how the round ends.
/// </summary>
[System.Serializable]
public class fireeee : MonoBehaviour
{
    public  GameObject  projectile;

    public  int  KinNum;

    public  int  WinNum;

    public  bool  GameMode2;

    public  float  speed;

    public static  int  Kin;

    public static  int  WinS;

    public static  int  Life;

    public static  bool  Lose;

    public static  bool  HDeadOk;

    public static  bool  HBodyOk;

    public static  bool  M1HDead;

    public static  bool  BodyDeads;

    public static  bool  LegDeads;

    public static  bool  HandDeads;

    public static  bool  RatTrue;

    public static  bool  GameMode2Ok;

    public static  bool  Over;

    public static  bool  WinTrue;

    public static  bool  DeadTrue;

    public static  bool  LoseTrue;

    public void  Start (){
        Kin = KinNum;
        GameMode2Ok = GameMode2;
        WinS = 0;
        Life = 0;
        Lose = false;
        HDeadOk = false;
        HBodyOk = false;
        M1HDead = false;
        BodyDeads = false;
        LegDeads = false;
        HandDeads = false;
        RatTrue = false;
        Over = false;
        WinTrue = false;
        DeadTrue = false;
        LoseTrue = false;
    }

    public void  Update (){
        int count = Input.touchCount;
        for(var i=0; i<count; i++)
        {
            // FaceChooseOk comes half a second after the face is picked, so the picking tap
            // throws nothing.
            if(Input.GetTouch(i).phase == TouchPhase.Began && FaceChoose.FaceChooseOk && !GameButton.PauseOk && !Over && Kin > 0)
            {
                GameObject knife = (GameObject)Instantiate(projectile, transform.position, transform.rotation);
                knife.GetComponent<Rigidbody>().velocity = transform.forward * speed;
                Kin--;
            }
        }
        // The end is decided once; after it nothing changes.
        if(!Over)
        {
            if(WinS >= WinNum) WinTrue = true;
            else if(HDeadOk || Life > 2 || M1HDead || BodyDeads || LegDeads || HandDeads) DeadTrue = true;
            else if(Lose) LoseTrue = true;
            Over = WinTrue || DeadTrue || LoseTrue;
        }
    }
}
