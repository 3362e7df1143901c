/*
 * Seeds the saved unlocked-level count, stretches the background horizontally, then after three
 * seconds loads the main menu scene.
 */
using UnityEngine;

using System.Collections;
[System.Serializable]
public class LoadingScene : MonoBehaviour
{
    public GameObject Background;
    IEnumerator Start()
    {
        // First run starts with one unlocked level; an existing count is kept.
        if (!PlayerPrefs.HasKey("LevelsUnlocked"))
            PlayerPrefs.SetInt("LevelsUnlocked", 1);
        else if (PlayerPrefs.HasKey("LevelsUnlocked"))
            PlayerPrefs.SetInt("LevelsUnlocked", PlayerPrefs.GetInt("LevelsUnlocked"));
        Vector3 scale = Background.transform.localScale;
        scale.x = 43;
        Background.transform.localScale = scale;
        yield return new WaitForSeconds(3);
        Application.LoadLevel("MainMenu");
    }
    void Main()
    {
    }
}
