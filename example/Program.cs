// Plays the Unity engine's part, which can't run here: it loads a scene's objects and wires the
// scripts' fields to them, runs Start and the frames, and hands typed input to the scripts, one
// command a line on standard input. The first scene is the argument, "mainmenu" if none.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Host
{
    /// <summary>
    /// The scripts that sit on objects of their own, per scene.
    /// </summary>
    static readonly Dictionary<string, Type[]> Scenes = new Dictionary<string, Type[]>
    {
        { "mainmenu", new[] { typeof(mainmenu) } },
        { "Game Play", new[] { typeof(dressup) } },
        { "LevelSelection", new[] { typeof(levelselectionscript) } },
        { "Level1", new[] { typeof(level1Controller) } },
        { "Level2", new[] { typeof(Level2Controller), typeof(eyesController) } },
        { "Level3", new Type[0] },
    };

    /// <summary>
    /// The script that sits on each Image that it names, per scene.
    /// </summary>
    static readonly Dictionary<string, Type> PartScripts = new Dictionary<string, Type>
    {
        { "Level1", typeof(FaceChangeController) },
        { "Level2", typeof(FaceMakeUpController) },
        { "Level3", typeof(HaitCuttingController) },
    };

    /// <summary>
    /// Fields that the scene wires to an object of another name (Script.field=object).
    /// </summary>
    static readonly Dictionary<string, string> Shared = (
        "level1Controller.girlfc=girlface level1Controller.cucr=cucR level1Controller.cucl=cucL level1Controller.nosestr=nosstrip " +
        "Level2Controller.eyelashR=eylashRorig Level2Controller.eyelashL=eylashLorig Level2Controller.eyeshadeR=eyshadeRorig " +
        "Level2Controller.eyeshadeL=eyshadeLorig Level2Controller.faceblushR=fcblushRorig Level2Controller.faceblushL=fcblushLorig " +
        "Level2Controller.lips=lipsOrig Level2Controller.eyebrowR=eybrowRorig Level2Controller.eyebrowL=eybrowLorig " +
        "Level2Controller.eyeR=rightEye Level2Controller.eyeL=leftEye " +
        "DragAndDropLevel2.eylashR=eyelashR DragAndDropLevel2.eylashL=eyelashL DragAndDropEyeShade.eyshadeR=eyeshadeR " +
        "DragAndDropEyeShade.eyshadeL=eyeshadeL DragAndDropFaceblush.fcblushR=faceblushR DragAndDropFaceblush.fcblushL=faceblushL " +
        "DragAndDropLips.lips=lipsfront DragAndDropBrow.eybrowR=eyebrowR DragAndDropBrow.eybrowL=eyebrowL")
        .Split(' ').Select(pair => pair.Split('=')).ToDictionary(pair => pair[0], pair => pair[1]);

    const float FrameTime = 0.02f;
    static int made;
    static string requested;
    static IEndDragHandler held;
    static readonly List<(MonoBehaviour script, Collision2D contact)> contacts = new List<(MonoBehaviour script, Collision2D contact)>();

    static Host()
    {
        SceneManager.sceneRequested = scene => requested = scene;
    }

    public static void Main(string[] args)
    {
        Load(args.Length > 0 ? args[0] : "mainmenu");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (line.Trim() != "")
                Run(line);
        }
    }

    /// <summary>
    /// Drops the old scene's objects and timed calls, makes the scene's objects, wires each
    /// script's fields and runs Start on each script.
    /// </summary>
    public static void Load(string scene)
    {
        if (!Scenes.ContainsKey(scene))
        {
            Console.WriteLine("no scene " + scene);
            return;
        }
        foreach (GameObject old in Objects())
            UnityEngine.Object.Destroy(old, 0);
        Time.Advance(0);
        held = null;
        contacts.Clear();
        foreach (Type script in Scenes[scene])
            Find(script.Name, true).AddComponent(script);
        if (PartScripts.ContainsKey(scene))
        {
            foreach (FieldInfo field in Fields(PartScripts[scene]).Where(field => field.FieldType == typeof(Image)))
                Part(field.Name, typeof(Image)).gameObject.AddComponent(PartScripts[scene]);
        }
        foreach (MonoBehaviour script in Scripts())
            Wire(script);
        foreach (MonoBehaviour script in Scripts())
            Send(script, "Start");
        Console.WriteLine("scene " + scene);
    }

    /// <summary>
    /// Runs one command, then one frame; a scene that a script asked for is loaded after it.
    /// </summary>
    public static void Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        switch (words[0])
        {
            case "click":
                Click(words[1], words[2], words.Skip(3).Select(word => (object)int.Parse(word)).ToArray());
                break;
            case "drag":
                Drag(words[1], words[2]);
                break;
            case "touch":
                Touch(words[1], words[2], words.Length > 3 ? int.Parse(words[3]) : 1);
                break;
            case "drop":
                Drop();
                break;
            case "wait":
                for (int frame = (int)Math.Round(float.Parse(words[1], CultureInfo.InvariantCulture) / FrameTime); frame > 0; frame--)
                    Frame();
                break;
            case "show":
                Show(words.Skip(1).ToArray());
                break;
            default:
                Console.WriteLine("unknown command " + words[0]);
                break;
        }
        Frame();
        if (requested != null)
        {
            string scene = requested;
            requested = null;
            Load(scene);
        }
    }

    /// <summary>
    /// The scene's object of that name, clones included, or null.
    /// </summary>
    public static GameObject Find(string name)
    {
        return Find(name, false);
    }

    static GameObject Find(string name, bool make)
    {
        GameObject found = Objects().FirstOrDefault(obj => obj.name == name);
        if (found != null || !make)
            return found;
        // Each object is tagged with its own name and sits where no other object sits.
        found = new GameObject(name);
        found.tag = name;
        found.transform.position = new Vector3(++made, 0, 0);
        return found;
    }

    static Component Part(string name, Type type)
    {
        GameObject obj = Find(name, true);
        return obj.GetComponent(type) ?? obj.AddComponent(type);
    }

    static IEnumerable<FieldInfo> Fields(Type script)
    {
        return script.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
    }

    static GameObject[] Objects()
    {
        return UnityEngine.Object.FindObjectsOfType(typeof(GameObject)).Cast<GameObject>().ToArray();
    }

    static MonoBehaviour[] Scripts()
    {
        return UnityEngine.Object.FindObjectsOfType(typeof(MonoBehaviour)).Cast<MonoBehaviour>().ToArray();
    }

    /// <summary>
    /// Sets each public field that the script declares to the scene's object, component or art
    /// of the field's name.
    /// </summary>
    static void Wire(MonoBehaviour script)
    {
        foreach (FieldInfo field in Fields(script.GetType()))
        {
            string name;
            if (!Shared.TryGetValue(script.GetType().Name + "." + field.Name, out name))
                name = field.Name;
            Type type = field.FieldType;
            if (type == typeof(GameObject))
                field.SetValue(script, Find(name, true));
            else if (typeof(Component).IsAssignableFrom(type))
                field.SetValue(script, Part(name, type));
            else if (type == typeof(Sprite))
                field.SetValue(script, new Sprite { name = field.Name });
            else if (type == typeof(Sprite[]) || type == typeof(AudioClip[]))
            {
                Array items = Array.CreateInstance(type.GetElementType(), 12);
                for (int i = 0; i < items.Length; i++)
                {
                    UnityEngine.Object item = (UnityEngine.Object)Activator.CreateInstance(type.GetElementType());
                    item.name = field.Name + "[" + i + "]";
                    items.SetValue(item, i);
                }
                field.SetValue(script, items);
            }
        }
    }

    /// <summary>
    /// Calls the script's method of that name, public or private, where it has one.
    /// </summary>
    static void Send(MonoBehaviour script, string message, params object[] args)
    {
        MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        if (method != null)
            method.Invoke(script, args);
    }

    static void Frame()
    {
        foreach (MonoBehaviour script in Scripts())
            Send(script, "FixedUpdate");
        foreach (MonoBehaviour script in Scripts())
            Send(script, "Update");
        Time.Advance(FrameTime);
    }

    static void Click(string scriptName, string methodName, object[] args)
    {
        MonoBehaviour script = Scripts().FirstOrDefault(found => found.GetType().Name == scriptName);
        MethodInfo method = script?.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance);
        if (script == null)
            Console.WriteLine("no script " + scriptName);
        else if (method == null)
            Console.WriteLine("no method " + scriptName + "." + methodName);
        else
            method.Invoke(script, args);
    }

    /// <summary>
    /// Picks up the object tagged tag, with a script of that name on it.
    /// </summary>
    static void Drag(string scriptName, string tag)
    {
        Type type = typeof(mainmenu).Assembly.GetType(scriptName);
        if (type == null || !typeof(IEndDragHandler).IsAssignableFrom(type))
        {
            Console.WriteLine("no drag script " + scriptName);
            return;
        }
        GameObject tool = Find(tag, true);
        MonoBehaviour script = (MonoBehaviour)tool.GetComponent(type);
        if (script == null)
        {
            script = (MonoBehaviour)tool.AddComponent(type);
            Wire(script);
            Send(script, "Start");
        }
        ((IBeginDragHandler)script).OnBeginDrag(new PointerEventData());
        ((IDragHandler)script).OnDrag(new PointerEventData());
        held = (IEndDragHandler)script;
    }

    /// <summary>
    /// The tool tagged tag touches part for steps physics steps. The contact ends at once, or when
    /// what is in hand is dropped.
    /// </summary>
    static void Touch(string partName, string tag, int steps)
    {
        GameObject part = Find(partName);
        MonoBehaviour script = (MonoBehaviour)part?.GetComponent(typeof(MonoBehaviour));
        if (script == null)
        {
            Console.WriteLine("no script on " + partName);
            return;
        }
        Collision2D contact = new Collision2D { gameObject = Find(tag, true) };
        Send(script, "OnCollisionEnter2D", contact);
        for (int step = 0; step < steps; step++)
        {
            if (step > 0)
                Frame();
            Send(script, "OnCollisionStay2D", contact);
        }
        if (held != null)
            contacts.Add((script, contact));
        else
            Send(script, "OnCollisionExit2D", contact);
    }

    static void Drop()
    {
        if (held == null)
        {
            Console.WriteLine("nothing in hand");
            return;
        }
        held.OnEndDrag(new PointerEventData());
        held = null;
        foreach ((MonoBehaviour script, Collision2D contact) in contacts)
            Send(script, "OnCollisionExit2D", contact);
        contacts.Clear();
    }

    static void Show(string[] names)
    {
        GameObject[] shown = names.Length > 0 ? names.Select(Find).ToArray() : Objects();
        for (int i = 0; i < shown.Length; i++)
        {
            GameObject obj = shown[i];
            if (obj == null)
            {
                Console.WriteLine("no object " + names[i]);
                continue;
            }
            string line = obj.name + (obj.activeSelf ? " on" : " off");
            Image image = obj.GetComponent<Image>();
            if (image != null)
                line += " sprite " + (image.overrideSprite?.name ?? "none") + " alpha " + Number(image.color.a) + (image.enabled ? "" : " hidden");
            Slider slider = obj.GetComponent<Slider>();
            if (slider != null)
                line += " value " + Number(slider.value);
            Animator animator = obj.GetComponent<Animator>();
            if (animator != null)
                line += animator.enabled ? " animator enabled" : " animator disabled";
            Console.WriteLine(line);
        }
    }

    static string Number(float value)
    {
        return value.ToString("0.##", CultureInfo.InvariantCulture);
    }
}
