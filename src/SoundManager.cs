/*
 * Sets global listener volume from a slider, affecting every audio source at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class SoundManager : MonoBehaviour
{
    public Slider volume_slider;
    public void Change_volume()
    {
        AudioListener.volume = volume_slider.value;
    }
}
