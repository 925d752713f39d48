/*
 * Start runs as a coroutine that checks the LocalizationManager ready flag once per frame. When
 * the flag is set, it loads the HomeMenu scene by name.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class StartUpManager : MonoBehaviour {


    IEnumerator Start()
    {

        while (!LocalizationManager.instance.GetIsReady())
        {

            yield return null;
        }

        SceneManager.LoadScene("HomeMenu");

        }

    
}
