/*
 * Registers a BepInEx IL2CPP plugin whose Load stores the log source and four bound settings in
 * static fields, then adds a Menu component, so all the fields are filled before that component is
 * added.
 */
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Unity.IL2CPP;
using UnityEngine;

namespace SoDQuickMenu;

[BepInPlugin("alnotra.sod.quickmenu", "Quick Menu", VER)]
public sealed class Plugin : BasePlugin
{
    /// <summary>
    /// Also used as the version in the BepInPlugin attribute and in the load message.
    /// </summary>
    public const string VER = "1.0.7";

    internal static BepInEx.Logging.ManualLogSource L;
    internal static ConfigEntry<KeyCode> OpenKey;
    internal static ConfigEntry<bool> UsePad;
    internal static ConfigEntry<bool> BoardChord;
    internal static ConfigEntry<string> Style;

    public override void Load()
    {
        L = Log;
        // Config.Bind reads the value saved in the config file if there is one, otherwise it uses
        // the default given here.
        OpenKey = Config.Bind("Controls", "OpenKey", KeyCode.G, "Opens and closes the quick menu.");
        UsePad = Config.Bind("Controls", "DPadDown", true,
            "D-pad Down on a controller opens and closes the quick menu.");
        BoardChord = Config.Bind("Controls", "XYOnCaseBoard", true,
            "On the case board, where D-pad Down moves around the board, pressing X and Y together (Square and Triangle on PlayStation) opens and closes the quick menu.");
        Style = Config.Bind("Look", "Style", "Red",
            "Red: deep red with a pink edge. Game: the navy and maroon colours of the game's case board tabs. Both use the game's menu font.");
        AddComponent<Menu>();
        L.LogInfo($"Quick Menu {VER} loaded");
    }
}
