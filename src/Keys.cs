/*
 * Reads keyboard keys by reflecting on Unity's legacy Input class, so a missing input module just
 * reports no keys. Down does the lookup once and caches both methods, and Held relies on it.
 */
using BepInEx;
using BepInEx.Logging;
using BepInEx.Unity.IL2CPP;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace SoDQuickMenu
{
    internal static class Keys
    {
        private static System.Reflection.MethodInfo down, held;
        /// <summary>
        /// Set before the lookup, so a failed lookup is never retried and the warning logs once.
        /// </summary>
        private static bool looked;
        internal static bool Down(KeyCode k)
        {
            if (!looked)
            {
                looked = true;
                System.Type c = System.Type.GetType("UnityEngine.Input, UnityEngine.InputLegacyModule");
                down = c?.GetMethod("GetKeyDown", new System.Type[] { typeof(KeyCode) });
                held = c?.GetMethod("GetKey", new System.Type[] { typeof(KeyCode) });
                if (down == null) Plugin.L.LogWarning("[QUICK] keyboard not found, only the controller opens the menu");
            }
            // Without the module, every key reads as not pressed.
            return down != null && (bool)down.Invoke(null, new object[] { k });
        }
        internal static bool Held(KeyCode k)
        {
            // Down(KeyCode.None) only runs the one-time lookup so held is set; its own result is thrown away.
            Down(KeyCode.None);
            return held != null && (bool)held.Invoke(null, new object[] { k });
        }
    }
}
