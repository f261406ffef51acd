/*
 * A ScriptableObject that holds a list of GameObjects.
 */
using System.Collections.Generic;
using UnityEngine;

public class ObjectRuntimeSet : ScriptableObject
{
    public List<GameObject> objects;
}
