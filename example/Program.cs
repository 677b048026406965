// The start: a console host doing the part of Unity's player that the scene would do. It puts the
// game's scripts on GameObjects of the stand-in, sets their inspector fields, clicks their buttons
// from typed commands, lets game time pass, and prints each property that a command wrote.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Reads one command per line from standard input until end of input; each line is run, then the
/// properties it wrote are printed, so the output follows the input command by command.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        // The prefs file path comes from the first argument or a default name, and Save at the end
        // of input writes back to the same path.
        PlayerPrefs.Load(args.Length > 0 ? args[0] : "PlayerPrefs.txt");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            try
            {
                Run(line.Trim());
            }
            catch (Exception e)
            {
                // A failing command prints one line starting with "! ", and the loop goes on; Show
                // still runs, so anything written before the failure is printed.
                Console.WriteLine("! " + e.GetType().Name + ": " + e.Message);
            }
            Show();
        }
        PlayerPrefs.Save();
    }

    // wait SECONDS | [Object:]Script.method [ARG] | [Object:]Script.field=VALUE | Object.text=VALUE
    static void Run(string line)
    {
        if (line.StartsWith("wait "))
        {
            // The invariant culture makes "0.5" parse the same under any locale.
            Engine.Wait(float.Parse(line.Substring(5), CultureInfo.InvariantCulture));
            return;
        }
        int eq = line.IndexOf('=');
        int space = line.IndexOf(' ');
        // A line is a field assignment only when '=' comes before any space: in "Game.Hit a=b" the
        // space comes first, so it is a call with the argument "a=b".
        bool field = eq > 0 && (space < 0 || eq < space);
        int end = field ? eq : space < 0 ? line.Length : space;
        // A null value means nothing follows the head, which selects a method with no parameters.
        string value = end < line.Length ? line.Substring(end + 1) : null;
        string head = line.Substring(0, end);
        int colon = head.IndexOf(':');
        // With no colon, colon is -1, so the search starts at 0; "Player:Game.Hit 3" gives object
        // "Player", script "Game" and member "Hit".
        int dot = head.IndexOf('.', colon + 1);
        if (dot < 0)
        {
            Console.WriteLine("! not a command: " + line);
            return;
        }
        string script = head.Substring(colon + 1, dot - colon - 1);
        string member = head.Substring(dot + 1);
        string obj = colon < 0 ? script : head.Substring(0, colon);
        Type type = typeof(MonoBehaviour).Assembly.GetType(script);
        // Only namespace-less MonoBehaviour subclasses count as scripts, so engine types such as
        // Text are rejected here.
        if (type == null || type.Namespace != null || !type.IsSubclassOf(typeof(MonoBehaviour)))
        {
            type = null;
        }
        FieldInfo f = type == null || !field ? null : type.GetField(member);
        // This comes before the script check, so "Label.text=hi" works even when Label names no
        // script.
        if (field && f == null && member == "text")
        {
            GameObject.Find(obj).GetComponent<Text>().text = value;
            return;
        }
        MethodInfo m = type == null || field ? null : Method(type, member, value == null ? 0 : 1);
        if (type == null)
        {
            Console.WriteLine("! no script " + script);
            return;
        }
        if (f == null && m == null)
        {
            Console.WriteLine("! no " + (field ? "field " : "method ") + member + " in " + script);
            return;
        }

        // Find creates the object when no object has that name, and the script is added on first
        // use and then reused, so its state lasts across commands.
        GameObject go = GameObject.Find(obj);
        Component b = go.GetComponent(type);
        bool fresh = b == null;
        if (fresh)
        {
            b = go.AddComponent(type);
        }
        if (field)
        {
            // A Component-typed field takes a GameObject name and receives that object's component
            // of the field's type; any other field takes the text converted, so "3" becomes an int
            // 3.
            f.SetValue(b, f.FieldType.IsSubclassOf(typeof(Component)) ? GameObject.Find(value).GetComponent(f.FieldType) : Convert.ChangeType(value, f.FieldType, CultureInfo.InvariantCulture));
        }
        // A new script starts in a frame of its own, after its inspector fields and before a click.
        if (fresh)
        {
            // Frame also advances time by one sixtieth of a second and runs Update on every
            // enabled script.
            Engine.Frame();
        }
        if (m != null)
        {
            object[] arg = value == null ? null : new object[] { Convert.ChangeType(value, m.GetParameters()[0].ParameterType, CultureInfo.InvariantCulture) };
            // DoNotWrapExceptions lets Main print the script's own exception type rather than
            // TargetInvocationException.
            m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, arg, null);
        }
    }

    static MethodInfo Method(Type type, string name, int count)
    {
        // Inherited public methods match too; among overloads with the same count, the first one
        // GetMethods lists wins.
        foreach (MethodInfo m in type.GetMethods(BindingFlags.Instance | BindingFlags.Public))
        {
            if (m.Name == name && m.GetParameters().Length == count)
            {
                return m;
            }
        }
        return null;
    }

    // Each property written, once, with its final value, in the order first written.
    static void Show()
    {
        List<KeyValuePair<UnityEngine.Object, string>> shown = new List<KeyValuePair<UnityEngine.Object, string>>();
        foreach (KeyValuePair<UnityEngine.Object, string> w in Engine.written)
        {
            // KeyValuePair equality compares both the object and the property name, so repeated
            // writes keep their first position.
            if (!shown.Contains(w))
            {
                shown.Add(w);
            }
        }
        // Clearing here means the next command prints only its own writes.
        Engine.written.Clear();
        foreach (KeyValuePair<UnityEngine.Object, string> w in shown)
        {
            GameObject go = w.Key as GameObject ?? ((Component)w.Key).gameObject;
            string path = go.name;
            // The parent chain gives paths such as "Hud/Bar" for a child Bar under Hud.
            for (Transform p = go.transform.parent; p != null; p = p.parent)
            {
                path = p.gameObject.name + "/" + path;
            }
            // The property is read now, so its final value is printed.
            Console.WriteLine(path + "." + w.Value + " = " + Format(w.Key.GetType().GetProperty(w.Value).GetValue(w.Key)));
        }
    }

    static string Format(object value)
    {
        if (value is Vector3)
        {
            Vector3 v = (Vector3)value;
            return "(" + Format(v.x) + ", " + Format(v.y) + ", " + Format(v.z) + ")";
        }
        if (value is float)
        {
            // + 0 turns -0 into 0.
            return ((float)value + 0f).ToString("0.##", CultureInfo.InvariantCulture);
        }
        // Backslashes are escaped first, so a printed \n can only come from a real newline.
        return value.ToString().Replace("\\", "\\\\").Replace("\n", "\\n");
    }
}
