/*
 * Maps a 0–1 slider value to volume, either on an AudioSource or on an AudioMixer parameter named
 * "Volume".
 */
using UnityEngine;
using UnityEngine.Audio;

public class LogSoundManager : MonoBehaviour
{
    public enum AudioMixMode {
        LinearAudioSourceVolume,
        LinearMixerVolume,
        LogrithmicMixerVolume
    }
    public AudioMixMode MixMode;
    public AudioSource Source;
    public AudioMixer Mixer;
    public void OnChangeSlider(float Value)
    {
        if (MixMode == AudioMixMode.LinearAudioSourceVolume)
            Source.volume = Value;
        else
            Mixer.SetFloat("Volume", MixMode == AudioMixMode.LinearMixerVolume ? Value * 80f - 80f : Mathf.Log10(Value) * 20f);
    }
}
