// Stand-in for the Unity engine: only the members that src/ calls.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute { }

    public class Sprite { }

    public class GameObject
    {
        public bool activeSelf = true;
        public void SetActive(bool value) => activeSelf = value;
    }

    public class MonoBehaviour
    {
        /// <summary>
        /// Each component gets its own GameObject here, unlike Unity, where components on one
        /// object share it.
        /// </summary>
        public GameObject gameObject = new GameObject();

        // Builds the component as a scene would: fills each [SerializeField] field, then runs Start.
        public MonoBehaviour()
        {
            foreach (FieldInfo field in GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                if (field.IsDefined(typeof(SerializeField)))
                    field.SetValue(this, Activator.CreateInstance(field.FieldType));
            GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
        }

        /// <summary>
        /// Runs the whole routine at once and ignores what it yields, unlike Unity, which resumes
        /// it across frames.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
    }

    public static class Application
    {
        public static string streamingAssetsPath => "Assets/StreamingAssets";
        public static string persistentDataPath => "PersistentData";
    }

    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour { public ClickEvent onClick = new ClickEvent(); }

    public class ClickEvent
    {
        private Action listeners;
        public void AddListener(Action call) => listeners += call;
        public void Invoke() => listeners?.Invoke();
    }

    public class Image { public Sprite sprite; }

    public class Text { public string text; }
}

namespace UnityEngine.Networking
{
    public class DownloadHandler { public byte[] data; }

    public class UnityWebRequest
    {
        private string uri;
        public DownloadHandler downloadHandler = new DownloadHandler();
        public static UnityWebRequest Get(string uri) => new UnityWebRequest { uri = uri };

        // Reads the file at uri; returns something for the coroutine to yield.
        public UnityWebRequest SendWebRequest()
        {
            downloadHandler.data = System.IO.File.ReadAllBytes(uri);
            return this;
        }
    }
}
