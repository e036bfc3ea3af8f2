/*
 * Owns the static level that the LevelN scripts overwrite. Start sets it to 1, and Update shows
 * "Level" plus its current value.
 */
using UnityEngine;
[System.Serializable]
public class Level1 : MonoBehaviour {
[System.NonSerialized]
public static System.Int32 level;
public virtual void Start (  ) {
level = 1;
}

public virtual void Update (  ) {
guiText.text = ("Level " + level);
}
public virtual void Main (  ) {
}
}
