/*
 * Checks the riddle game's handlers. Loads is compared against the scene index each handler is
 * expected to load. Lives and Scoremanager.score show what the handler changed. Riddle runs one
 * wrong answer and then every accepted spelling through a typed field. Spelling lays out clickable
 * letters that Spell presses in turn, one frame per letter.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Screens, starting over, the team name, the riddles and the easy choice, spelling.
public class RiddleTests : World
{
    [Fact]
    public void MenuHandlersLoadTheirScenes()
    {
        // Each handler is paired with its expected build index. Several share one: 3, 4, 14 and 18
        // each appear twice.
        Assert.Equal(1, Loads<Homemenuscript>(s => s.GoToMainMenu()));
        Assert.Equal(2, Loads<Instructionscript>(s => s.Instructions()));
        Assert.Equal(3, Loads<howmanyplayersscript>(s => s.Gotopickplayers()));
        Assert.Equal(5, Loads<pickdifficultyscene>(s => s.GotoDifficultylevel()));
        Assert.Equal(3, Loads<BackTeamname>(s => s.Goback()));
        Assert.Equal(4, Loads<gototeamneamescript>(s => s.Gotoenterteamname()));
        Assert.Equal(6, Loads<easygamescript>(s => s.GoToEasyGame()));
        Assert.Equal(4, Loads<backenternamescript>(s => s.GoBackToEnterName()));
        Assert.Equal(8, Loads<StartRiddleone>(s => s.StartRiddleGame()));
        Assert.Equal(14, Loads<Continueriddleme>(s => s.ContinueRiddleGameEasy()));
        Assert.Equal(18, Loads<GoFranceinto>(s => s.OpenNextscene()));
        Assert.Equal(14, Loads<closePopUp>(s => s.ClosePopUp()));
        Assert.Equal(18, Loads<LoadQuizme>(s => s.StartQuizme()));
        Assert.Equal(19, Loads<StartGame>(s => s.StartMusicEasy()));
        Assert.Equal(20, Loads<correct2>(s => s.SecondqizCorrect()));
        Assert.Equal(21, Loads<HistoticalPlaces>(s => s.LoadHistotoricalPlaces()));
        Assert.Equal(22, Loads<Historicalpeople>(s => s.LoadGamePeople()));
        Assert.Equal(23, Loads<openlevel3>(s => s.StarteLevel3()));
        Assert.Equal(26, Loads<endgame1>(s => s.EndOfGame()));
    }

    [Fact]
    public void StartingOverResetsLivesAndScoreAsEachHandlerSays()
    {
        // Each round costs a life and adds 5 points before a handler starts over.
        SceneLabels();
        LoseALifeAndScore();
        // First round: (3, 0) becomes (2, 5), and the intro handler is expected to restore (3, 0).
        Assert.Equal(7, Loads<Riddle1introscript>(s => s.LoadRiddle1intro()));
        Assert.Equal((3, 0), (Lives, Scoremanager.score));

        LoseALifeAndScore();
        // Second round: (2, 5) becomes (3, 5), so trying again restores lives but keeps the score.
        Assert.Equal(7, Loads<riddletryagain>(s => s.TryAgainRiddles()));
        Assert.Equal((3, 5), (Lives, Scoremanager.score));

        LoseALifeAndScore();
        // Third round: (2, 10) becomes (3, 0), together with a load of scene 0.
        Assert.Equal(0, Loads<playagain>(s => s.STARTagain()));
        Assert.Equal((3, 0), (Lives, Scoremanager.score));
    }

    [Fact]
    public void TheTeamNameIsShownInTheWelcome()
    {
        var team = new GameObject("TeamName").AddComponent<enterteamname>();
        team.inputField = Label("Typed", "Owls").gameObject;
        team.textDisplay = Label("Welcome").gameObject;
        team.StoreName();
        // The expected text has two spaces on each side of the name.
        Assert.Equal("Welcome  Owls  To The World Escape Room", team.textDisplay.GetComponent<Text>().text);
    }

    [Fact]
    public void Riddle1TakesStampInFourSpellings() =>
        Riddle<FirstRiddleAnswer>((r, f) => r.iField = f, r => r.Answer(), 15, 0, "STAMP", "stamp", "Stamp", "carimbo", "briefmarke");

    [Fact]
    public void Riddle2TakesTheSkyInThreeLanguages()
    {
        // The refused answer "Sky" differs from the accepted "sky" only in its capital letter.
        Riddle<secondriddleanswer>((r, f) => r.inField = f, r => r.secondAnswer(), 16, 5, "Sky", "the sky", "sky", "The Sky", "céu", "Himmel");
        // Secondriddleans sends "the sky" to scene 15 but "sky" to scene 16.
        Assert.Equal(15, Loads<Secondriddleans>(r => { r.Field = Typed("the sky"); r.RiddleAnswer(); }));
        Assert.Equal(16, Loads<Secondriddleans>(r => { r.Field = Typed("sky"); r.RiddleAnswer(); }));
    }

    [Fact]
    public void CountryRiddleTakesItaly() =>
        Riddle<answerbutton>((r, f) => r.inputField = f, r => r.CorrectAnswer(), 10, 5, "Rome", "Italy", "italy");

    [Fact]
    public void MonumentRiddleTakesTajMahal() =>
        Riddle<CheckAnswer>((r, f) => r.TField = f, r => r.Game3Answer(), 24, 5, "TajMahal", "Taj Mahal", "taj mahal");

    [Fact]
    public void EasyChoiceScoresOrCostsALife()
    {
        SceneLabels();
        // The wrong easy choice is expected to cost a life and score nothing. The right one loads
        // 19, adds 5 and leaves lives at 2.
        Assert.Equal(0, Loads<EasyIncorrect>(s => s.CorrectAnswer()));
        Assert.Equal((2, 0), (Lives, Scoremanager.score));
        Assert.Equal(19, Loads<EasyCorrecr>(s => s.AnswerisCorrect()));
        Assert.Equal((2, 5), (Lives, Scoremanager.score));
    }

    [Fact]
    public void ClickedLettersSpellGermanyAndTheKeyAcceptsIt()
    {
        var game = Spelling();
        Spell("GERMANY");
        Assert.Equal("GERMANY", game.spelledword.GetComponent<Text>().text);

        // The key counts for this one frame only, because Input clears pressed keys at the end of
        // each frame.
        Input.PressKey(KeyCode.Return);
        Engine.Frame();
        var slots = new[] { game.letterG, game.letterE, game.letterR, game.letterM, game.letterA, game.letterN, game.letterY };
        Assert.Equal("GERMANY", string.Concat(Array.ConvertAll(slots, slot => slot.GetComponent<Text>().text)));
        // Expected result: scene 25, 5 points, and lives still at 3.
        Assert.Equal((25, 5, 3), (SceneIndex, Scoremanager.score, Lives));
    }

    [Fact]
    public void AWrongSevenLetterWordCostsOneLifePerKeyPress()
    {
        Spelling();
        // The same seven letters in reverse order spell a wrong word.
        Spell("YNAMREG");
        Input.PressKey(KeyCode.Return);
        Engine.Frame();
        Assert.Equal(2, Lives);
        // A second frame without the key changes nothing, so a life goes per key press, not per
        // frame.
        Engine.Frame();
        Assert.Equal((2, 0), (Lives, SceneIndex));
    }

    static void LoseALifeAndScore()
    {
        lifemanger.Instance.decrementLife();
        Scoremanager.Instance.UpdateScpre();
    }

    // A wrong answer costs a life and keeps the scene; each right one loads the scene and scores.
    static void Riddle<T>(Action<T, InputField> bind, Action<T> answer, int scene, int points, string wrong, params string[] rights)
        where T : MonoBehaviour, new()
    {
        SceneLabels();
        // bind fills the typed field before answer runs. The wrong answer is expected to leave 2
        // lives, with "2" and the lost-life message on screen.
        Assert.Equal(0, Loads<T>(r => { bind(r, Typed(wrong)); answer(r); }));
        Assert.Equal((2, "2", "You lost a life!"), (Lives, lifemanger.Instance.LifeUi.text, lifemanger.Instance.LostLifeText.text));
        foreach (var right in rights)
        {
            // Score is read before each accepted spelling, so the points are checked per answer
            // rather than as a total.
            int before = Scoremanager.score;
            Assert.Equal(scene, Loads<T>(r => { bind(r, Typed(right)); answer(r); }));
            Assert.Equal(before + points, Scoremanager.score);
        }
    }

    // The letters G, E, R, M, A, N, Y stand two world units apart, each with a box collider.
    static GMScript Spelling()
    {
        SceneLabels();
        new GameObject("Camera").AddComponent<Camera>();
        var game = new GameObject("GM").AddComponent<GMScript>();
        // Return is the key the game waits for to accept the spelled word.
        game.letter = KeyCode.Return;
        game.spelledword = Label("Word").transform;
        (game.letterG, game.letterE, game.letterR, game.letterM, game.letterA, game.letterN, game.letterY) =
            (Label("G").transform, Label("E").transform, Label("R").transform, Label("M").transform, Label("A").transform, Label("N").transform, Label("Y").transform);
        for (int i = 0; i < 7; i++)
        {
            // Letter i stands at world (2i, 0), so G is at 0 and Y at 12. The 1-by-1 boxes leave
            // gaps between letters, so each click reaches only one letter.
            var letter = At(2 * i, 0);
            letter.AddComponent<Text>().text = "GERMANY"[i].ToString();
            letter.AddComponent<controls>();
            letter.AddComponent<BoxCollider2D>();
        }
        return game;
    }

    static void Spell(string word)
    {
        foreach (char letter in word)
        {
            // Screen x is 200 times the letter's index. The origin camera divides that by 100, so
            // M, at index 3, is clicked at screen 600 and world 6.
            Input.mousePosition = new Vector3(200 * "GERMANY".IndexOf(letter), 0);
            Input.PressMouseButton(0);
            Engine.Frame();
        }
    }
}
