using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Loads the chosen language's file from StreamingAssets and gives each key's text; kept across scenes.
/// </summary>
public class LocalizationManager : MonoBehaviour {

    public static LocalizationManager instance;

    private Dictionary<string, string> localizedText;
    private bool isReady = false;
    private string missingTextString = "Localized text not found";

    void Awake ()
    {
        // Only the first manager stays; a second one in a reloaded scene 0 goes.
        if (instance == null)
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }

    public void LoadLocalizedText (string fileName)
    {
        localizedText = new Dictionary<string, string>();
        string dataAsJson = File.ReadAllText(Path.Combine(Application.streamingAssetsPath, fileName));
        LocalizationData loadedData = JsonUtility.FromJson<LocalizationData>(dataAsJson);

        foreach (LocalizationItem item in loadedData.items)
        {
            localizedText.Add(item.key, item.value);
        }

        isReady = true;
    }

    public string GetLocalizedValue (string key)
    {
        string result = missingTextString;
        if (localizedText.ContainsKey(key))
        {
            result = localizedText[key];
        }

        return result;
    }

    public bool GetIsReady ()
    {
        return isReady;
    }
}
