/*
 * Loading-scene hooks: two methods each show one message object, and the third loads the scene
 * named by Variables.menuSceneString.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// In the loading scene, tagged "LoadingController".
public class LoadingController : MonoBehaviour
{
    public GameObject errorWhileDownloadingText;
    public GameObject netText;

    public void TurnOnErrorWhileDownloadingText()
    {
        errorWhileDownloadingText.SetActive(true);
    }

    public void TurnOnNetText()
    {
        netText.SetActive(true);
    }

    public void LoadBackToMenu()
    {
        SceneManager.LoadScene(Variables.menuSceneString);
    }
}
