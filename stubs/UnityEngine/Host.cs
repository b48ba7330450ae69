// Stand-in for the Unity engine's player loop, the host's part: it keeps the loaded scene's
// objects, runs frames (Awake, Start, FixedUpdate, Update, coroutines, deferred Destroy and
// scene loads) and delivers the physics and mouse messages a caller asks for; each physics step
// also finds the bodies with a Rigidbody2D that a script moved into or out of a trigger. An
// exception in one message is logged and the frame goes on, as in the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        internal static readonly List<GameObject> objekte = new List<GameObject>();
        /// <summary>Prefabs: assets outside the scene that Instantiate copies.</summary>
        internal static readonly List<GameObject> vorlagen = new List<GameObject>();
        static readonly Dictionary<Collider2D, HashSet<Collider2D>> beruehrt = new Dictionary<Collider2D, HashSet<Collider2D>>();
        static readonly List<Coroutine> koroutinen = new List<Coroutine>();
        static readonly List<Object> zuZerstoeren = new List<Object>();
        static string naechsteSzene;
        static float fixAkku;

        /// <summary>Builds a scene's objects when it is loaded; scenes themselves are not written.</summary>
        public static readonly Dictionary<string, Action> Szenen = new Dictionary<string, Action>();
        /// <summary>The scenes loaded so far, in order.</summary>
        public static readonly List<string> Geladen = new List<string>();
        /// <summary>Exceptions thrown by messages, as the engine's console would show them.</summary>
        public static readonly List<Exception> Fehler = new List<Exception>();
        public static float FrameDauer = 0.02f;

        /// <summary>Empties the scene, time, input and stores, for a new run.</summary>
        public static void Neu(string szene = "")
        {
            foreach (GameObject o in objekte) o.zerstoert = true;
            objekte.Clear();
            vorlagen.Clear();
            beruehrt.Clear();
            koroutinen.Clear();
            zuZerstoeren.Clear();
            naechsteSzene = null;
            fixAkku = 0;
            Geladen.Clear();
            Fehler.Clear();
            Time.Zuruecksetzen();
            Input.Zuruecksetzen();
            PlayerPrefs.DeleteAll();
            SceneManagement.SceneManager.aktiv = szene;
        }

        /// <summary>Takes an object and its children out of the scene, as a prefab asset to copy.</summary>
        public static GameObject Prefab(GameObject go)
        {
            foreach (GameObject o in Baum(go))
            {
                objekte.Remove(o);
                vorlagen.Add(o);
            }
            return go;
        }

        internal static IEnumerable<GameObject> Kinder(Transform t) =>
            objekte.Concat(vorlagen).Where(o => ReferenceEquals(o.transform.eltern, t) && !o.zerstoert).ToList();

        static IEnumerable<GameObject> Baum(GameObject go) => new[] { go }.Concat(Kinder(go.transform).SelectMany(Baum)).ToList();

        /// <summary>
        /// Moves a body, as the player's input would through physics, and delivers
        /// OnTriggerEnter2D and OnTriggerExit2D to the triggers whose area its position enters or
        /// leaves, and to the body itself.
        /// </summary>
        public static void Bewege(GameObject koerper, Vector3 ziel)
        {
            koerper.transform.position = ziel;
            Beruehre(koerper);
        }

        static void Beruehre(GameObject koerper)
        {
            Vector3 ziel = koerper.transform.position;
            Collider2D eigener = koerper.GetComponent<Collider2D>();
            if (!beruehrt.TryGetValue(eigener, out HashSet<Collider2D> vorher)) beruehrt[eigener] = vorher = new HashSet<Collider2D>();
            var jetzt = new HashSet<Collider2D>(objekte.Where(o => o.activeInHierarchy && o != koerper)
                .SelectMany(o => o.komponenten.OfType<Collider2D>())
                .Where(c => c.isTrigger && c.enabled && !c.zerstoert && c.Enthaelt(ziel)));
            foreach (Collider2D c in jetzt.Except(vorher).ToList())
            {
                TriggerEnter(c.gameObject, eigener);
                TriggerEnter(koerper, c);
            }
            foreach (Collider2D c in vorher.Except(jetzt).ToList())
            {
                TriggerExit(c.gameObject, eigener);
                TriggerExit(koerper, c);
            }
            beruehrt[eigener] = jetzt;
        }

        /// <summary>Puts the mouse on a world point, as the main camera shows it.</summary>
        public static void Maus(Vector3 welt)
        {
            Camera c = Camera.main;
            float hoehe = c.orthographicSize * 2, breite = hoehe * Camera.pixelBreite / Camera.pixelHoehe;
            Vector3 d = welt - c.transform.position;
            Input.mousePosition = new Vector3((d.x / breite + 0.5f) * Camera.pixelBreite, (d.y / hoehe + 0.5f) * Camera.pixelHoehe, 0);
        }

        /// <summary>A click with the left button on a world point: pressed for one frame, then released.</summary>
        public static void Klick(Vector3 welt)
        {
            Maus(welt);
            Input.SetMouseButton(true);
            Frame();
            Input.SetMouseButton(false);
            Frame();
        }

        /// <summary>The components of type T on the scene's active objects.</summary>
        public static T[] Alle<T>() => objekte.Where(o => o.activeInHierarchy).SelectMany(o => o.komponenten.OfType<T>()).ToArray();

        public static void Frames(int anzahl)
        {
            for (int i = 0; i < anzahl; i++) Frame();
        }

        public static void Frame()
        {
            Starte();
            float dt = FrameDauer * Time.timeScale;
            if (Time.timeScale > 0)
            {
                fixAkku += dt;
                int schritte = 0;
                while (fixAkku >= Time.fixedDeltaTime - 1e-6f || (schritte == 0 && Input.KanteInDiesemFrame))
                {
                    fixAkku = Math.Max(0, fixAkku - Time.fixedDeltaTime);
                    Time.deltaTime = Time.fixedDeltaTime;
                    Sende("FixedUpdate");
                    foreach (GameObject k in objekte.Where(o => o.activeInHierarchy && o.GetComponent<Rigidbody2D>() != null && o.GetComponent<Collider2D>() != null).ToList()) Beruehre(k);
                    Verweilen();
                    schritte++;
                }
            }
            Time.deltaTime = dt;
            Sende("Update");
            Time.time += dt;
            foreach (Coroutine k in koroutinen.ToList())
            {
                if (k.besitzer == null || !k.besitzer.gameObject.activeInHierarchy) { koroutinen.Remove(k); continue; }
                if (Time.time + 1e-6f < k.weiterAb) continue;
                Weiter(k);
            }
            Input.FrameEnde();
            FrameEnde();
        }

        static void Starte()
        {
            foreach (MonoBehaviour b in Verhalten().Where(b => !b.erwacht).ToList())
            {
                b.erwacht = true;
                Rufe(b, "Awake");
            }
            foreach (MonoBehaviour b in Verhalten().Where(b => !b.gestartet && b.enabled).ToList())
            {
                b.gestartet = true;
                Rufe(b, "Start");
            }
        }

        static IEnumerable<MonoBehaviour> Verhalten() =>
            objekte.Where(o => o.activeInHierarchy).SelectMany(o => o.komponenten.OfType<MonoBehaviour>()).Where(b => !b.zerstoert);

        static void Sende(string nachricht)
        {
            foreach (MonoBehaviour b in Verhalten().Where(b => b.enabled && b.gestartet).ToList())
            {
                if (b.gameObject.activeInHierarchy && !b.zerstoert) Rufe(b, nachricht);
            }
        }

        static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo> methoden = new Dictionary<KeyValuePair<Type, string>, MethodInfo>();

        static MethodInfo Methode(Type typ, string name)
        {
            var schluessel = new KeyValuePair<Type, string>(typ, name);
            if (!methoden.TryGetValue(schluessel, out MethodInfo m))
            {
                for (Type t = typ; m == null && t != null && t.Assembly != typeof(Host).Assembly; t = t.BaseType)
                {
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(x => x.Name == name);
                }
                methoden[schluessel] = m;
            }
            return m;
        }

        /// <summary>Calls a message method, by reflection and case-sensitive, as the engine does.</summary>
        internal static void Rufe(MonoBehaviour b, string name, params object[] argumente)
        {
            MethodInfo m = Methode(b.GetType(), name);
            if (m == null || m.GetParameters().Length != argumente.Length) return;
            try
            {
                object ergebnis = m.Invoke(b, argumente);
                if (ergebnis is IEnumerator routine) b.StartCoroutine(routine);
            }
            catch (TargetInvocationException e)
            {
                Fehler.Add(e.InnerException);
                Console.Error.WriteLine(b.GetType().Name + "." + name + ": " + e.InnerException);
            }
        }

        /// <summary>Delivers a message to every enabled script on the object, as physics or the mouse would.</summary>
        public static void Nachricht(GameObject ziel, string name, params object[] argumente)
        {
            if (!ziel.activeInHierarchy) return;
            // New objects get Awake and Start before the engine delivers any input or physics.
            Starte();
            foreach (MonoBehaviour b in ziel.komponenten.OfType<MonoBehaviour>().Where(b => b.enabled && !b.zerstoert).ToList())
            {
                Rufe(b, name, argumente);
            }
        }

        public static void TriggerEnter(GameObject ziel, Collider2D anderer) => Nachricht(ziel, "OnTriggerEnter2D", anderer);
        internal static void TriggerStay(GameObject ziel, Collider2D anderer) => Nachricht(ziel, "OnTriggerStay2D", anderer);
        internal static void TriggerExit(GameObject ziel, Collider2D anderer) => Nachricht(ziel, "OnTriggerExit2D", anderer);
        public static void CollisionEnter(GameObject ziel, GameObject anderer) => Nachricht(ziel, "OnCollisionEnter2D", new Collision2D(anderer.transform));

        /// <summary>Each physics step, the bodies moved into triggers get OnTriggerStay2D, as do the triggers.</summary>
        static void Verweilen()
        {
            foreach (var paar in beruehrt.ToList())
            {
                Collider2D koerper = paar.Key;
                foreach (Collider2D c in paar.Value.Where(c => !c.zerstoert && !koerper.zerstoert && c.gameObject.activeInHierarchy).ToList())
                {
                    TriggerStay(c.gameObject, koerper);
                    TriggerStay(koerper.gameObject, c);
                }
            }
        }

        internal static Coroutine StarteKoroutine(MonoBehaviour b, IEnumerator routine)
        {
            var k = new Coroutine { besitzer = b, routine = routine };
            Weiter(k);
            return k;
        }

        static void Weiter(Coroutine k)
        {
            koroutinen.Remove(k);
            try
            {
                if (!k.routine.MoveNext()) return;
            }
            catch (Exception e)
            {
                Fehler.Add(e);
                Console.Error.WriteLine(k.besitzer.GetType().Name + " (Coroutine): " + e);
                return;
            }
            k.weiterAb = Time.time + (k.routine.Current is WaitForSeconds w ? w.sekunden : 0);
            koroutinen.Add(k);
        }

        internal static void Zerstoere(Object o)
        {
            if (!ReferenceEquals(o, null)) zuZerstoeren.Add(o);
        }

        internal static void LadeSzene(string name) => naechsteSzene = name;

        static void FrameEnde()
        {
            foreach (Object o in zuZerstoeren.ToList())
            {
                zuZerstoeren.Remove(o);
                if (o is GameObject go) ZerstoereBaum(go);
                else if (o is Component c) c.zerstoert = true;
                else o.zerstoert = true;
            }
            if (naechsteSzene != null)
            {
                string name = naechsteSzene;
                naechsteSzene = null;
                foreach (GameObject o in objekte) o.zerstoert = true;
                objekte.Clear();
                beruehrt.Clear();
                koroutinen.Clear();
                zuZerstoeren.Clear();
                SceneManagement.SceneManager.aktiv = name;
                Geladen.Add(name);
                if (Szenen.TryGetValue(name, out Action bauen)) bauen();
                foreach (MonoBehaviour b in Verhalten().ToList()) Rufe(b, "OnLevelWasLoaded");
            }
        }

        static void ZerstoereBaum(GameObject go)
        {
            go.zerstoert = true;
            foreach (Component c in go.komponenten) c.zerstoert = true;
            objekte.Remove(go);
            foreach (GameObject kind in Kinder(go.transform)) ZerstoereBaum(kind);
        }
    }
}
