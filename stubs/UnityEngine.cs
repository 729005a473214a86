// Stands in for the Unity engine: only what src/ calls.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    /// <summary>
    /// Imitates the Unity calls the scripts use, advancing coroutines and scene loads one step per
    /// Frame call.
    /// </summary>
    public class GameObject { }

    public enum KeyCode { Tab = 9, Escape = 27 }

    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);
    }

    public static class Application
    {
        public static void Quit() => Debug.Log("Quit");
    }

    public static class Input
    {
        [DllImport("user32.dll")]
        static extern bool take_key(int key);

        public static bool GetKeyDown(KeyCode key) => take_key((int)key);
    }

    public class MonoBehaviour
    {
        internal static readonly List<IEnumerator> running = new();

        public void StartCoroutine(string methodName)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic);
            var routine = (IEnumerator)method.Invoke(this, null);
            if (routine.MoveNext()) running.Add(routine);
        }

        public static void Frame() => running.RemoveAll(routine => !routine.MoveNext());
    }

    public class AsyncOperation
    {
        public bool isDone;
        public float progress;
        public bool allowSceneActivation;

        /// <summary>
        /// Ignores allowSceneActivation, unlike Unity, where false holds progress at 0.9 and isDone
        /// false.
        /// </summary>
        internal IEnumerator Load(string sceneName)
        {
            while ((progress += 0.25f) < 1) yield return null;
            isDone = true;
            Debug.Log("Loaded " + sceneName);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            var operation = new AsyncOperation();
            MonoBehaviour.running.Add(operation.Load(sceneName));
            return operation;
        }
    }
}

namespace UnityEngine.UI
{
    public class Slider { public float value; }
}
