/*
 * Finds the first component of a given type on any GameObject with a given tag.
 */
using UnityEngine;

public class Hierarchy : MonoBehaviour {
    public static T GetComponentWithTag<T>() where T : Component {
        // The type's simple name is used as the tag, so Health searches objects tagged "Health".
        return GetComponentWithTag<T>(typeof(T).Name);
    }

    public static T GetComponentWithTag<T>(string tag) where T : Component {
        foreach (GameObject obj in GameObject.FindGameObjectsWithTag(tag)) {
            T component = obj.GetComponent<T>();
            if (component != null) { return component; }
        }
        // Null when no tagged object has a T.
        return null;
    }
}
