// Stand-in for Firebase Analytics: prints each event on one line.
namespace Firebase.Analytics
{
    public static class FirebaseAnalytics
    {
        public static void LogEvent(string name, string parameterName, string parameterValue) => System.Console.WriteLine(name + ": " + parameterName + " " + parameterValue);
    }
}
