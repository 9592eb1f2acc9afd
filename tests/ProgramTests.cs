/*
 * Runs Program.Main on a picture written to the streaming-assets gallery, then checks the printed
 * texts, the button states, the share line and a byte-for-byte copy in the persistent folder.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void MainDoesEachJob()
    {
        string gallery = Application.streamingAssetsPath + "/Gallery/";
        string copy = Application.persistentDataPath + "/ZalreTecGallery/test.png";
        Directory.CreateDirectory(gallery);
        // Two different contents check that the second run's copy holds the new bytes, not the
        // first run's.
        foreach (byte[] picture in new byte[][] { [1, 2, 3], [4, 5] })
        {
            File.WriteAllBytes(gallery + "test.png", picture);
            StringWriter output = new();
            Console.SetOut(output);
            Program.Main(["test.png", "Sea", "Blue water"]);
            string text = output.ToString();
            Assert.StartsWith("Sea: Blue water\nopenFullscreenButton: panel True, fullscreen True\ncloseButton: panel True, fullscreen False\n", text);
            Assert.Equal(picture, File.ReadAllBytes(copy));
            Assert.Contains("\nShare: " + copy + "\n", text);
            Assert.EndsWith("\ncloseButton: panel False, fullscreen False\n", text);
        }
    }
}
