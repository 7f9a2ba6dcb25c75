// A plain stand-in for the Unity engine: only what src/ uses, and the ways a host feeds it.
global using Vector2 = System.Numerics.Vector2;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public Transform transform = new Transform();

        // Calls the method of that name, private ones too.
        public void SendMessage(string methodName, object value = null)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }

    public class Transform
    {
        public Vector2 position;

        public void Translate(Vector2 translation)
        {
            position += translation;
        }
    }

    public class Animator
    {
        public Dictionary<string, float> floats = new Dictionary<string, float>();

        public void SetFloat(string name, float value)
        {
            floats[name] = value;
        }
    }

    public static class Input
    {
        public static Dictionary<string, float> axes = new Dictionary<string, float>();

        public static float GetAxis(string axisName)
        {
            // An axis that is not set gives 0 in this stub, unlike Unity, which throws an
            // ArgumentException.
            return axes.GetValueOrDefault(axisName);
        }
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }

    public class Rigidbody2D
    {
    }

    public class GameObject
    {
        public string tag;
    }

    public class Collision2D
    {
        public GameObject gameObject;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
    }

    public static class SceneManager
    {
        private static Scene activeScene;

        public static void LoadScene(int sceneBuildIndex)
        {
            // The active scene changes at once here, while Unity's LoadScene only switches scenes
            // at the next frame.
            activeScene.buildIndex = sceneBuildIndex;
        }

        public static Scene GetActiveScene()
        {
            return activeScene;
        }
    }
}
