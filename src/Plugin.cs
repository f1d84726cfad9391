/*
 * Reads an item ID from config when the plugin loads, then patches the syringe-application
 * coroutine so that, when the syringe's persistent ID matches that ID, its owner gets a set-dead
 * call.
 */
using BepInEx;
using BepInEx.IL2CPP;
using BepInEx.Configuration;
using HarmonyLib;
using SyringeFirstPerson;

namespace IL2CPPSyringe
{
    [BepInPlugin(GUID, MODNAME, VERSION)]
    public class IL2CPPPluginMain : BasePlugin
    {
        public const string MODNAME = "IL2CPPSyringe";
        public const string AUTHOR = "Alex Sample";

        public const string GUID = "com.alexsample.gtfo.IL2CPPSyringe";
        public const string VERSION = "1.0.0";

        internal static uint IL2CPPID;

        public override void Load()
        {
            // Only the value is copied into the static field, so the ID is fixed after load; the
            // default is 140.
            IL2CPPID = Config.Bind("General Settings",
                "ItemID",
                (uint)140,
                "The persistent ID of the item to use as an IL2CPP Syringe.").Value;

            // PatchAll applies every Harmony patch class in this assembly, including the hook
            // below.
            new Harmony(GUID).PatchAll();
        }
    }

    [HarmonyPatch(typeof(_ApplySyringe_d__18), nameof(_ApplySyringe_d__18.MoveNext))]
    public static class IL2CPPSyringeHook
    {
        /// <summary>
        /// Runs after each MoveNext call, so a matching syringe sends the call on every coroutine
        /// step, not once per use.
        /// </summary>
        public static void Postfix(_ApplySyringe_d__18 __instance)
        {
            if (__instance != null && __instance.__4__this.ItemDataBlock.persistentID == IL2CPPPluginMain.IL2CPPID)
                __instance.__4__this.Owner.Damage.SendSetDead(false);
        }
    }
}
