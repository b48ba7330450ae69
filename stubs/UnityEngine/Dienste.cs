// Stand-in for Unity's services that 001_2D's scripts call: Time, Input (fed by the host),
// Random (the engine's range rules, seedable), PlayerPrefs (one store for the run), scene
// loading, Application, Debug, Cursor and CrashReport.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime;
        public static float time;
        public static float timeScale = 1;
        public static float fixedDeltaTime = 0.02f;

        internal static void Zuruecksetzen()
        {
            deltaTime = 0; time = 0; timeScale = 1;
        }
    }

    /// <summary>Fed by the host: axes, mouse buttons and position hold until changed.</summary>
    public static class Input
    {
        static readonly Dictionary<string, float> achsen = new Dictionary<string, float>();
        static bool maus, mausUnten;
        public static Vector3 mousePosition;

        public static float GetAxis(string name) => achsen.TryGetValue(name, out float w) ? w : 0;
        /// <summary>
        /// Only the left button (0) is ever reported; Unity also reports buttons 1 and 2, which
        /// this stub always gives as false.
        /// </summary>
        public static bool GetMouseButton(int knopf) => knopf == 0 && maus;
        public static bool GetMouseButtonDown(int knopf) => knopf == 0 && mausUnten;

        public static void SetAxis(string name, float wert) => achsen[name] = wert;

        /// <summary>Presses or releases the left button; a press is "down" only in the next frame.</summary>
        public static void SetMouseButton(bool gedrueckt)
        {
            mausUnten = gedrueckt && !maus;
            maus = gedrueckt;
        }

        internal static bool KanteInDiesemFrame => mausUnten || UnityStandardAssets.CrossPlatformInput.CrossPlatformInputManager.KanteInDiesemFrame;

        internal static void FrameEnde()
        {
            mausUnten = false;
            UnityStandardAssets.CrossPlatformInput.CrossPlatformInputManager.FrameEnde();
        }

        internal static void Zuruecksetzen()
        {
            achsen.Clear();
            maus = mausUnten = false;
            mousePosition = Vector3.zero;
            UnityStandardAssets.CrossPlatformInput.CrossPlatformInputManager.Zuruecksetzen();
        }
    }

    public class Random
    {
        static System.Random zufall = new System.Random();

        public static void InitState(int seed) => zufall = new System.Random(seed);

        /// <summary>Max exclusive; min == max gives min, and min > max draws from (max, min].</summary>
        public static int Range(int min, int max)
        {
            if (min == max) return min;
            if (min < max) return zufall.Next(min, max);
            return max + 1 + zufall.Next(min - max);
        }

        /// <summary>Both ends inclusive.</summary>
        public static float Range(float min, float max) => min + (float)(zufall.Next(0, 1000001) / 1000000.0) * (max - min);

        public static float RandomRange(float min, float max) => Range(min, max);
        public static float value => Range(0f, 1f);

        public static Vector2 insideUnitCircle
        {
            get
            {
                while (true)
                {
                    var v = new Vector2(Range(-1f, 1f), Range(-1f, 1f));
                    if (v.magnitude <= 1) return v;
                }
            }
        }

        public static Vector3 insideUnitSphere
        {
            get
            {
                while (true)
                {
                    var v = new Vector3(Range(-1f, 1f), Range(-1f, 1f), Range(-1f, 1f));
                    if (v.magnitude <= 1) return v;
                }
            }
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in memory for the run, and Host.Neu clears them; Unity's PlayerPrefs
        /// persist between runs.
        /// </summary>
        static readonly Dictionary<string, object> werte = new Dictionary<string, object>();
        public static int GetInt(string key) => werte.TryGetValue(key, out object w) && w is int i ? i : 0;
        public static float GetFloat(string key) => werte.TryGetValue(key, out object w) && w is float f ? f : 0;
        public static string GetString(string key) => werte.TryGetValue(key, out object w) && w is string s ? s : "";
        public static void SetInt(string key, int value) => werte[key] = value;
        public static void SetFloat(string key, float value) => werte[key] = value;
        public static void SetString(string key, string value) => werte[key] = value;
        public static void DeleteAll() => werte.Clear();
    }

    public static class Application
    {
        [Obsolete("Use SceneManager.GetActiveScene().name")]
        public static string loadedLevelName => SceneManagement.SceneManager.aktiv;
        /// <summary>
        /// Does nothing here; Unity quits the player.
        /// </summary>
        public static void Quit() { }
    }

    public static class Debug
    {
        /// <summary>
        /// Both are empty here; Unity logs the message and draws the line in the Scene view.
        /// </summary>
        public static void Log(object message) { }
        public static void DrawLine(Vector3 start, Vector3 end) { }
    }

    public enum CursorLockMode { None, Locked, Confined }

    public static class Cursor
    {
        public static bool visible = true;
        public static CursorLockMode lockState;
    }

    public sealed class CrashReport
    {
        /// <summary>
        /// Always empty in this stub; Unity lists the crash reports it has collected.
        /// </summary>
        public static CrashReport[] reports => new CrashReport[0];
        public string text = "";
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        /// <summary>
        /// The type is ignored; Unity adds the required component when the script is added.
        /// </summary>
        public RequireComponent(Type type) { }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        internal static string aktiv = "";

        /// <summary>Deferred to the end of the frame; callers go on running.</summary>
        public static void LoadScene(string sceneName) => Host.LadeSzene(sceneName);
        public static void LoadSceneAsync(string sceneName) => Host.LadeSzene(sceneName);
        /// <summary>
        /// Unloads nothing here and always gives true; Unity removes the scene's objects.
        /// </summary>
        public static bool UnloadScene(string sceneName) => true;
        public static Scene GetActiveScene() => new Scene { name = aktiv };
    }
}
