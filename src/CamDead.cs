/*
 * Shakes this object whenever another script sets the static ShotShock flag. Shake stores the
 * current pose as the origin and starts a decaying intensity. Each later frame jitters position
 * and rotation around that origin until the intensity is no longer above zero.
 */
using UnityEngine;

[System.Serializable]
public class CamDead : MonoBehaviour
{
    public  bool  OverOk;

    public  Vector3  originPosition;

    public  Quaternion  originRotation;

    public  float  shake_decay;

    public  float  shake_intensity;

    public static  bool  ShotShock;

    public void  Start (){
        OverOk = false;
        ShotShock = false;
    }

    public void  Update (){
        if (ShotShock)
        {
            print("FUCK");
            Shake();
        }
        if (shake_intensity > 0)
        {
            transform.position = originPosition + Random.insideUnitSphere * shake_intensity;
            transform.rotation = new Quaternion(originRotation.x + Random.Range(-shake_intensity,shake_intensity)*.2f, originRotation.y + Random.Range(-shake_intensity,shake_intensity)*.2f, originRotation.z + Random.Range(-shake_intensity,shake_intensity)*.2f, originRotation.w + Random.Range(-shake_intensity,shake_intensity)*.2f);
            // The decay is linear, so 0.1 / 0.002 gives about 50 frames of shaking, and how long
            // that lasts depends on the frame rate.
            shake_intensity -= shake_decay;
        }
    }

    public void  Shake (){
        originPosition = transform.position;
        originRotation = transform.rotation;
        shake_intensity = .1f;
        shake_decay = 0.002f;
        OverOk = true;
        ShotShock = false;
    }
}
