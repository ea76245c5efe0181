// Plain stand-ins for BepInEx 6, HarmonyX's HarmonyWrapSafe and the game GTFO, which can't be had here.
// Lib.Harmony does the patching.
using System;

namespace BepInEx
{
    /// <summary>
    /// Drops the guid, name and version, which BepInEx's attribute keeps.
    /// </summary>
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
    public class BepInProcess : Attribute { public BepInProcess(string name) { } }
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags { HardDependency = 1 }
        public BepInDependency(string guid, DependencyFlags flags) { }
    }
}

namespace BepInEx.IL2CPP
{
    public abstract class BasePlugin { public abstract void Load(); }
}

namespace HarmonyLib
{
    /// <summary>
    /// Empty, so exceptions from a patch are not caught as HarmonyX does.
    /// </summary>
    public class HarmonyWrapSafe : Attribute { }
}

public class CommunicationNode { public bool IsLastNode { get; set; } }

public class CommunicationMenu { public CommunicationNode CurrentNode = new(); }

public class PUI_CommunicationButton
{
    public bool Blinked;
    public void Blink(Action? onDone) => Blinked = true;
}

public class PUI_CommunicationMenu
{
    public bool m_closeOnLast = true;
    public CommunicationMenu m_menu = new();
    public PUI_CommunicationButton[] m_buttons = { new(), new(), new() };
    public bool IsOpen = true;
    public int Highlighted = -1;
    private int m_presses;

    public void MoveNext(int i)
    {
        m_menu.CurrentNode = new CommunicationNode { IsLastNode = m_presses++ > 0 };
        if (m_menu.CurrentNode.IsLastNode && m_closeOnLast)
            IsOpen = false;
    }

    public void SetHighlight(int index) => Highlighted = m_menu.CurrentNode.IsLastNode ? -1 : index;
}
