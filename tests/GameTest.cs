using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty save folder and fresh statics, then loads the game's scene.
public abstract class GameTest
{
    protected readonly StringWriter log = new StringWriter();

    protected GameTest()
    {
        var game = typeof(GameLaunch).Assembly;
        // Fields of open generic types cannot be set, so those types are skipped.
        foreach (var type in game.GetTypes().Where(t => !t.ContainsGenericParameters))
        {
            // DeclaredOnly returns only a type's own fields, so base types are walked too, up to
            // the first one outside the game's assembly.
            for (var t = type; t.Assembly == game; t = t.BaseType)
            {
                // a static initializer runs only once: a new value where one can be made, no scene object
                foreach (var field in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Where(f => !f.IsLiteral && !f.IsInitOnly))
                {
                    // A Dictionary field becomes a new empty one; a string field becomes null,
                    // since string has no parameterless constructor.
                    var fresh = field.FieldType.IsValueType || (!typeof(UnityEngine.Object).IsAssignableFrom(field.FieldType) && field.FieldType.GetConstructor(Type.EmptyTypes) != null);
                    field.SetValue(null, fresh ? Activator.CreateInstance(field.FieldType) : null);
                }
            }
        }
        if (Directory.Exists(Application.persistentDataPath))
        {
            Directory.Delete(Application.persistentDataPath, true);
        }
        // Debug.Log output reaches Console here, so tests can check ad and analytics lines in the
        // log.
        Console.SetOut(log);
    }

    protected static MainOrder Main => RunLightCtro.mainOrder;
    protected static OrderPage Page => UIManager.Instance.GetBase<OrderPage>();
    /// <summary>
    /// This reads the text even while the tip is hidden, so it holds the last tip shown.
    /// </summary>
    protected static string Tip => TipScript.mThis.tipTF.text;

    protected static void Start()
    {
        Scene.Load();
        // The first frames run the scene's start-up before a test looks at it.
        Play(0.1f);
    }

    protected static void Play(float seconds)
    {
        for (float time = 0; time < seconds; time += 0.05f)
        {
            MonoBehaviour.PlayFrame(0.05f);
        }
    }

    protected static void Click(Button button)
    {
        button.onClick.Invoke();
        Play(0.1f);
    }

    // the farm's harvest, then its refresh of the order widget
    protected static void Harvest(params string[] vegIds)
    {
        foreach (var vegId in vegIds)
        {
            CSingleton<RunLightCtro>.Instance.AddVeg(vegId);
        }
        EventSystem.Send(NotificationID.OrderTypeSelect);
    }
}
