#:project src/SoDQuickMenu.csproj
// The loader and the game: loads the menu font and the plug-in, then a frame a line.
using UnityEngine;

new Font { name = "MenuFont" };
new SoDQuickMenu.Plugin().Load();
while (Console.ReadLine() is string line)
{
    Console.WriteLine("> " + line);
    Input.Words = line.Split(" ");
    foreach (string message in new[] { "Update", "OnGUI" })
        foreach (MonoBehaviour m in UnityEngine.Object.All.OfType<MonoBehaviour>())
            m.GetType().GetMethod(message)?.Invoke(m, null);
}
