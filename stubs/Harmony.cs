// HarmonyX's static CreateAndPatchAll, which Lib.Harmony's Harmony lacks.
using System.Reflection;

namespace HarmonyLib
{
    public static class HarmonyExtensions
    {
        extension(Harmony)
        {
            public static Harmony CreateAndPatchAll(Assembly assembly, string harmonyInstanceId)
            {
                Harmony harmony = new Harmony(harmonyInstanceId);
                harmony.PatchAll(assembly);
                return harmony;
            }
        }
    }
}
