// Stand-in for the Unity engine: only the members that the scripts and the start call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Does nothing in this stub, whereas Unity keeps the object alive across scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject;
    }

    public class GameObject : Object
    {
        private static readonly List<GameObject> all = new List<GameObject>();
        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public GameObject(string name)
        {
            this.name = name;
            all.Add(this);
        }

        public static GameObject Find(string name) => all.FindLast(go => go.name == name);

        public T AddComponent<T>() where T : MonoBehaviour
        {
            T t = Activator.CreateInstance<T>();
            t.gameObject = this;
            components.Add(t);
            Call(t, "Awake", null);
            return t;
        }

        public void SendMessage(string methodName, object value = null)
        {
            foreach (MonoBehaviour c in components)
                Call(c, methodName, value);
        }

        private static void Call(MonoBehaviour c, string methodName, object value)
        {
            MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            m?.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);

        public static void LogError(object message) => Console.Error.WriteLine(message);
    }

    public class AndroidJavaObject : IDisposable
    {
        private readonly Type type;

        public AndroidJavaObject(string className)
        {
            // Resolves a .NET type here, not a Java class as in Unity.
            type = Type.GetType(className, true);
        }

        public void CallStatic(string methodName) => type.GetMethod(methodName).Invoke(null, null);

        public void Dispose() { }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            // Only logs the name here; Unity would actually load the scene.
            if (string.IsNullOrEmpty(sceneName))
                throw new ArgumentException("No scene name given");
            Debug.Log("Loaded scene " + sceneName);
        }
    }
}
