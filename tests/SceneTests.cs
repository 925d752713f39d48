/*
 * Checks the scripts that span scenes, one behaviour per test. Each test builds objects through
 * World's helpers and drives them by calling handlers or by running Engine.Frame with chosen frame
 * lengths. It then checks labels, lives, score and the loaded scene. TimerLabel adds a countdown
 * label carrying a GameTimer, whose text the tests read after each frame.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// Lives, score, the countdown, pause, dragging pictures, the dialog, printing, quitting and an
// object kept across scenes.
public class SceneTests : World
{
    [Fact]
    public void LivesCarryAcrossScenesAndTheLastOneLoadsGameOver()
    {
        var livesLabel = SceneLabels("2");
        Assert.Equal("2", livesLabel.text);
        Assert.Equal(0, Loads<EasyIncorrect>(s => s.CorrectAnswer()));
        // The life label is expected to follow the lost life from "2" to "1".
        Assert.Equal("1", livesLabel.text);

        SceneManager.LoadScene(6);
        Engine.Frame();
        // Labels are rebuilt after the load, yet the life count carries over. The next wrong
        // choice is expected to reach 0 lives and load scene 13.
        livesLabel = SceneLabels();
        Assert.Equal("1", livesLabel.text);
        Assert.Equal(13, Loads<EasyIncorrect>(s => s.CorrectAnswer()));
        Assert.Equal(("0", 0), (livesLabel.text, Lives));
    }

    [Fact]
    public void ScoreStartsAtZeroAddsFiveAndCarriesAcrossScenes()
    {
        SceneLabels();
        var scoreLabel = Scoremanager.Instance.ScoreText;
        Assert.Equal("Score:0", scoreLabel.text);
        Assert.Equal(19, Loads<EasyCorrecr>(s => s.AnswerisCorrect()));
        Assert.Equal("Score:5", scoreLabel.text);

        var nextLabel = Label("Score");
        nextLabel.gameObject.AddComponent<Scoringscript>();
        // The new label's script runs its Start in this frame. The score is expected to be 10 by
        // then, with the label showing it.
        Engine.Frame();
        Assert.Equal(("Score:10", 10), (nextLabel.text, Scoremanager.score));
    }

    [Fact]
    public void CountdownShowsSecondsLeftAndAtZeroLoadsElevenAndStartsAgain()
    {
        new GameObject("Timer").AddComponent<timerintro>();
        var label = TimerLabel();
        Engine.Frame(1.25f);
        // 180 minus 1.25 seconds leaves 178.75, which is expected to show as 179.
        Assert.Equal("179", label.text);

        SceneManager.LoadScene(6);
        Engine.Frame(0.75f);
        // The count survives the load of scene 6 while the label does not. After 1.25 + 0.75 + 1 =
        // 3 seconds the text is expected to read 177.
        label = TimerLabel();
        Engine.Frame(1f);
        Assert.Equal("177", label.text);
        // The remaining 177 seconds reach 0 and are expected to load scene 11.
        Engine.Frame(177f);
        Assert.Equal(("0", 11), (label.text, SceneIndex));

        // After reaching 0 the countdown starts again, so one second later it reads 179.
        label = TimerLabel();
        Engine.Frame(1f);
        Assert.Equal("179", label.text);
    }

    [Fact]
    public void PausedCountdownStandsStillUntilResume()
    {
        new GameObject("Timer").AddComponent<timerintro>();
        var label = TimerLabel();
        var options = new GameObject("Options").AddComponent<optionbutotn>();
        Engine.Frame(1f);
        // Five seconds pass while paused and are expected to leave 179. One more second after
        // Resume gives 178.
        options.Pause();
        Engine.Frame(5f);
        Assert.Equal("179", label.text);
        options.Resume();
        Engine.Frame(1f);
        Assert.Equal("178", label.text);
    }

    [Fact]
    public void PicturesSnapOntoTheirTargetWithinFiftyElseGoBack()
    {
        var pictures = new GameObject("Pictures").AddComponent<Clickanddrag>();
        (pictures.pisa, pictures.mahal, pictures.ben) = (At(0, 0), At(0, 100), At(0, 200));
        (pictures.blackPisa, pictures.blackMahal, pictures.blackBen) = (At(400, 0), At(400, 100), At(400, 200));
        Engine.Frame();

        // A drop snaps when the picture is within 50 of its target, else it goes back. (449, 0) is
        // 49 from (400, 0), so Pisa snaps.
        Input.mousePosition = new Vector3(449, 0);
        pictures.DragPisa();
        Assert.Equal(new Vector3(449, 0), pictures.pisa.transform.position);
        pictures.DropPisa();
        Assert.Equal(new Vector3(400, 0), pictures.pisa.transform.position);

        // (450, 100) is exactly 50 from (400, 100), so the Taj Mahal goes back to (0, 100).
        Input.mousePosition = new Vector3(450, 100);
        pictures.Dragmahal();
        pictures.Dropmahal();
        Assert.Equal(new Vector3(0, 100), pictures.mahal.transform.position);

        // (420, 230) is √(20² + 30²) ≈ 36 from (400, 200), so Big Ben snaps.
        Input.mousePosition = new Vector3(420, 230);
        pictures.DragBen();
        pictures.DropBen();
        Assert.Equal(new Vector3(400, 200), pictures.ben.transform.position);
    }

    [Fact]
    public void DialogTypesLetterByLetterAndShowsContinueWhenWhole()
    {
        var display = new GameObject("Display").AddComponent<TextMeshProUGUI>();
        var dialog = new GameObject("Dialog").AddComponent<dialog>();
        (dialog.textDisplay, dialog.sentences, dialog.typyingSpeed) = (display, new[] { "Hi", "Go" }, 0.1f);
        dialog.continuebutton = new GameObject("Continue");
        dialog.continuebutton.SetActive(false);

        // At 0.05 seconds a frame, each 0.1-second typing wait spans two frames, so letters appear
        // every other frame.
        Engine.Frame(0.05f);
        Engine.Frame(0.05f);
        Assert.Equal("H", display.text);
        Engine.Frame(0.05f);
        Assert.Equal("Hi", display.text);
        Assert.False(dialog.continuebutton.activeSelf);
        Engine.Frame(0.05f);
        Assert.True(dialog.continuebutton.activeSelf);

        dialog.NextSentence();
        Engine.Frame(0.1f);
        Assert.Equal(("Go", false), (display.text, dialog.continuebutton.activeSelf));
        Engine.Frame(0.1f);
        Assert.True(dialog.continuebutton.activeSelf);

        // Going past the last sentence is expected to keep "Go" shown and the continue button
        // hidden.
        dialog.NextSentence();
        Assert.Equal(("Go", false), (display.text, dialog.continuebutton.activeSelf));
    }

    [Fact]
    public void PrintButtonPrintsTheHeaderAndTheTypedText()
    {
        var button = new GameObject("PrintButton").AddComponent<Button>();
        var printer = new GameObject("Printer");
        // The printer stays inactive while its fields are set, so its Awake and OnEnable see the
        // button and text already in place.
        printer.SetActive(false);
        var print = printer.AddComponent<priny>();
        (print.printButton, print.textinput, print.headerDirector) = (button, Typed("Clues found: 3"), "Team Owls");
        printer.SetActive(true);

        var nl = Environment.NewLine;
        // Clicking is expected to print the header line first and the typed text second.
        Assert.Equal("Team Owls" + nl + "Clues found: 3" + nl, Output(button.onClick.Invoke).output);
    }

    [Fact]
    public void QuitLogsAnErrorAndAsksThePlayerToQuit()
    {
        // The message is expected on the error stream.
        Assert.Equal("Exit Game", Output(new GameObject("Quit").AddComponent<QuitGame>().ExitThisGame).error.Trim());
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void AKeptObjectAndItsChildSurviveASceneLoadWhileOthersGo()
    {
        var kept = new GameObject("Kept");
        kept.AddComponent<laodonnextscene>();
        var child = new GameObject("Child");
        child.transform.SetParent(kept.transform);
        var other = new GameObject("Other");

        SceneManager.LoadScene(5);
        Engine.Frame();
        // Kept is marked by its script, and the child survives because its root is kept. Other is
        // destroyed, so it compares equal to null.
        Assert.True(kept != null && child != null);
        Assert.True(other == null);
    }

    static Text TimerLabel()
    {
        var label = Label("Countdown");
        label.gameObject.AddComponent<GameTimer>();
        return label;
    }
}
