// Plain stand-in for the Unity engine, which can't run here and isn't rebuilt: only the members
// that the scene's scripts call. GUI.Button stands in for the renderer and the mouse: it prints the
// button it draws and takes the click that the host set for the frame.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static void DontDestroyOnLoad(Object target)
        {
        }

        /// <summary>
        /// Takes a component off its object, so that no later message reaches it.
        /// </summary>
        public static void Destroy(Object target)
        {
            if (target is MonoBehaviour component)
            {
                component.gameObject.components.Remove(component);
            }
        }
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class GameObject : Object
    {
        internal readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        /// <summary>
        /// As the engine does: fills each [SerializeField] field of a class type that is still null,
        /// then calls Awake.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            foreach (var field in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (field.IsDefined(typeof(SerializeField)) && field.FieldType.IsClass && field.GetValue(component) == null)
                {
                    field.SetValue(component, Activator.CreateInstance(field.FieldType));
                }
            }
            components.Add(component);
            Call(component, "Awake");
            return component;
        }

        /// <summary>
        /// Calls the named method, private ones too, on each component of this object.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (var component in components.ToArray())
            {
                Call(component, methodName);
            }
        }

        private static void Call(MonoBehaviour component, string methodName)
        {
            var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            method?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    /// <summary>Blank placeholder art: nothing but a name.</summary>
    public class Texture2D : Object
    {
    }

    public class GUIStyleState
    {
        public Texture2D background;
    }

    public class GUIStyle
    {
        public GUIStyleState normal = new GUIStyleState();
    }

    public static class GUI
    {
        /// <summary>Where the mouse clicks in the frame that the host draws next, or null.</summary>
        public static (float x, float y)? click;

        public static bool Button(Rect position, string text, GUIStyle style)
        {
            Console.WriteLine("button \"" + text + "\" " + position.x + " " + position.y + " " + position.width + " "
                + position.height + " " + style.normal.background?.name);
            if (click == null)
            {
                return false;
            }
            var (x, y) = click.Value;
            if (x < position.x || x >= position.x + position.width || y < position.y || y >= position.y + position.height)
            {
                return false;
            }
            click = null;
            return true;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text = string.Empty;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Console.WriteLine("load scene \"" + sceneName + "\"");
        }
    }
}
