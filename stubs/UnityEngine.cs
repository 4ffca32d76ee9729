// A plain stand-in for the Unity engine: only the members that src/, the host and the tests use.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public struct Vector2 { public float x, y; }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    public struct LayerMask { }

    public class Component { }
    public class Transform : Component { public Vector3 position, localScale = new Vector3(1f, 1f, 1f); }
    public class SpriteRenderer : Component { public Color color = new Color(1f, 1f, 1f); }
    public class Collider2D : Component { }
    public class BoxCollider2D : Collider2D { }
    public class Rigidbody2D : Component { }
    public class Animator : FloatParameters { }
    public class AudioSource : Component { public float volume = 1f; }

    public static class AudioListener { public static float volume = 1f; }

    public static class Application
    {
        public static event System.Action quitting;
        /// <summary>
        /// Quit here only raises quitting and the program keeps running, whereas Unity's Quit ends
        /// the player.
        /// </summary>
        public static void Quit() => quitting?.Invoke();
    }

    public static class Mathf { public static float Log10(float f) => (float)System.Math.Log10(f); }

    public class GameObject
    {
        public Transform transform = new Transform();
        public bool activeSelf = true;
        List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new() { T component = new T(); components.Add(component); return component; }

        public void SetActive(bool value) => activeSelf = value;

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// Searches only this object's own components, unlike Unity, which also searches its
        /// children.
        /// </summary>
        public T GetComponentInChildren<T>() => GetComponent<T>();
    }

    // An Animator's or an AudioMixer's floats, by name.
    public class FloatParameters : Component
    {
        Dictionary<string, float> floats = new Dictionary<string, float>();
        public void SetFloat(string name, float value) => floats[name] = value;
        public float GetFloat(string name) => floats[name];
    }

    public class WaitForSeconds { internal float seconds; public WaitForSeconds(float seconds) { this.seconds = seconds; } }

    public class MonoBehaviour : Component
    {
        static Dictionary<IEnumerator, double> running = new Dictionary<IEnumerator, double>();
        static double time;

        public void StartCoroutine(IEnumerator routine) => Resume(routine);

        /// <summary>
        /// One static table serves every behaviour, so any behaviour can stop any routine here;
        /// Unity stops only coroutines that this behaviour started.
        /// </summary>
        public void StopCoroutine(IEnumerator routine) => running.Remove(routine);

        // The frame loop, for the host: coroutines whose wait is over resume.
        public static void Frame(float step)
        {
            time += step;
            foreach (IEnumerator routine in running.Keys.ToArray())
                if (running[routine] <= time) Resume(routine);
        }

        static void Resume(IEnumerator routine)
        {
            if (routine.MoveNext()) running[routine] = time + ((routine.Current as WaitForSeconds)?.seconds ?? 0f);
            else running.Remove(routine);
        }
    }

    // No keyboard: no key is down.
    public static class Input { public static bool GetKeyDown(string name) => false; }
}

namespace UnityEngine.UI
{
    public class Text : Component { }
    public class Button : Component { public ColorBlock colors; }
    public struct ColorBlock { public Color normalColor; }
    public class Slider : Component { public float value; }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : FloatParameters { }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public string name; }

    public static class SceneManager
    {
        static Scene active;
        /// <summary>
        /// Only records the name and loads nothing, unlike Unity, which loads the scene.
        /// </summary>
        public static void LoadScene(string name) => active.name = name;
        public static Scene GetActiveScene() => active;
    }
}
