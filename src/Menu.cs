/*
 * Update flips an open flag on a key or gamepad press; while it is set, OnGUI draws a box of entry
 * buttons, and a click clears the flag before running that entry.
 */
using System;
using UnityEngine;
using UnityEngine.InputSystem;

namespace SoDQuickMenu;

/// <summary>
/// The quick menu, toggled by the key, D-pad Down, or X and Y on the case board.
/// </summary>
sealed class Menu : MonoBehaviour
{
    private readonly Entry[] entries = { new() { Id = "close", Label = () => "Close" } };
    private bool open;

    public Menu(IntPtr ptr) : base(ptr) { }

    public void Update()
    {
        Gamepad pad = Gamepad.current;
        // On the case board the west and north buttons must both be held with one of them newly
        // pressed this frame, so holding them does not flip the menu every frame; elsewhere D-pad
        // Down toggles it.
        if (Keys.Down(Plugin.OpenKey.Value) || pad != null && (CaseBoard.Open
            ? Plugin.BoardChord.Value && pad.buttonWest.isPressed && pad.buttonNorth.isPressed
                && (pad.buttonWest.wasPressedThisFrame || pad.buttonNorth.wasPressedThisFrame)
            : Plugin.UsePad.Value && pad.dpad.down.wasPressedThisFrame))
            open = !open;
    }

    public void OnGUI()
    {
        if (!open) return;
        bool game = Plugin.Style.Value == "Game";
        GUI.skin.font = FindObjectOfType<Font>();
        GUI.backgroundColor = game ? new Color(0.45f, 0.07f, 0.12f) : new Color(1, 0.6f, 0.75f);
        GUI.Box(new Rect(20, 20, 200, 40 + 30 * entries.Length), "Quick Menu");
        GUI.backgroundColor = game ? new Color(0.1f, 0.12f, 0.3f) : new Color(0.45f, 0, 0.05f);
        float y = 20;
        foreach (Entry e in entries)
            if (e.Label() is string label && GUI.Button(new Rect(30, y += 30, 180, 25), label))
            {
                open = false;
                e.Run();
            }
    }
}
