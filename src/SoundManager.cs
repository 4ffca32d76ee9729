using UnityEngine;
using UnityEngine.UI;

public class SoundManager : MonoBehaviour
{
    public void Change_volume()
    {
    }
}
