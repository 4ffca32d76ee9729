/*
 * Supplies UI button callbacks: swap a button's color block, open the Settings scene, quit.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;


public class button : MonoBehaviour
{
     public Button start;
     public ColorBlock color;
    public void change()
    {
        // Replaces the whole ColorBlock, not single colors.
        start.colors = color;
    }
    public void load_settings()
    {
        // The scene must be listed in the build settings to load by name.
        SceneManager.LoadScene("Settings");
    }
    public void QuitGame()
    {
        Application.Quit();
    }
}
