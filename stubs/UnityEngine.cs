// Stand-in for the Unity engine, with only the members that src/ calls. AndroidJavaClass reaches
// the Android stand-in of that Java name (stubs/Android.cs) by reflection.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine;

public class AndroidJavaObject : IDisposable
{
    private readonly Type type;
    private readonly object instance;

    protected AndroidJavaObject(Type type, object instance)
    {
        this.type = type;
        this.instance = instance;
    }

    private T Invoke<T>(BindingFlags flags, string name, object[] args)
    {
        var result = type.InvokeMember(name,
            flags | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance, null, instance, args);
        if (typeof(T) == typeof(AndroidJavaObject) && result != null)
            result = new AndroidJavaObject(result.GetType(), result);
        return (T)result;
    }

    public void Call(string methodName, params object[] args)
    {
        Call<object>(methodName, args);
    }

    public T Call<T>(string methodName, params object[] args)
    {
        return Invoke<T>(BindingFlags.InvokeMethod, methodName, args);
    }

    public void CallStatic(string methodName, params object[] args)
    {
        Call<object>(methodName, args);
    }

    public T CallStatic<T>(string methodName, params object[] args)
    {
        return Call<T>(methodName, args);
    }

    public T Get<T>(string fieldName)
    {
        return Invoke<T>(BindingFlags.GetField, fieldName, null);
    }

    public T GetStatic<T>(string fieldName)
    {
        return Get<T>(fieldName);
    }

    /// <summary>
    /// Does nothing here, while Unity's Dispose releases the underlying Java object reference.
    /// </summary>
    public void Dispose()
    {
    }
}

public class AndroidJavaClass : AndroidJavaObject
{
    public AndroidJavaClass(string className)
        : base(typeof(AndroidJavaClass).Assembly.GetType(className, true), null)
    {
    }
}

public class GameObject
{
    public string name;
    private readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

    public GameObject(string name)
    {
        this.name = name;
    }

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var script = new T { gameObject = this };
        scripts.Add(script);
        // Only Awake is sent here; Unity also calls OnEnable at once and Start before the next
        // frame.
        SendTo(script, "Awake", null);
        return script;
    }

    /// <summary>
    /// A method name that no script defines is skipped silently here, whereas Unity by default logs
    /// an error when a message finds no receiver.
    /// </summary>
    public void SendMessage(string methodName, object value = null)
    {
        foreach (var script in scripts)
            SendTo(script, methodName, value);
    }

    private static void SendTo(MonoBehaviour script, string methodName, object value)
    {
        var method = script.GetType().GetMethod(methodName,
            BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        if (method != null)
            method.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { value });
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;

    public string name
    {
        get { return gameObject.name; }
        set { gameObject.name = value; }
    }

    public void SendMessage(string methodName)
    {
        gameObject.SendMessage(methodName);
    }
}

public enum SystemLanguage
{
    Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English,
    Estonian, Faroese, Finnish, French, German, Greek, Hebrew, Hungarian, Icelandic, Indonesian,
    Italian, Japanese, Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian,
    SerboCroatian, Slovak, Slovenian, Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, Unknown
}

public static class Application
{
    public static SystemLanguage systemLanguage
    {
        get
        {
            var culture = CultureInfo.CurrentUICulture;
            while (culture.Parent.Name != "")
                culture = culture.Parent;
            SystemLanguage language;
            return Enum.TryParse(culture.EnglishName, out language) ? language : SystemLanguage.Unknown;
        }
    }
}

public static class Debug
{
    public static bool isDebugBuild = true;

    public static void Log(object message)
    {
        Console.WriteLine(message);
    }
}
