/*
 * Shrinks the object by 1 on every axis each frame, whatever the frame time, until its x scale
 * reaches zero.
 */
using UnityEngine;
[System.Serializable]
public class FailAn : MonoBehaviour {
public float speed;
public virtual void Start (  ) {
}

public virtual void Update (  ) {
if(!(transform.localScale.x <= 0)) {
transform.localScale = (transform.localScale + new Vector3((-1), (-1), (-1)));
}
// Only x is tested, so y and z follow it: an x of 0.5 drops to -0.5 in the same Update, and then
// all three axes are set to 0.
if(!(transform.localScale.x >= 0)) {
Vector3 scaleX = transform.localScale;
scaleX.x = 0;
transform.localScale = scaleX;
Vector3 scaleY = transform.localScale;
scaleY.y = 0;
transform.localScale = scaleY;
Vector3 scaleZ = transform.localScale;
scaleZ.z = 0;
transform.localScale = scaleZ;
}
}
public virtual void Main (  ) {
}
}
