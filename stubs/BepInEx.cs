// Plain stand-in of the BepInEx mod loader: the attributes and base class of a plugin.
using System;
using UnityEngine;

namespace BepInEx
{
    public class BepInPlugin(string GUID, string Name, string Version) : Attribute;

    public class BepInDependency(string DependencyGUID) : Attribute;

    public class BaseUnityPlugin : MonoBehaviour;
}

namespace BepInEx.Logging
{
    public class ManualLogSource;
}
