// The host part of the stand-in engine: it plays Unity's role for the start program and the tests.
// It keeps the scene's objects, runs the lifecycle messages (Awake, OnEnable, Start, Update,
// coroutines, LateUpdate, OnGUI, OnDisable, OnDestroy) frame by frame, and lets the caller set the
// input, the screen, pause, paths and serialized fields. Like Unity, an exception thrown by a
// message is logged (Debug.LogException) and the frame goes on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Behaviour> behaviours = new List<Behaviour>();
        static readonly List<CoroutineRun> coroutines = new List<CoroutineRun>();
        static readonly List<Object> pendingDestroys = new List<Object>();
        static readonly List<KeyValuePair<double, Object>> timedDestroys = new List<KeyValuePair<double, Object>>();
        static readonly List<AsyncOperation> operations = new List<AsyncOperation>();
        static readonly Dictionary<string, MethodInfo[]> methodCache = new Dictionary<string, MethodInfo[]>();
        static bool inFrame;

        /// <summary>Other stand-ins reset their static state here when the scene is cleared.</summary>
        public static event Action Cleared;

        /// <summary>Every message logged through Debug, in order.</summary>
        public static readonly List<LogEntry> Logs = new List<LogEntry>();
        /// <summary>Also write each log line to the console.</summary>
        public static bool EchoLogs;

        /// <summary>The texts that GUI.Label and GUILayout.Label drew in the last frame's OnGUI.</summary>
        public static readonly List<string> GuiLabels = new List<string>();

        public static string ActiveSceneName = "Main";

        internal static bool InOnGui;

        internal static IEnumerable<GameObject> SceneObjects { get { return objects.Where(g => !g.destroyed).ToArray(); } }
        internal static void Register(GameObject go) { objects.Add(go); }

        // ---- frames ----

        /// <summary>One frame: pending Starts, Update, coroutines, animations, LateUpdate, OnGUI.</summary>
        public static void Frame(float deltaTime = 1f / 60f)
        {
            // No FixedUpdate or physics step is run in this frame; Unity sends FixedUpdate at a
            // fixed timestep before Update.
            inFrame = true;
            try
            {
                Time.Advance(deltaTime);
                Input.BeginFrame();
                RunStarts();
                foreach (var b in Live()) if (b.started) Invoke(b, "Update", null);
                foreach (var op in operations.ToArray()) if (op.Tick()) operations.Remove(op);
                RunCoroutines(false);
                foreach (var a in objects.ToArray()) foreach (var c in a.components.OfType<IEngineTick>().ToArray()) if (a.activeInHierarchy) c.Tick(deltaTime);
                RunStarts();
                foreach (var b in Live()) if (b.started) Invoke(b, "LateUpdate", null);
                GuiLabels.Clear();
                InOnGui = true;
                // OnGUI is called once per frame here; Unity calls it at least twice per frame,
                // for the layout and repaint events, and again for each input event.
                foreach (var b in Live()) if (b.started) Invoke(b, "OnGUI", null);
                InOnGui = false;
                RunCoroutines(true);
                foreach (var d in timedDestroys.Where(d => d.Key <= Time.timeAsDouble + 1e-6).ToArray())
                {
                    timedDestroys.Remove(d);
                    pendingDestroys.Add(d.Value);
                }
            }
            finally
            {
                inFrame = false;
            }
            foreach (var o in pendingDestroys.ToArray()) DestroyNow(o);
            pendingDestroys.Clear();
            Input.EndFrame();
        }

        /// <summary>Runs count frames of deltaTime each.</summary>
        public static void Frames(int count, float deltaTime = 1f / 60f)
        {
            for (int i = 0; i < count; i++) Frame(deltaTime);
        }

        static IEnumerable<Behaviour> Live()
        {
            return behaviours.ToArray().Where(b => !b.destroyed && b.enabled && b.awoken && b.gameObject.activeInHierarchy);
        }

        static void RunStarts()
        {
            Behaviour[] pending;
            while ((pending = Live().Where(b => !b.started).ToArray()).Length > 0)
            {
                foreach (var b in pending)
                {
                    if (b.started) continue;
                    b.started = true;
                    var routine = Call(b, "Start", null) as IEnumerator;
                    if (routine != null && b is MonoBehaviour mb) StartCoroutine(mb, routine);
                }
            }
        }

        // ---- objects and the lifecycle ----

        internal static Component AddComponent(GameObject go, Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = go;
            go.components.Add(c);
            if (c is MonoBehaviour) Serialization.Fill(c);
            if (c is Behaviour b)
            {
                behaviours.Add(b);
                if (go.activeInHierarchy) Wake(b);
            }
            return c;
        }

        static void Wake(Behaviour b)
        {
            b.awoken = true;
            Invoke(b, "Awake", null);
            if (b.enabled && !b.destroyed && b.gameObject.activeInHierarchy) Invoke(b, "OnEnable", null);
        }

        /// <summary>The objects of a subtree with whether each is active in the hierarchy now.</summary>
        internal static List<KeyValuePair<GameObject, bool>> ActiveTree(GameObject root)
        {
            var list = new List<KeyValuePair<GameObject, bool>>();
            AddTree(root.transform, list);
            return list;
        }

        static void AddTree(Transform t, List<KeyValuePair<GameObject, bool>> list)
        {
            list.Add(new KeyValuePair<GameObject, bool>(t.gameObject, t.gameObject.activeInHierarchy));
            foreach (var c in t.children.ToArray()) AddTree(c, list);
        }

        /// <summary>Sends Awake/OnEnable or OnDisable to the objects whose activity changed.</summary>
        internal static void ActivationChanged(List<KeyValuePair<GameObject, bool>> before)
        {
            foreach (var entry in before)
            {
                var go = entry.Key;
                bool now = go.activeInHierarchy;
                if (now == entry.Value || go.destroyed) continue;
                foreach (var b in go.components.OfType<Behaviour>().ToArray())
                {
                    if (b.destroyed || go.activeInHierarchy != now) continue;
                    if (now)
                    {
                        if (!b.awoken) Wake(b);
                        else if (b.enabled) Invoke(b, "OnEnable", null);
                    }
                    else
                    {
                        if (b.awoken && b.enabled) Invoke(b, "OnDisable", null);
                        if (b is MonoBehaviour mb) StopAllCoroutines(mb);
                    }
                }
            }
        }

        internal static void Destroy(Object obj, float t)
        {
            if (ReferenceEquals(obj, null)) return;
            if (t > 0) timedDestroys.Add(new KeyValuePair<double, Object>(Time.timeAsDouble + t, obj));
            else if (inFrame) pendingDestroys.Add(obj);
            else DestroyNow(obj);
        }

        /// <summary>OnDisable and OnDestroy as Unity sends them, then the object counts as null.</summary>
        internal static void DestroyNow(Object obj)
        {
            if (ReferenceEquals(obj, null) || obj.destroyed) return;
            if (obj is GameObject go)
            {
                var tree = ActiveTree(go);
                foreach (var entry in tree)
                    foreach (var b in entry.Key.components.OfType<Behaviour>().ToArray())
                        if (entry.Value && b.awoken && b.enabled && !b.destroyed) Invoke(b, "OnDisable", null);
                foreach (var entry in tree)
                    foreach (var c in entry.Key.components.ToArray()) Remove(c);
                foreach (var entry in tree)
                {
                    entry.Key.destroyed = true;
                    objects.Remove(entry.Key);
                }
                if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
            }
            else if (obj is Component c)
            {
                if (c is Behaviour b && b.awoken && b.enabled && c.gameObject.activeInHierarchy) Invoke(b, "OnDisable", null);
                Remove(c);
                c.gameObject.components.Remove(c);
            }
            else
            {
                obj.destroyed = true;
            }
        }

        static void Remove(Component c)
        {
            if (c.destroyed) return;
            if (c is Behaviour b)
            {
                if (b.awoken) Invoke(b, "OnDestroy", null);
                if (b is MonoBehaviour mb) StopAllCoroutines(mb);
                behaviours.Remove(b);
            }
            c.destroyed = true;
        }

        internal static Object Clone(Object original)
        {
            // Instantiate of a GameObject or Component throws here; Unity copies such an object
            // together with its components and children.
            if (original is GameObject || original is Component)
                throw new NotSupportedException("The stand-in engine copies assets only, not scene objects.");
            return original.CloneObject();
        }

        /// <summary>Clears the scene: every object is destroyed and the stand-ins' static state is reset.</summary>
        public static void Clear()
        {
            foreach (var go in objects.Where(g => g.transform.parent == null).ToArray()) DestroyNow(go);
            objects.Clear();
            behaviours.Clear();
            coroutines.Clear();
            pendingDestroys.Clear();
            timedDestroys.Clear();
            operations.Clear();
            Logs.Clear();
            GuiLabels.Clear();
            ActiveSceneName = "Main";
            Time.Reset();
            Input.Reset();
            Screen.Reset();
            Application.Reset();
            PlayerPrefs.Reset();
            QualitySettings.Reset();
            Cleared?.Invoke();
        }

        /// <summary>Unloads the scene's objects and names the new scene.</summary>
        internal static void SwitchScene(string sceneName)
        {
            // Every root object is destroyed with its children, and nothing of the new scene is
            // loaded; Unity keeps objects marked DontDestroyOnLoad and loads the new scene's
            // contents.
            foreach (var go in objects.Where(g => g.transform.parent == null).ToArray()) DestroyNow(go);
            ActiveSceneName = sceneName;
        }

        internal static void Track(AsyncOperation op) { operations.Add(op); }

        // ---- messages ----

        static MethodInfo[] Methods(Type type, string name)
        {
            string key = type.AssemblyQualifiedName + ":" + name;
            MethodInfo[] found;
            if (!methodCache.TryGetValue(key, out found))
            {
                found = new MethodInfo[0];
                for (var t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
                {
                    found = t.GetMethods(AnyInstance).Where(m => m.Name == name && m.GetParameters().Length <= 1 && !m.IsGenericMethodDefinition).ToArray();
                    if (found.Length > 0) break;
                }
                methodCache[key] = found;
            }
            return found;
        }

        /// <summary>Calls the named method, private ones too, as Unity sends messages; false when there is none.</summary>
        public static bool Invoke(object target, string methodName, object value)
        {
            var methods = Methods(target.GetType(), methodName);
            if (methods.Length == 0) return false;
            Call(target, methodName, value);
            return true;
        }

        internal static object Call(object target, string methodName, object value)
        {
            var methods = Methods(target.GetType(), methodName);
            var method = methods.FirstOrDefault(m => m.GetParameters().Length == (value == null ? 0 : 1)
                    && (value == null || m.GetParameters()[0].ParameterType.IsInstanceOfType(value)))
                ?? methods.FirstOrDefault();
            if (method == null) return null;
            var ps = method.GetParameters();
            object[] args = ps.Length == 0 ? null : new[] { value ?? (ps[0].ParameterType.IsValueType ? Activator.CreateInstance(ps[0].ParameterType) : null) };
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException, target as Object);
                return null;
            }
        }

        /// <summary>Sends OnApplicationPause(paused) to every active behaviour.</summary>
        public static void Pause(bool paused)
        {
            foreach (var b in Live()) Invoke(b, "OnApplicationPause", paused);
        }

        /// <summary>Calls OnDrawGizmos on every active behaviour, and OnDrawGizmosSelected on the selected object's.</summary>
        public static void DrawGizmos(GameObject selected)
        {
            foreach (var b in Live()) Invoke(b, "OnDrawGizmos", null);
            if (selected != null)
                foreach (var b in selected.components.OfType<Behaviour>().ToArray()) Invoke(b, "OnDrawGizmosSelected", null);
        }

        /// <summary>Sets a field by name, private and inherited ones too, as the inspector does.</summary>
        public static void SetField(object target, string fieldName, object value)
        {
            for (var t = target.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(fieldName, AnyInstance);
                if (f == null) continue;
                f.SetValue(target, value);
                return;
            }
            throw new MissingFieldException(target.GetType().Name, fieldName);
        }

        /// <summary>Reads a field by name, private and inherited ones too.</summary>
        public static object GetField(object target, string fieldName)
        {
            for (var t = target.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(fieldName, AnyInstance);
                if (f != null) return f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, fieldName);
        }

        // ---- input, screen, paths ----

        public static void SetMousePosition(Vector3 position) { Input.mouse = position; }
        public static void SetMouseButton(int button, bool down) { Set(Input.held, "mouse" + button, down); }
        public static void SetKey(KeyCode key, bool down) { Set(Input.held, "key" + key, down); }
        public static void SetButton(string buttonName, bool down) { Set(Input.held, "button" + buttonName, down); }
        public static void SetAxis(string axisName, float value) { Input.axes[axisName] = value; }
        public static void SetTouches(params Touch[] touches) { Input.touchList = touches; }

        static void Set(HashSet<string> set, string name, bool down)
        {
            if (down) set.Add(name);
            else set.Remove(name);
        }

        public static void SetScreenSize(int width, int height) { Screen.SetSize(width, height); }
        public static void SetResolutions(params Resolution[] modes) { Screen.modes = modes; }

        public static bool IsEditor { get { return Application.editor; } set { Application.editor = value; } }
        public static RuntimePlatform Platform { get { return Application.runtimePlatform; } set { Application.runtimePlatform = value; } }
        public static string StreamingAssetsPath { get { return Application.streaming; } set { Application.streaming = value; } }
        public static string PersistentDataPath { get { return Application.persistent; } set { Application.persistent = value; PlayerPrefs.Reset(); } }
        public static string ResourcesPath { get { return Resources.folder; } set { Resources.folder = value; } }
        public static string DeviceModel { get { return SystemInfo.model; } set { SystemInfo.model = value; } }
        public static bool XRDeviceActive { get { return XR.XRSettings.deviceActive; } set { XR.XRSettings.deviceActive = value; } }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) return null;
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var run = new CoroutineRun { Owner = owner, Routine = routine };
            run.Stack.Push(routine);
            run.Handle = new Coroutine(run);
            coroutines.Add(run);
            Step(run);
            return run.Handle;
        }

        internal static void StopCoroutine(MonoBehaviour owner, Coroutine routine)
        {
            if (routine != null) Stop(r => r == routine.run);
        }

        internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine) { Stop(r => r.Owner == owner && r.Routine == routine); }
        internal static void StopAllCoroutines(MonoBehaviour owner) { Stop(r => r.Owner == owner); }

        static void Stop(Func<CoroutineRun, bool> which)
        {
            foreach (var r in coroutines.Where(which).ToArray())
            {
                r.Done = true;
                coroutines.Remove(r);
            }
        }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (var run in coroutines.ToArray())
                if (!run.Done && Ready(run, endOfFrame)) Step(run);
            coroutines.RemoveAll(r => r.Done);
        }

        static bool Ready(CoroutineRun run, bool endOfFrame)
        {
            var wait = run.Waiting;
            if (wait is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame) return false;
            if (wait is Coroutine c) return c.run.Done;
            if (wait is AsyncOperation op) return op.isDone;
            if (run.YieldFrame >= Time.frameCount) return false;
            if (wait is WaitForSeconds w) return Time.timeAsDouble + 1e-5 >= run.YieldTime + w.seconds;
            return true;
        }

        static void Step(CoroutineRun run)
        {
            while (run.Stack.Count > 0)
            {
                var top = run.Stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e, run.Owner);
                    run.Done = true;
                    return;
                }
                if (run.Done) return;
                if (!moved)
                {
                    run.Stack.Pop();
                    continue;
                }
                if (top.Current is IEnumerator nested)
                {
                    run.Stack.Push(nested);
                    continue;
                }
                run.Waiting = top.Current;
                run.YieldFrame = Time.frameCount;
                run.YieldTime = Time.timeAsDouble;
                return;
            }
            run.Done = true;
        }

        internal class CoroutineRun
        {
            public MonoBehaviour Owner;
            public IEnumerator Routine;
            public readonly Stack<IEnumerator> Stack = new Stack<IEnumerator>();
            public object Waiting;
            public int YieldFrame;
            public double YieldTime;
            public bool Done;
            public Coroutine Handle;
        }
    }

    /// <summary>A component that the engine itself advances each frame, as Animation plays its clips.</summary>
    internal interface IEngineTick
    {
        void Tick(float deltaTime);
    }

    public struct LogEntry
    {
        public LogType Type;
        public string Message;

        public override string ToString() { return Type + ": " + Message; }
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly Host.CoroutineRun run;
        internal Coroutine(Host.CoroutineRun run) { this.run = run; }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    /// <summary>An operation that the host finishes over frames.</summary>
    public class AsyncOperation : YieldInstruction
    {
        int framesLeft;
        readonly Action finish;

        internal AsyncOperation(int frames, Action finish)
        {
            framesLeft = frames;
            this.finish = finish;
            Host.Track(this);
        }

        public bool isDone { get; private set; }
        /// <summary>
        /// Progress jumps from 0 to 1 here; Unity reports fractions, and holds at 0.9 while
        /// allowSceneActivation is false.
        /// </summary>
        public float progress { get { return isDone ? 1f : 0f; } }
        public bool allowSceneActivation = true;
        public event Action<AsyncOperation> completed;

        internal bool Tick()
        {
            if (--framesLeft > 0 || !allowSceneActivation) return false;
            finish?.Invoke();
            isDone = true;
            completed?.Invoke(this);
            return true;
        }
    }
}
