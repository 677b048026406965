using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The tests share the stand-in's static scene: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty scene and empty PlayerPrefs, and joins the scripts as Unity does:
// a script added to a GameObject named like it, its handler called, game time let pass.
public abstract class Play
{
    protected Play()
    {
        // Clearing the scene and prefs in the constructor gives each test a fresh start, since
        // xUnit builds a new instance per test.
        Engine.Clear();
        PlayerPrefs.DeleteAll();
    }

    protected static T Add<T>() where T : MonoBehaviour
    {
        // The GameObject takes the type's name, so a lookup by that name reaches the script's own
        // object.
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }

    protected static string Text(string name)
    {
        return GameObject.Find(name).GetComponent<Text>().text;
    }

    protected static float X(string name)
    {
        return GameObject.Find(name).transform.localPosition.x;
    }

    protected static int Pref(string key)
    {
        return PlayerPrefs.GetInt(key);
    }

    protected static void Set(string key, int value)
    {
        PlayerPrefs.SetInt(key, value);
    }
}
