/*
 * Start writes 10 into the shared Level1.level, and each frame shows "Level" plus its current
 * value.
 */
using UnityEngine;
[System.Serializable]
public class Level10 : MonoBehaviour {
public virtual void Start (  ) {
Level1.level = 10;
}

public virtual void Update (  ) {
guiText.text = ("Level " + Level1.level);
}
public virtual void Main (  ) {
}
}
