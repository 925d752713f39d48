// The start: does the engine's part for scene 0, presses the language button with the file named
// on the command line, runs frames until HomeMenu loads, then shows one of its localized labels.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

string fileName = args.Length > 0 ? args[0] : "localizedText_en.json";

var startUp = new GameObject("LocalizationManager");
var localization = startUp.AddComponent<LocalizationManager>();
startUp.AddComponent<StartUpManager>();
Engine.Frame();

localization.LoadLocalizedText(fileName);
while (SceneManager.GetActiveScene().name != "HomeMenu")
{
    Engine.Frame();
}

var label = new GameObject("PlayButtonLabel");
label.AddComponent<Text>();
label.AddComponent<LocalizedText>().key = "play";
Engine.Frame();

Console.WriteLine("Scene: " + SceneManager.GetActiveScene().name);
Console.WriteLine("Play button: " + label.GetComponent<Text>().text);
