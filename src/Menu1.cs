using UnityEngine;
[System.Serializable]
public class Menu1 : MonoBehaviour {
// The level to play; GameMenu's Next raises it from 1 up to 36.
[System.NonSerialized]
public static System.Int32 levelgo = 1;
}
