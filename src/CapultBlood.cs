/*
 * Spawns one Blood copy at this object's pose each time Capult raises BloodTag, then clears it.
 */
using UnityEngine;

[System.Serializable]
public class CapultBlood : MonoBehaviour
{
    public  GameObject  Blood;

    public void  Start (){
        
    }

    public void  Update (){
        if (Capult.BloodTag)
        {
            Instantiate(Blood, gameObject.transform.position, transform.rotation);
            Capult.BloodTag = false;
        }
    }
}
