/*
 * On start, loads the story scene asynchronously, copying its progress to the slider each frame
 * until loading finishes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LoadManager : MonoBehaviour
{
    public GameObject loadScreen;
    public Slider slider;

    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine("LoadScence");
    }

    IEnumerator LoadScence()
    {
        AsyncOperation operation = SceneManager.LoadSceneAsync("Story-Unifinished");

        while (operation.isDone == false)
        {
            slider.value = operation.progress;
            // Unity holds progress at 0.9 until activation is allowed, so 0.9 marks a scene ready
            // to switch in.
            if (slider.value >= 0.9f)
            {
                operation.allowSceneActivation = true;
            }
            yield return null;
        }
    }
}
