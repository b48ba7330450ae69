// Stand-in for Unity's object model (Object, GameObject, Component, Behaviour, MonoBehaviour,
// Transform, RectTransform): the members 001_2D's scripts call. Instantiate deep-copies a
// hierarchy, Destroy is deferred to the end of the frame, and destroyed objects compare equal to null.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string eigenerName = "";
        public virtual string name { get => eigenerName; set => eigenerName = value; }
        internal bool zerstoert;

        static bool Fehlt(Object o) => ReferenceEquals(o, null) || o.zerstoert;
        public static bool operator ==(Object a, Object b) => Fehlt(a) || Fehlt(b) ? Fehlt(a) && Fehlt(b) : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !Fehlt(o);
        public override bool Equals(object o) => o is Object u ? this == u : ReferenceEquals(o, null) && Fehlt(this);
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => name;

        public static void Destroy(Object o) => Host.Zerstoere(o);

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            // The copy's scripts get Awake only at the host's next frame or message; Unity calls
            // Awake during Instantiate.
            GameObject kopie = Kopiere(original, out Object ergebnis);
            kopie.transform.position = position;
            kopie.transform.rotation = rotation;
            return ergebnis;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            Kopiere(original, out Object ergebnis);
            return (T)ergebnis;
        }

        static GameObject Kopiere(Object original, out Object ergebnis)
        {
            // Only a GameObject or a Component can be copied, and any other Object fails the cast;
            // Unity also instantiates assets such as ScriptableObjects.
            GameObject go = original as GameObject ?? ((Component)original).gameObject;
            var karte = new Dictionary<Object, Object>();
            GameObject kopie = go.Klone(null, karte);
            kopie.name = go.name + "(Clone)";
            foreach (var paar in karte.ToList())
            {
                if (paar.Value is Component c && !(c is Transform)) c.KopiereFelder((Component)paar.Key, karte);
            }
            ergebnis = karte[original];
            return kopie;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> komponenten = new List<Component>();
        internal bool aktiv = true;
        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            var t = new Transform();
            t.gameObject = this;
            komponenten.Add(t);
            Host.objekte.Add(this);
        }

        internal GameObject(string name, Type transformTyp)
        {
            this.name = name;
            var t = (Transform)Activator.CreateInstance(transformTyp, true);
            t.gameObject = this;
            komponenten.Add(t);
            Host.objekte.Add(this);
        }

        public Transform transform => (Transform)komponenten[0];
        public GameObject gameObject => this;
        public bool activeSelf => aktiv;
        public bool activeInHierarchy => aktiv && !zerstoert && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>
        /// Only the flag changes; Unity also sends OnEnable or OnDisable to the scripts, which this
        /// stub never does.
        /// </summary>
        public void SetActive(bool wert) => aktiv = wert;

        public T GetComponent<T>() => (T)(object)komponenten.FirstOrDefault(k => k is T && !k.zerstoert);

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        /// <summary>
        /// The new script gets Awake and Start only at the host's next frame or message; Unity
        /// calls Awake at once when the object is active.
        /// </summary>
        public Component AddComponent(Type typ)
        {
            var k = (Component)Activator.CreateInstance(typ, true);
            k.gameObject = this;
            komponenten.Add(k);
            // UI elements sit on a RectTransform.
            if (typ.Namespace == "UnityEngine.UI" && !(transform is RectTransform))
            {
                var r = new RectTransform { go = this };
                r.KopiereLage(transform);
                r.eltern = transform.eltern;
                foreach (GameObject o in Host.Kinder(transform)) o.transform.eltern = r;
                komponenten[0] = r;
            }
            return k;
        }

        /// <summary>Active objects of the loaded scene only, by name.</summary>
        public static GameObject Find(string name) => Host.objekte.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

        internal GameObject Klone(Transform eltern, Dictionary<Object, Object> karte)
        {
            var kopie = new GameObject(name, transform.GetType()) { tag = tag, layer = layer, aktiv = aktiv };
            karte[this] = kopie;
            karte[transform] = kopie.transform;
            kopie.transform.KopiereLage(transform);
            kopie.transform.eltern = eltern;
            foreach (Component k in komponenten.Skip(1))
            {
                var neu = (Component)Activator.CreateInstance(k.GetType(), true);
                neu.gameObject = kopie;
                kopie.komponenten.Add(neu);
                karte[k] = neu;
            }
            foreach (GameObject kind in Host.Kinder(transform))
            {
                kind.Klone(kopie.transform, karte);
            }
            return kopie;
        }
    }

    public partial class Component : Object
    {
        internal GameObject go;
        public GameObject gameObject { get => go; internal set => go = value; }
        public Transform transform => go.transform;
        public string tag { get => go.tag; set => go.tag = value; }
        public override string name { get => go.name; set => go.name = value; }
        public T GetComponent<T>() => go.GetComponent<T>();

        /// <summary>
        /// Copies what the engine serializes: public fields and those marked SerializeField.
        /// References into the copied hierarchy point at the copy.
        /// </summary>
        internal virtual void KopiereFelder(Component quelle, Dictionary<Object, Object> karte)
        {
            for (Type t = GetType(); t != null && t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    bool serialisiert = f.IsPublic || f.IsDefined(typeof(SerializeField), false);
                    if (!serialisiert || f.IsInitOnly || f.IsNotSerialized) continue;
                    f.SetValue(this, Kopie(f.GetValue(quelle), karte));
                }
            }
        }
    }

    partial class Component
    {
        /// <summary>Arrays and lists are serialized by value, so the copy gets its own.</summary>
        static object Kopie(object wert, Dictionary<Object, Object> karte)
        {
            if (wert is Object o) return karte.TryGetValue(o, out Object neu) ? neu : o;
            if (wert is Array a)
            {
                var k = (Array)a.Clone();
                for (int i = 0; i < k.Length; i++) k.SetValue(Kopie(k.GetValue(i), karte), i);
                return k;
            }
            if (wert is IList l && wert.GetType().IsGenericType)
            {
                var k = (IList)Activator.CreateInstance(wert.GetType());
                foreach (object e in l) k.Add(Kopie(e, karte));
                return k;
            }
            // Other class values keep the same reference, so copy and original share them; Unity
            // gives the copy its own instance of a [Serializable] class.
            return wert;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool erwacht, gestartet;

        public Coroutine StartCoroutine(IEnumerator routine) => Host.StarteKoroutine(this, routine);

        /// <summary>
        /// Empty; Unity logs the message.
        /// </summary>
        public static void print(object message) { }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour besitzer;
        internal IEnumerator routine;
        internal float weiterAb;
    }

    public sealed class WaitForSeconds
    {
        internal float sekunden;
        public WaitForSeconds(float seconds) { sekunden = seconds; }
    }

    public class Transform : Component
    {
        internal Transform eltern;
        Vector3 lokal;
        Quaternion lokalRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        internal void KopiereLage(Transform t)
        {
            lokal = t.lokal;
            lokalRotation = t.lokalRotation;
            localScale = t.localScale;
        }

        public Transform parent
        {
            get => eltern != null && !eltern.zerstoert ? eltern : null;
            set => SetParent(value, true);
        }

        public void SetParent(Transform neu, bool worldPositionStays)
        {
            Vector3 p = position;
            Quaternion r = rotation;
            eltern = neu;
            // The object becomes the last of its new siblings, drawn on top of them.
            if (Host.objekte.Remove(go)) Host.objekte.Add(go);
            // Only position and rotation are kept; with worldPositionStays Unity also adjusts
            // localScale to keep the world scale.
            if (worldPositionStays)
            {
                position = p;
                rotation = r;
            }
        }

        Vector3 Massstab => parent == null ? Vector3.one : Vector3.Scale(parent.Massstab, parent.localScale);

        public Vector3 localPosition { get => lokal; set => lokal = value; }

        public Vector3 position
        {
            get => parent == null ? lokal : parent.position + parent.rotation * Vector3.Scale(Massstab, lokal);
            set
            {
                if (parent == null) { lokal = value; return; }
                Vector3 d = parent.rotation.Invers() * (value - parent.position);
                Vector3 m = Massstab;
                lokal = new Vector3(d.x / m.x, d.y / m.y, d.z / m.z);
            }
        }

        public Quaternion rotation
        {
            get => parent == null ? lokalRotation : parent.rotation * lokalRotation;
            set => lokalRotation = parent == null ? value.Normiert() : parent.rotation.Invers() * value;
        }

        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 up => rotation * Vector3.up;

        public void Rotate(float x, float y, float z) => lokalRotation = (lokalRotation * Quaternion.Euler(x, y, z)).Normiert();

        /// <summary>
        /// Only direct children match, by exact name; Unity also takes a path such as "a/b".
        /// </summary>
        public Transform Find(string n) => Host.Kinder(this).Where(o => o.name == n).Select(o => o.transform).FirstOrDefault();

        public int childCount => Host.Kinder(this).Count();
    }

    public sealed class RectTransform : Transform
    {
        /// <summary>
        /// A plain field, tied to no position; in Unity setting it moves the RectTransform.
        /// </summary>
        public Vector2 anchoredPosition;
    }
}
