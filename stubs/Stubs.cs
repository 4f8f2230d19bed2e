// Stand-in for Unity, BepInEx and the game.
using System;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Imitates Unity input and messaging, BepInEx config binding, and the game's camera and
    /// settings singletons. This lets a plugin run from the console, with Input.held naming the one
    /// pressed key.
    /// </summary>
    public enum KeyCode { None, A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z }

    public static class Input
    {
        public static KeyCode held;
        public static bool GetKey(KeyCode key) => key != KeyCode.None && key == held;
    }

    public static class Mathf
    {
        public static float Lerp(float a, float b, float t) => a + (b - a) * t;
    }

    public class MonoBehaviour
    {
        public void SendMessage(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);

        public static implicit operator bool(MonoBehaviour behaviour) => behaviour != null;
    }
}

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Configuration.ConfigFile Config = new Configuration.ConfigFile();
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile
    {
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
        {
            string value = Environment.GetEnvironmentVariable(key);
            return new ConfigEntry<T> { Value = value == null ? defaultValue : (T)Convert.ChangeType(value, typeof(T)) };
        }
    }

    public class ConfigEntry<T>
    {
        public T Value;
    }
}

public class MoveCamera : UnityEngine.MonoBehaviour
{
    public static MoveCamera Instance = new MoveCamera();
    public float fov;
    public void UpdateFov(float value) => fov = value;
}

public class CurrentSettings
{
    public static CurrentSettings Instance = new CurrentSettings();
    public float fov = 90;
}
