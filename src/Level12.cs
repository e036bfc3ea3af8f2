/*
 * Start writes 12 into the shared Level1.level, and each frame shows "Level" plus its current
 * value.
 */
using UnityEngine;
[System.Serializable]
public class Level12 : MonoBehaviour {
public virtual void Start (  ) {
Level1.level = 12;
}

public virtual void Update (  ) {
guiText.text = ("Level " + Level1.level);
}
public virtual void Main (  ) {
}
}
