// Stand-in for the native share plugin (the device's share sheet): prints the path it is handed.
public static class GJSharePlugin
{
    public static void _shareURL(string url) => System.Console.WriteLine("Share: " + url);
}
