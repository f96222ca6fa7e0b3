// The start: what a scene file would hold in Unity, built in code. It creates the objects and sets
// the scripts' public fields as a scene's Inspector values would.
using System.Collections.Generic;
using UnityEngine;

public class SceneBuilder
{
    public readonly List<GameObject> Objects = new List<GameObject>();

    public GameObject Make(string name, GameObject parent = null)
    {
        var made = new GameObject(name);
        if (parent != null)
        {
            made.transform.SetParent(parent.transform);
        }
        Objects.Add(made);
        return made;
    }

    public T Add<T>(string name, GameObject parent = null) where T : Component, new() => Make(name, parent).AddComponent<T>();

    /// <summary>
    /// Sets a public field by its name, as the Inspector does.
    /// </summary>
    public static void Set(object target, string field, object value) => target.GetType().GetField(field).SetValue(target, value);
}
