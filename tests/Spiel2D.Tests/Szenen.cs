/*
 * Static helpers that build in code the objects the tests hand to the controllers. Neu starts each
 * scene: it resets the host to the named scene, seeds Unity's random generator and adds a main
 * camera.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Spiel2D.Tests
{
    /// <summary>Builds in code the objects that the minigames' scenes hold.</summary>
    static class Szenen
    {
        public static void Neu(string szene, int seed = 1)
        {
            Host.Neu(szene);
            // A fixed seed, 1 unless given, makes random spawns and prices repeat between runs.
            // Tests that assert exact counts depend on it.
            Random.InitState(seed);
            GameObject kamera = new GameObject("Main Camera");
            // At z -10 the camera stands in front of objects at z 0. The car camera test expects
            // this z to be kept.
            kamera.transform.position = new Vector3(0, 0, -10);
            kamera.AddComponent<Camera>();
        }

        public static Text Text(string name)
        {
            return new GameObject(name).AddComponent<Text>();
        }

        /// <summary>A result panel: hidden, with the CanvasGroup the controllers switch on.</summary>
        public static GameObject Panel(string name)
        {
            GameObject panel = new GameObject(name);
            // Unlike Inaktiv, this panel carries a CanvasGroup that starts non-interactable.
            panel.AddComponent<CanvasGroup>().interactable = false;
            panel.SetActive(false);
            return panel;
        }

        public static GameObject Inaktiv(string name)
        {
            GameObject o = new GameObject(name);
            o.SetActive(false);
            return o;
        }

        /// <summary>A fish prefab: sprite, collider and the two letter texts.</summary>
        public static GameObject Fisch(string name)
        {
            GameObject fisch = new GameObject(name);
            fisch.AddComponent<SpriteRenderer>();
            fisch.AddComponent<CircleCollider2D>();
            fisch.AddComponent<FischBA>();
            // The fish gets two TextMesh children, named "Text" and "Outline".
            foreach (string kind in new[] { "Text", "Outline" })
            {
                GameObject t = new GameObject(kind);
                t.AddComponent<TextMesh>();
                t.transform.SetParent(fisch.transform, false);
            }
            return Host.Prefab(fisch);
        }
    }
}
