using UnityEngine;
using UnityEngine.Audio;

public class LogSoundManager : MonoBehaviour
{
    public enum AudioMixMode {
       /// <summary>
       /// Modes differ in whether volume goes to the AudioSource or the mixer, and on which scale.
       /// </summary>
       LinearAudioSourceVolume,
        LinearMixerVolume,
        LogrithmicMixerVolume
    }
    public void OnChangeSlider(float Value)
    {
    }
}
