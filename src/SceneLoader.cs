/*
 * Exposes a quit action for UI events; Application.Quit does nothing in the editor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneLoader : MonoBehaviour
{
    public void QuitGame()
    {
        Application.Quit();
    }
}
