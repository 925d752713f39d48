/*
 * Checks the start: scene zero waits for a language file before the home menu opens, labels show
 * their key's entry or a not-found text, and a language button returns to scene zero, where the
 * first LocalizationManager stays the only one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// Starting the game and choosing a language.
public class StartTests : World
{
    [Fact]
    public void SceneZeroWaitsForALanguageFileThenHomeMenuLoads()
    {
        var startUp = new GameObject("LocalizationManager");
        var localization = startUp.AddComponent<LocalizationManager>();
        startUp.AddComponent<StartUpManager>();
        // Two frames pass with no file loaded, so the scene must still be index zero.
        Engine.Frame();
        Engine.Frame();
        Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);

        localization.LoadLocalizedText("localizedText_en.json");
        Engine.Frame();
        Assert.Equal("HomeMenu", SceneManager.GetActiveScene().name);
        // The start-up object must outlive the switch to HomeMenu.
        Assert.True(startUp != null);
    }

    [Fact]
    public void ALabelShowsItsKeyInTheChosenLanguageOrTheNotFoundText()
    {
        var localization = new GameObject("LocalizationManager").AddComponent<LocalizationManager>();

        Assert.Equal("Jogar", Shown(localization, "localizedText_pt.json", "play"));
        Assert.Equal("Spielen", Shown(localization, "localizedText_de.json", "play"));
        // The German file has no such key, so the fallback text shows.
        Assert.Equal("Localized text not found", Shown(localization, "localizedText_de.json", "no such key"));
    }

    [Fact]
    public void LoadlanguagesGoesBackToSceneZeroWhereASecondManagerGoes()
    {
        var first = new GameObject("LocalizationManager").AddComponent<LocalizationManager>();
        SceneManager.LoadScene("HomeMenu");
        Engine.Frame();

        new GameObject("LanguageButton").AddComponent<Language>().Loadlanguages();
        Engine.Frame();
        Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);

        var second = new GameObject("LocalizationManager").AddComponent<LocalizationManager>();
        // Unity's equality calls a destroyed component null, so the duplicate manager was
        // destroyed.
        Assert.True(second == null);
        Assert.Same(first, LocalizationManager.instance);
    }

    /// <summary>
    /// The file loads first; then a fresh label gets the key, and one frame lets LocalizedText fill
    /// its text.
    /// </summary>
    static string Shown(LocalizationManager localization, string fileName, string key)
    {
        localization.LoadLocalizedText(fileName);
        var label = Label("Label");
        label.gameObject.AddComponent<LocalizedText>().key = key;
        Engine.Frame();
        return label.text;
    }
}
