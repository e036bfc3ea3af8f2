/*
 * Start writes 14 into the shared Level1.level, and each frame shows "Level" plus its current
 * value.
 */
using UnityEngine;
[System.Serializable]
public class Level14 : MonoBehaviour {
public virtual void Start (  ) {
Level1.level = 14;
}

public virtual void Update (  ) {
guiText.text = ("Level " + Level1.level);
}
public virtual void Main (  ) {
}
}
