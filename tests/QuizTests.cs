/*
 * Runs the three quizzes against one shared screen. The constructor builds progress and question
 * labels and three answer buttons, each with a child label that GetComponentInChildren reaches.
 * Each test binds these to its quiz script together with three questions whose right answers are
 * 1, 2 and 3. Play then answers 1, 1, 3 and checks score, lives and screen after each answer. It
 * also expects scene 20 one frame after the last answer.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The music, historical places and historical people quizzes: three questions whose right buttons
// are 1, 2 and 3, answered right, wrong, right.
public class QuizTests : World
{
    readonly Text progress, question;
    readonly Button[] buttons = new Button[3];

    public QuizTests()
    {
        SceneLabels();
        (progress, question) = (Label("Progress"), Label("Question"));
        for (int i = 0; i < 3; i++)
        {
            buttons[i] = new GameObject("Answer").AddComponent<Button>();
            Label("AnswerText").transform.SetParent(buttons[i].transform);
        }
    }

    [Fact]
    public void MusicQuizScoresTheQuestionOnScreen()
    {
        var music = new GameObject("Music").AddComponent<main>();
        (music.Progress, music.Question1, music.Answer1, music.Answer2, music.Answer3) = (progress, question, buttons[0], buttons[1], buttons[2]);
        music.quiz = Array.ConvertAll(new[] { 1, 2, 3 }, n => new main.Quiz { Question = "Q" + n, Answer1 = n + "a", Answer2 = n + "b", Answer3 = n + "c", CorrectAnswer = n });
        // Music expects 5 points for each right answer and 2 lives after the wrong one. Only
        // Play's assertions apply here, because its returned log is not checked.
        Play("Music", music.CheckAnswer, 5, 2);
    }

    [Fact]
    public void PlacesQuizScoresTheQuestionOnScreen()
    {
        var places = new GameObject("Places").AddComponent<Placescript>();
        (places.Progs, places.Ques1, places.Ans1, places.Ans2, places.Ans3) = (progress, question, buttons[0], buttons[1], buttons[2]);
        places.Pquiz = Array.ConvertAll(new[] { 1, 2, 3 }, n => new Placescript.PlaceQuiz { Ques = "Q" + n, Ans1 = n + "a", Ans2 = n + "b", Ans3 = n + "c", CorrectAns = n });
        Assert.Equal("correct Wrong correct", Play("Historical Places", places.CorrectAns, 5, 2));
    }

    [Fact]
    public void PeopleQuizLogsTheQuestionOnScreen()
    {
        var people = new GameObject("People").AddComponent<peoplescript>();
        (people.Progs2, people.Quest1, people.Answ1, people.Answ2, people.Answ3) = (progress, question, buttons[0], buttons[1], buttons[2]);
        people.quizzes = Array.ConvertAll(new[] { 1, 2, 3 }, n => new peoplescript.PeopleQuiz { Quest = "Q" + n, Answ1 = n + "a", Answ2 = n + "b", Answ3 = n + "c", CorrectAnsw = n });
        // The people quiz is expected to add no points and to keep all 3 lives after the wrong
        // answer, yet to log the same verdicts as the places quiz.
        Assert.Equal("correct Wrong correct", Play("Historical People", people.Correct, 0, 3));
    }

    // Answers right, wrong, right; gives what was logged.
    string Play(string name, Action<int> answer, int points, int livesAfterWrong)
    {
        // The first frame lets the quiz's Start run before the screen is read.
        Engine.Frame();
        Assert.Equal($"{name} 1 / 4|Q1|1a,1b,1c", Shown());
        string logs = Output(() => answer(1)).output;
        Assert.Equal((points, 3, $"{name} 2 / 4|Q2|2a,2b,2c"), (Scoremanager.score, Lives, Shown()));
        logs += Output(() => answer(1)).output;
        Assert.Equal((points, livesAfterWrong, $"{name} 3 / 4|Q3|3a,3b,3c"), (Scoremanager.score, Lives, Shown()));
        logs += Output(() => answer(3)).output;
        // Worked with 5 points: the right answer gives 5, the wrong one keeps 5 and drops lives
        // from 3 to 2, and the last right answer gives 10.
        Assert.Equal((2 * points, livesAfterWrong), (Scoremanager.score, Lives));
        Engine.Frame();
        Assert.Equal(20, SceneIndex);
        // Log lines from the three answers are joined with single spaces, so the places quiz must
        // read "correct Wrong correct".
        return string.Join(" ", logs.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }

    string Shown() =>
        progress.text + "|" + question.text + "|" + string.Join(",", buttons.Select(button => button.GetComponentInChildren<Text>().text));
}
