// A plain stand-in for Unity, playing on Android. Call prints the Java call it stands for.
using System;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public record struct Color(float r, float g, float b)
    {
        public static Color red => new(1, 0, 0);
        public static Color green => new(0, 1, 0);
        public static Color blue => new(0, 0, 1);
    }

    public class Material { public Color color; }

    public class MeshRenderer { public Material material = new Material(); }

    public class GameObject
    {
        private readonly object[] components;
        public GameObject(params object[] components) => this.components = components;
        public T GetComponent<T>() => (T)Array.Find(components, c => c is T);
    }

    public enum RuntimePlatform { Android }

    public static class Application
    {
        /// <summary>
        /// Fixed to Android here, unlike Unity, where it reports the platform actually running.
        /// </summary>
        public static RuntimePlatform platform => RuntimePlatform.Android;
    }

    public class AndroidJavaObject : IDisposable
    {
        private readonly string name;
        public AndroidJavaObject(string name) => this.name = name;

        public T GetStatic<T>(string fieldName) where T : AndroidJavaObject =>
            (T)new AndroidJavaObject(name + "." + fieldName);

        public void Call(string methodName) => Console.WriteLine(name + "." + methodName + "()");

        /// <summary>
        /// Empty here; Unity's Dispose releases the underlying Java reference.
        /// </summary>
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}

namespace UnityEngine.UI
{
    public class Image { public Color color; }

    public class Button
    {
        public ButtonClickedEvent onClick = new ButtonClickedEvent();
    }

    public class ButtonClickedEvent
    {
        private Action listeners;
        public void AddListener(Action call) => listeners += call;
        public void Invoke() => listeners?.Invoke();
    }
}
