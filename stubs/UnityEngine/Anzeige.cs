// Stand-in for Unity's renderers, animation and UI holders (Renderer, SpriteRenderer, Sprite,
// TextMesh, Animator, ParticleSystem, CanvasGroup, Canvas and UnityEngine.UI): they store and
// return what is set; nothing is drawn.
namespace UnityEngine
{
    public class Sprite : Object { }

    public class Renderer : Component
    {
        public bool enabled = true;
        public int sortingOrder;
    }

    public class SpriteRenderer : Renderer
    {
        public Color color = Color.white;
        public bool flipX, flipY;
        public Sprite sprite;
    }

    public class TextMesh : Component
    {
        public string text = "";
    }

    public struct AnimatorStateInfo
    {
        internal string zustand;
        public bool IsName(string name) => name == zustand;
    }

    public class Animator : Behaviour
    {
        readonly System.Collections.Generic.Dictionary<string, bool> werte = new System.Collections.Generic.Dictionary<string, bool>();
        public float speed = 1;
        /// <summary>The state the host says the animation is in.</summary>
        public string Zustand = "Idle";
        public void SetBool(string name, bool value) => werte[name] = value;
        public bool GetBool(string name) => werte.TryGetValue(name, out bool w) && w;
        /// <summary>
        /// Does nothing in this stub, so no trigger is stored or can be read later; Unity's
        /// Animator sets the named trigger parameter until a transition uses it up.
        /// </summary>
        public void SetTrigger(string name) { }
        /// <summary>
        /// The layer argument is ignored in this stub, and the state is whatever the host last
        /// wrote to Zustand; Unity reports the state the given layer is actually in.
        /// </summary>
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layer) => new AnimatorStateInfo { zustand = Zustand };
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
        public void Pause() => isPlaying = false;
        /// <summary>
        /// Empty in this stub; Unity's ParticleSystem.Clear removes all particles the system has
        /// already emitted.
        /// </summary>
        public void Clear() { }
    }

    public class CanvasGroup : Component
    {
        public float alpha = 1;
        public bool interactable = true, blocksRaycasts = true;
    }

    public class Canvas : Behaviour
    {
    }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
    }

    public class Scrollbar : Behaviour
    {
        public float value;
    }

    public class InputField : Behaviour
    {
        public string text = "";
    }
}

namespace UnityStandardAssets.CrossPlatformInput
{
    using System.Collections.Generic;

    /// <summary>Stand-in for the standard assets' input manager, fed by the host.</summary>
    public static class CrossPlatformInputManager
    {
        static readonly HashSet<string> gehalten = new HashSet<string>(), unten = new HashSet<string>();
        static readonly Dictionary<string, float> achsen = new Dictionary<string, float>();

        public static float GetAxis(string name) => achsen.TryGetValue(name, out float w) ? w : 0;
        public static bool GetButton(string name) => gehalten.Contains(name);
        public static bool GetButtonDown(string name) => unten.Contains(name);

        public static void SetAxis(string name, float wert) => achsen[name] = wert;

        /// <summary>Presses a button: "down" in the next frame, held until released.</summary>
        public static void SetButtonDown(string name)
        {
            gehalten.Add(name);
            unten.Add(name);
        }

        public static void SetButtonUp(string name) => gehalten.Remove(name);

        internal static bool KanteInDiesemFrame => unten.Count > 0;

        internal static void FrameEnde() => unten.Clear();

        internal static void Zuruecksetzen()
        {
            unten.Clear();
            gehalten.Clear();
            achsen.Clear();
        }
    }
}

namespace UnityStandardAssets._2D
{
    /// <summary>Stand-in for the standard assets' 2D character: only the flag the scripts set.</summary>
    public class PlatformerCharacter2D : UnityEngine.MonoBehaviour
    {
        public bool swim;
    }
}
