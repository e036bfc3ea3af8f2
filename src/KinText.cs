/*
 * Shows "x " followed by fireeee.Kin, refreshed every frame.
 */
using UnityEngine;
[System.Serializable]
public class KinText : MonoBehaviour {
public virtual void Start (  ) {
}

public virtual void Update (  ) {
guiText.text = ("x " + fireeee.Kin.ToString());
}
public virtual void Main (  ) {
}
}
