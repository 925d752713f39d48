using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a cleared world with the game's static state back at its start, and does
/// the engine's part itself.
/// </summary>
public abstract class World
{
    protected World()
    {
        Engine.Clear();
        Scoremanager.score = 0;
        GMScript.CurrentWord = null;
        GMScript.letternumbering = 0;
        for (int i = 0; i < GMScript.selectedLetter.Count; i++)
        {
            GMScript.selectedLetter[i] = GMScript.selectedLetter5[i] = "";
        }
        endgame.picInPlace = 0;
    }

    protected static Text Label(string name, string text = "")
    {
        var label = new GameObject(name).AddComponent<Text>();
        label.text = text;
        return label;
    }

    protected static string Output(Action action)
    {
        var output = new StringWriter();
        var (standard, error) = (Console.Out, Console.Error);
        Console.SetOut(output);
        Console.SetError(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(standard);
            Console.SetError(error);
        }
        return output.ToString();
    }
}
