/*
 * Changes the communication menu: before each MoveNext it clears m_closeOnLast, and afterwards it
 * blinks the chosen button when a last node is reached. Around SetHighlight it hides the current
 * node's IsLastNode flag and then restores it.
 */
using HarmonyLib;

namespace PersistentChatMenu.Patches;

[HarmonyPatch(typeof(PUI_CommunicationMenu))]
internal class PUI_CommunicationMenu_Patches
{
    [HarmonyPatch(nameof(PUI_CommunicationMenu.MoveNext))]
    [HarmonyWrapSafe]
    [HarmonyPrefix]
    public static void MoveNext_Prefix(ref PUI_CommunicationMenu __instance, int i)
    {
        // Set before the original runs, so MoveNext always sees false.
        __instance.m_closeOnLast = false;
    }

    [HarmonyPatch(nameof(PUI_CommunicationMenu.MoveNext))]
    [HarmonyWrapSafe]
    [HarmonyPostfix]
    public static void MoveNext_Postfix(ref PUI_CommunicationMenu __instance, int i)
    {
        // Checked after the original has moved, so CurrentNode is the node reached through button
        // i.
        if (__instance.m_menu.CurrentNode.IsLastNode)
            __instance.m_buttons[i].Blink(null);
    }

    /// <summary>
    /// Shared by all instances; holds the prefix's decision for the next postfix.
    /// </summary>
    private static bool _lastNode = false;

    [HarmonyPatch(nameof(PUI_CommunicationMenu.SetHighlight))]
    [HarmonyWrapSafe]
    [HarmonyPrefix]
    public static void SetHighlight_Prefix(ref PUI_CommunicationMenu __instance, int index)
    {
        if(__instance.m_menu.CurrentNode.IsLastNode)
        {
            // Cleared only while the original SetHighlight runs.
            __instance.m_menu.CurrentNode.IsLastNode = false;
            _lastNode = true;
        }
    }

    [HarmonyPatch(nameof(PUI_CommunicationMenu.SetHighlight))]
    [HarmonyWrapSafe]
    [HarmonyPostfix]
    public static void SetHighlight_Postfix(ref PUI_CommunicationMenu __instance, int index)
    {
        if (_lastNode)
        {
            // Puts back the cleared flag, then resets _lastNode for the next call.
            __instance.m_menu.CurrentNode.IsLastNode = true;
            _lastNode = false;
        }
    }
}
