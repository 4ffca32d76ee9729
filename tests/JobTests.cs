using System.Collections;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;
using Xunit;

// One class: the stand-in's game time is shared, so these tests must not run in parallel.
public class JobTests
{
    static void Run(float seconds)
    {
        for (float t = 0f; t < seconds; t += 0.01f) MonoBehaviour.Frame(0.01f);
    }

    static T Add<T>() where T : Component, new() => new GameObject().AddComponent<T>();

    [Fact]
    public void HurtBossFlashesUntilStopped()
    {
        Boss boss = Add<Boss>();
        SpriteRenderer sprite = (boss.boss = new GameObject()).AddComponent<SpriteRenderer>();
        Color red = new Color(1f, 49f / 255f, 49f / 255f);
        IEnumerator flash = boss.hurt_Boss();
        boss.StartCoroutine(flash);
        Assert.Equal(red, sprite.color);
        Run(0.35f);
        Assert.Equal(new Color(1f, 1f, 1f), sprite.color);
        Run(0.3f);
        Assert.Equal(red, sprite.color);
        boss.StopCoroutine(flash);
        Run(0.3f);
        Assert.Equal(red, sprite.color);
    }

    [Fact]
    public void TestMovesThePlayerThenResets()
    {
        Boss boss = Add<Boss>();
        Transform player = (boss.player = new GameObject()).transform;
        boss.blessure = 2;
        boss.StartCoroutine(boss.test());
        Run(0.65f);
        Assert.Equal(new Vector3(), player.position);
        Run(0.1f);
        Assert.Equal(new Vector3(15.61f, 6.65f, 0f), player.position);
        Run(2f);
        Assert.Equal(new Vector3(1f, 1.148968f, 0f), player.localScale);
        Assert.Equal(0, boss.blessure);
    }

    [Fact]
    public void SetInvincibleBlinksForAboutOnePointEightSeconds()
    {
        movement_player player = Add<movement_player>();
        SpriteRenderer sprite = (player.sprite_player = new GameObject()).AddComponent<SpriteRenderer>();
        Color start = sprite.color;
        player.StartCoroutine(player.set_invincible());
        Assert.True(player.invincible);
        Assert.Equal(new Color(1f, 1f, 1f, 1f - 0.3f), sprite.color);
        Run(0.3f);
        Assert.Equal(start, sprite.color);
        Run(1.45f);
        Assert.True(player.invincible);
        Run(0.1f);
        Assert.False(player.invincible);
        Assert.Equal(start, sprite.color);
    }

    [Fact]
    public void OnChangeSliderSetsTheVolumeOfEachMode()
    {
        LogSoundManager sound = Add<LogSoundManager>();
        sound.Source = Add<AudioSource>();
        sound.Mixer = new AudioMixer();
        sound.OnChangeSlider(0.5f);
        Assert.Equal(0.5f, sound.Source.volume);
        sound.MixMode = LogSoundManager.AudioMixMode.LinearMixerVolume;
        sound.OnChangeSlider(0.25f);
        sound.Mixer.GetFloat("Volume", out float volume);
        Assert.Equal(-60f, volume);
        sound.MixMode = LogSoundManager.AudioMixMode.LogrithmicMixerVolume;
        sound.OnChangeSlider(0.1f);
        sound.Mixer.GetFloat("Volume", out volume);
        Assert.Equal(-20f, volume, 3);
    }

    [Fact]
    public void ChangeVolumeSetsTheMasterVolume()
    {
        SoundManager sound = Add<SoundManager>();
        sound.volume_slider = new Slider();
        foreach (float value in new[] { 0.3f, 0.8f })
        {
            sound.volume_slider.value = value;
            sound.Change_volume();
            Assert.Equal(value, AudioListener.volume);
        }
    }
}
