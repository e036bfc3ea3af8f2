/*
 * Start writes 11 into the shared Level1.level, and each frame shows "Level" plus its current
 * value.
 */
using UnityEngine;
[System.Serializable]
public class Level11 : MonoBehaviour {
public virtual void Start (  ) {
Level1.level = 11;
}

public virtual void Update (  ) {
guiText.text = ("Level " + Level1.level);
}
public virtual void Main (  ) {
}
}
