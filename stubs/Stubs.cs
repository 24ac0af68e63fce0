// Stand-ins for BepInEx, Unity and the game.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

public static class CaseBoard { public static bool Open => UnityEngine.Input.Words.Contains("board"); }

namespace BepInEx { public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } } }
namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public void LogInfo(object data) => Console.WriteLine(data);
        public void LogWarning(object data) => LogInfo(data);
    }
}
namespace BepInEx.Configuration
{
    public record ConfigEntry<T>(T Value);
    public class ConfigFile
    {
        /// <summary>
        /// Reads an environment variable named by the key instead of a BepInEx config file.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description) =>
            new(Environment.GetEnvironmentVariable(key) is string edit
                ? (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(edit) : defaultValue);
    }
}
namespace BepInEx.Unity.IL2CPP
{
    public abstract class BasePlugin
    {
        public Logging.ManualLogSource Log = new();
        public Configuration.ConfigFile Config = new();
        public abstract void Load();
        public T AddComponent<T>() => (T)Activator.CreateInstance(typeof(T), IntPtr.Zero);
    }
}
namespace UnityEngine.UI { public class Text { } }
namespace UnityEngine.SceneManagement { public class SceneManager { } }
namespace UnityEngine
{
    public enum KeyCode { None, G = 103 }
    public record struct Color(float r, float g, float b);
    public record struct Rect(float x, float y, float width, float height);
    public class Object
    {
        public static List<Object> All = new();
        public string name;
        public Object() => All.Add(this);
        public static T FindObjectOfType<T>() => All.OfType<T>().FirstOrDefault();
    }
    public class Font : Object { }
    public class MonoBehaviour : Object { public MonoBehaviour(IntPtr pointer) { } }
    public static class Input
    {
        public static string[] Words = { };
        public static bool GetKeyDown(KeyCode key) => Words.Contains(key.ToString());
    }
    public class GUISkin { public Font font; }
    public static class GUI
    {
        public static GUISkin skin = new();
        public static Color backgroundColor;
        public static void Box(Rect position, string text) => Button(position, text, "Box");
        public static bool Button(Rect position, string text, string what = "Button")
        {
            Console.WriteLine($"{what} {position} {backgroundColor} {skin.font?.name} {text}");
            return Input.Words.Contains("click:" + text);
        }
    }
}
namespace UnityEngine.InputSystem
{
    public record ButtonControl(string word)
    {
        public bool isPressed => Input.Words.Contains(word);
        /// <summary>
        /// True on every line that holds the word, unlike the Input System, which is true only in
        /// the frame the press began.
        /// </summary>
        public bool wasPressedThisFrame => isPressed;
    }
    public record DpadControl(ButtonControl down);
    public record Gamepad(DpadControl dpad, ButtonControl buttonWest, ButtonControl buttonNorth)
    {
        /// <summary>
        /// Never null here, whereas the Input System gives null when no gamepad is connected.
        /// </summary>
        public static Gamepad current = new(new(new("dpad")), new("x"), new("y"));
    }
}
