// Запуск просмотрщика: делает то, что в Unity делают сцена и движок, и ничего больше.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds a scene of named objects, gives every public field of ShowOrHide its own object, calls
/// Start, and then presses part buttons and reads back the result. Open must come first: it resets
/// the static scene and the onClick table that Press relies on. Shown, Locked and Text only read
/// the state the handlers leave.
/// </summary>
public static class Viewer
{
    // Названия деталей — публичные поля ShowOrHide без кнопок
    public static readonly string[] Parts = typeof(ShowOrHide).GetFields()
        .Select(f => f.Name).Where(n => !n.EndsWith("Button")).ToArray();

    // On Click каждой кнопки, как в сцене
    private static readonly Dictionary<Button, Action> onClick = new Dictionary<Button, Action>();

    // Строит сцену, заполняет поля как Inspector и вызывает Start, как движок
    public static ShowOrHide Open()
    {
        // Scene roots and handlers are static, so without clearing, a second Open would keep old
        // objects and handlers.
        GameObject.ClearScene();
        onClick.Clear();
        GameObject canvas = new GameObject("Canvas");
        GameObject panel = new GameObject("Panel");
        GameObject text = new GameObject("Text");
        panel.transform.SetParent(canvas.transform);
        text.transform.SetParent(panel.transform);
        text.AddComponent<TextMeshProUGUI>();

        ShowOrHide viewer = new GameObject("Engine").AddComponent<ShowOrHide>();
        foreach (FieldInfo field in typeof(ShowOrHide).GetFields())
        {
            // Each field object stays a scene root, where Press finds it with a one-step path.
            GameObject obj = new GameObject(field.Name);
            field.SetValue(viewer, obj);
            // drainDeviceButton вызывает drainDeviceShowHide
            if (field.Name.EndsWith("Button"))
                onClick[obj.AddComponent<Button>()] = (Action)Delegate.CreateDelegate(
                    typeof(Action), viewer, field.Name.Replace("Button", "ShowHide"));
        }

        // Start runs last, as in the engine, so it sees every field filled; it is non-public,
        // hence the flags.
        typeof(ShowOrHide).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(viewer, null);
        return viewer;
    }

    // Нажатие кнопки детали: доходит до обработчика, только пока кнопка доступна
    public static bool Press(string part)
    {
        // For nozzle this looks up the root nozzleButton; Find skips inactive objects, so unknown
        // and hidden buttons both give null.
        Button button = GameObject.Find(part + "Button")?.GetComponent<Button>();
        if (button == null)
            throw new ArgumentException("unknown part: " + part);
        // A locked button returns false before the handler runs, leaving the scene unchanged.
        if (!button.interactable)
            return false;
        onClick[button]();
        return true;
    }

    public static string Text()
    {
        return GameObject.Find("Canvas/Panel/Text").GetComponent<TextMeshProUGUI>().text;
    }

    public static string[] Shown(ShowOrHide viewer)
    {
        return Parts.Where(p => Object(viewer, p).activeSelf).ToArray();
    }

    public static string[] Locked(ShowOrHide viewer)
    {
        // Reads each button through its field, not Find, so hidden buttons are still counted.
        return Parts.Where(p => !Object(viewer, p + "Button").GetComponent<Button>().interactable).ToArray();
    }

    private static GameObject Object(ShowOrHide viewer, string field)
    {
        return (GameObject)typeof(ShowOrHide).GetField(field).GetValue(viewer);
    }

    private static void Print(ShowOrHide viewer)
    {
        Console.WriteLine("text: " + Text());
        Console.WriteLine("shown: " + string.Join(", ", Shown(viewer)));
        Console.WriteLine("locked: " + string.Join(", ", Locked(viewer)));
    }

    // dotnet run --project example -- nozzle nozzle casing
    public static int Main(string[] args)
    {
        ShowOrHide viewer = Open();
        Print(viewer);
        foreach (string part in args)
        {
            Console.WriteLine();
            try
            {
                Console.WriteLine(Press(part) ? "pressed: " + part : "locked, not pressed: " + part);
            }
            catch (ArgumentException e)
            {
                Console.Error.WriteLine("error: " + e.Message);
                // The first unknown part ends the run with exit code 1; later arguments are not
                // pressed.
                return 1;
            }
            Print(viewer);
        }
        return 0;
    }
}
