using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;


public class button : MonoBehaviour
{
     public UnityEngine.UI.Button start;
     public ColorBlock color;
    public void change()
    {
    }
    public void load_settings()
    {
    }
    public void QuitGame()
    {
    }
}
