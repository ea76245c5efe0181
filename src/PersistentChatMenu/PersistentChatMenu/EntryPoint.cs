/*
 * Registers a BepInEx plugin that loads only in GTFO.exe and requires the GTFO API plugin; on load
 * it logs a message and applies this assembly's Harmony patches under one id.
 */
using BepInEx;
using BepInEx.IL2CPP;
using HarmonyLib;

namespace PersistentChatMenu;

[BepInPlugin("com.cymetia.PersistentChatMenu", "PersistentChatMenu", "1.0.0")]
[BepInProcess("GTFO.exe")] //Only load in the game proper, not level editor
[BepInDependency("dev.gtfomodding.gtfo-api", BepInDependency.DependencyFlags.HardDependency)]
internal class EntryPoint : BasePlugin
{
    private Harmony? _harmony;
    public override void Load()
    {
        Logger.Message("Applying patches");
        _harmony = new Harmony("com.cymetia.PersistentChatMenu");
        // PatchAll finds every [HarmonyPatch] class in this assembly, so new patch classes need no
        // registration here.
        _harmony.PatchAll();
    }
}
