/*
 * Stands in for the engine: gives a MainAppLogic a cube, a background image and seven buttons
 * through reflection, invokes its non-public Start, clicks each button named in args in order,
 * then prints both resulting colours.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Does the engine's part: builds the scene, calls Start, clicks the buttons named.
static class Program
{
    static void Main(string[] args)
    {
        Type type = typeof(MainAppLogic);
        MainAppLogic app = new MainAppLogic();
        app.Cube = new GameObject(new MeshRenderer());
        app.Background = new Image();
        foreach (string name in new[] { "CR", "CG", "CB", "BR", "BG", "BB", "BackButton" })
            type.GetField(name).SetValue(app, new Button());

        type.GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app, null);
        // A name matching no public field makes GetField return null, so that click throws
        // NullReferenceException.
        foreach (string name in args)
            ((Button)type.GetField(name).GetValue(app)).onClick.Invoke();

        Console.WriteLine("Cube " + app.Cube.GetComponent<MeshRenderer>().material.color +
            ", Background " + app.Background.color);
    }
}
