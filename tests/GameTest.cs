using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.UI;
using Xunit;

// The scripts keep static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test as a fresh run of the game: the scripts' static values as at start-up, and what
/// the game prints caught.
/// </summary>
public abstract class GameTest
{
    /// <summary>
    /// The scripts' static fields with their values before any test has run.
    /// </summary>
    static readonly Dictionary<FieldInfo, object> StartValues = typeof(mainmenu).Assembly.GetTypes()
        .Where(type => type.Namespace == null)
        .SelectMany(type => type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        .Where(field => !field.IsLiteral)
        .ToDictionary(field => field, field => field.GetValue(null));

    readonly StringWriter output = new StringWriter();

    protected GameTest()
    {
        foreach (KeyValuePair<FieldInfo, object> start in StartValues)
            start.Key.SetValue(null, start.Value);
        Console.SetOut(output);
    }

    /// <summary>
    /// Runs each line through the host and returns what the game printed meanwhile.
    /// </summary>
    protected string Run(params string[] lines)
    {
        output.GetStringBuilder().Clear();
        foreach (string line in lines)
            Host.Run(line);
        return output.ToString();
    }

    protected static bool Active(string name)
    {
        return Host.Find(name).activeSelf;
    }

    protected static Image Image(string name)
    {
        return Host.Find(name).GetComponent<Image>();
    }

    protected static string Sprite(string name)
    {
        return Image(name).overrideSprite?.name;
    }
}
