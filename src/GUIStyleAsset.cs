/*
 * Holds a GUIStyle, and Unique swaps it for its own copy.
 */
using UnityEngine;

public class GUIStyleAsset : MonoBehaviour {
    public GUIStyle guiStyle;

    public void Unique() {
        guiStyle = new GUIStyle(guiStyle);
    }
}
