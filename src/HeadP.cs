/*
 * Calls Play on the attached particle system on every frame while Capult.HeadHit is true.
 */
using UnityEngine;
[System.Serializable]
public class HeadP : MonoBehaviour {
public virtual void Start (  ) {
}

public virtual void Update (  ) {
if(Capult.HeadHit) {
particleSystem.Play();
}
}
public virtual void Stop (  ) {
}
public virtual void Main (  ) {
}
}
