using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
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

    protected static int SceneIndex => SceneManager.GetActiveScene().buildIndex;

    protected static int Lives => lifemanger.Instance.lives;

    protected static Text Label(string name, string text = "")
    {
        var label = new GameObject(name).AddComponent<Text>();
        label.text = text;
        return label;
    }

    protected static InputField Typed(string text)
    {
        var field = new GameObject("InputField").AddComponent<InputField>();
        field.text = text;
        return field;
    }

    protected static GameObject At(float x, float y)
    {
        var gameObject = new GameObject("At");
        gameObject.transform.position = new Vector3(x, y);
        return gameObject;
    }

    /// <summary>
    /// The lives and score labels that most scenes hold, and the managers with the first scene;
    /// runs their first frame and gives the lives label.
    /// </summary>
    protected static Text SceneLabels(string lives = "3")
    {
        if (lifemanger.Instance == null)
        {
            var manager = Label("LifeManager", lives);
            manager.gameObject.AddComponent<lifemanger>().LifeUi = manager;
            var scoreLabel = Label("Score");
            scoreLabel.gameObject.AddComponent<Scoremanager>();
            scoreLabel.gameObject.AddComponent<score>();
        }
        var livesLabel = Label("Lives");
        livesLabel.gameObject.AddComponent<LifeUIscript>();
        Label("LostLife").gameObject.AddComponent<lostlivetext>();
        Engine.Frame();
        return livesLabel;
    }

    /// <summary>
    /// Presses a handler of a new script, runs the frame and gives the scene it ends on.
    /// </summary>
    protected static int Loads<T>(Action<T> press) where T : MonoBehaviour, new()
    {
        press(new GameObject(typeof(T).Name).AddComponent<T>());
        Engine.Frame();
        return SceneIndex;
    }

    protected static (string output, string error) Output(Action action)
    {
        var (output, error) = (new StringWriter(), new StringWriter());
        var (standardOutput, standardError) = (Console.Out, Console.Error);
        Console.SetOut(output);
        Console.SetError(error);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(standardOutput);
            Console.SetError(standardError);
        }
        return (output.ToString(), error.ToString());
    }
}
