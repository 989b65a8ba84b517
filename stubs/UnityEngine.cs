// Stand-in for the Unity engine: what the script calls, and the frame step that runs it.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class CanvasGroup
    {
        public float alpha = 1f;
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Mathf
    {
        /// <summary>
        /// Unity clamps t to 0..1; this stub does not.
        /// </summary>
        public static float Lerp(float a, float b, float t)
        {
            return a + (b - a) * t;
        }
    }

    public class MonoBehaviour
    {
        public List<object> components = new();
        // Start runs as an Invoke due at once.
        private List<(string name, double due)> invokes = new() { ("Start", 0f) };
        private List<IEnumerator> coroutines = new();
        private double time;

        public T GetComponent<T>()
        {
            return (T)components.Find(component => component is T);
        }

        public void Invoke(string methodName, float time)
        {
            invokes.Add((methodName, this.time + time));
        }

        public void StartCoroutine(IEnumerator routine)
        {
            coroutines.Add(routine);
        }

        // One frame: due Invokes, Update, a step of each coroutine.
        public void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            foreach (var invoke in invokes.FindAll(pending => pending.due <= time))
            {
                invokes.Remove(invoke);
                Call(invoke.name);
            }
            Call("Update");
            coroutines.RemoveAll(routine => !routine.MoveNext());
            time += deltaTime;
        }

        private void Call(string methodName)
        {
            // This finds only non-public methods; Unity also calls a public Start or Update.
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}
