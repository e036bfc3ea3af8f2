/*
 * On a trigger with a "Kinife"-tagged collider, while no fireeee death flag is set, spawns
 * projectile2 at its pose, adds one to fireeee.WinS and removes itself. Once any flag is set, it
 * detaches and becomes a free, solid physics body.
 */
using UnityEngine;
[System.Serializable]
public class FruitBow : MonoBehaviour {
public GameObject projectile2;
public virtual void Start (  ) {
}

public virtual void Update (  ) {
if((fireeee.M1HDead
|| (fireeee.BodyDeads
|| (fireeee.LegDeads
|| fireeee.HandDeads)))) {
rigidbody.isKinematic = false;
transform.parent = null;
collider.isTrigger = false;
}
}
public virtual void OnTriggerEnter ( Collider other  ) {
if(((other.gameObject.tag == "Kinife")
&& (!fireeee.M1HDead
&& (!fireeee.BodyDeads
&& (!fireeee.LegDeads
&& !fireeee.HandDeads))))) {
print("keyin");
GameObject burst = (GameObject)Instantiate(projectile2, transform.position, transform.rotation);
fireeee.WinS++;
// The spawned object outlives this destroy and is removed 5 seconds later.
Object.Destroy(gameObject);
Object.Destroy(burst, 5);
}
}
public virtual void Main (  ) {
}
}
