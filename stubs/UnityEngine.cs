// Plain stand-in of the Unity engine: the objects that the plugin touches.
using System;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class MonoBehaviour : Object;

    public class ScriptableObject : Object
    {
        public static ScriptableObject CreateInstance(Type type) => (ScriptableObject)Activator.CreateInstance(type);
    }

    public class Sprite : Object
    {
        public byte[] texture;
    }
}
