using UnityEngine;

/// <summary>
/// Spins the knife's visual while it flies; Capult turns it off when the knife sticks.
/// </summary>
[System.Serializable]
public class Rote : MonoBehaviour
{
    public  float  speed;

    public void  Update (){
        transform.Rotate(speed * Time.deltaTime, 0, 0);
    }
}
