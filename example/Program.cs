/*
 * Drives the image panel without a scene: it fills the panel from the three command-line arguments
 * (image name, title, details) and prints its two texts. It then clicks four buttons in order and,
 * after each click, prints whether the panel and fullscreen views are active.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main(string[] args)
    {
        SelectedImageController panel = new SelectedImageController();
        FullscreenImageController fullscreen = Field(panel, "fullscreenImageController");
        fullscreen.gameObject.SetActive(false);
        panel.SetContent(new GalleryContent { imageName = args[0], title = args[1], details = args[2] }, new Image());
        Console.WriteLine(Field(panel, "titleText").text + ": " + Field(panel, "detailText").text);
        (MonoBehaviour, string)[] presses = { (panel, "openFullscreenButton"), (fullscreen, "closeButton"), (panel, "shareButton"), (panel, "closeButton") };
        foreach ((MonoBehaviour owner, string button) in presses)
        {
            Field(owner, button).onClick.Invoke();
            Console.WriteLine(button + ": panel " + panel.gameObject.activeSelf + ", fullscreen " + fullscreen.gameObject.activeSelf);
        }
    }

    /// <summary>
    /// Reads a private instance field by reflection; because the result is dynamic, callers use its
    /// .text, .onClick or .gameObject with no cast.
    /// </summary>
    private static dynamic Field(MonoBehaviour component, string name)
    {
        return component.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(component);
    }
}
