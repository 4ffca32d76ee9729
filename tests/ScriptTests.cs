/*
 * Tests the game's behaviours on the stub engine: each test builds components on bare game
 * objects, fills the fields a method reads, calls it or starts its coroutine, and checks colours,
 * positions, volumes, scene names or animator floats. The stub clock and coroutine table are
 * static, so waits elapse only as Run is called, and routines and quit handlers from earlier tests
 * stay in place.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class ScriptTests
{
    /// <summary>
    /// t is summed in float, so rounding can add one step beyond seconds divided by 0.01.
    /// </summary>
    static void Run(float seconds)
    {
        for (float t = 0f; t < seconds; t += 0.01f) MonoBehaviour.Frame(0.01f);
    }

    /// <summary>
    /// Each component gets a new game object of its own; only the component is returned.
    /// </summary>
    static T Add<T>() where T : Component, new() => new GameObject().AddComponent<T>();

    [Fact]
    public void HurtBossFlashesUntilStopped()
    {
        Boss boss = Add<Boss>();
        SpriteRenderer sprite = (boss.boss = new GameObject()).AddComponent<SpriteRenderer>();
        Color red = new Color(1f, 49f / 255f, 49f / 255f);
        IEnumerator flash = boss.hurt_Boss();
        boss.StartCoroutine(flash);
        // StartCoroutine runs the routine up to its first yield at once, so the first colour is
        // set before any Run.
        Assert.Equal(red, sprite.color);
        Run(0.35f);
        Assert.Equal(new Color(1f, 1f, 1f), sprite.color);
        Run(0.3f);
        // Stopping removes the enumerator from the table, so the colour it last set, expected red,
        // stays through the later Run.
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
        // The move is expected between 0.65 s and 0.75 s.
        Run(0.65f);
        Assert.Equal(new Vector3(), player.position);
        Run(0.1f);
        Assert.Equal(new Vector3(15.61f, 6.65f, 0f), player.position);
        Run(2f);
        Assert.Equal(new Vector3(1f, 1.148968f, 0f), player.localScale);
        // blessure starts at 2 and is expected back at 0 when the routine ends.
        Assert.Equal(0, boss.blessure);
    }

    [Fact]
    public void SetInvincibleBlinksForAboutOnePointEightSeconds()
    {
        movement_player player = Add<movement_player>();
        SpriteRenderer sprite = (player.sprite_player = new GameObject()).AddComponent<SpriteRenderer>();
        player.StartCoroutine(player.set_invincible());
        Assert.True(player.invincible);
        Assert.Equal(1f - 0.3f, sprite.color.a);
        Run(0.3f);
        Assert.Equal(new Color(1f, 1f, 1f), sprite.color);
        // After 0.3 + 1.45 = 1.75 s the player is still invincible, and after 1.85 s not, hence
        // the test name's "about 1.8 s".
        Run(1.45f);
        Assert.True(player.invincible);
        Run(0.1f);
        Assert.False(player.invincible);
        Assert.Equal(new Color(1f, 1f, 1f), sprite.color);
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
        // GetFloat in the stub throws on a name never set, so this also checks that "Volume" was
        // written.
        Assert.Equal(-60f, sound.Mixer.GetFloat("Volume"));
        sound.MixMode = LogSoundManager.AudioMixMode.LogrithmicMixerVolume;
        sound.OnChangeSlider(0.1f);
        // −20 matches 20 × log10(0.1); precision 3 tolerates float rounding.
        Assert.Equal(-20f, sound.Mixer.GetFloat("Volume"), 3);
    }

    [Fact]
    public void ChangeVolumeSetsTheMasterVolume()
    {
        SoundManager sound = Add<SoundManager>();
        sound.volume_slider = new Slider { value = 0.3f };
        sound.Change_volume();
        Assert.Equal(0.3f, AudioListener.volume);
    }

    [Fact]
    public void BothQuitHandlersRaiseQuitting()
    {
        int quits = 0;
        // quitting is static, so this handler stays subscribed after the test; 2 means each
        // QuitGame raised it exactly once.
        Application.quitting += () => quits++;
        Add<SceneLoader>().QuitGame();
        Add<button>().QuitGame();
        Assert.Equal(2, quits);
    }

    [Fact]
    public void ChangeSetsTheStartColours()
    {
        button menu = Add<button>();
        menu.start = Add<Button>();
        // Writing a field of the struct in place compiles only because color is a field; through a
        // property it would not.
        menu.color.normalColor = new Color(1f, 0f, 0f);
        menu.change();
        // ColorBlock is a struct, so the assignment copies it and Equal compares field values.
        Assert.Equal(menu.color, menu.start.colors);
    }

    [Fact]
    public void LoadSettingsLoadsTheSettingsScene()
    {
        Add<button>().load_settings();
        // The active scene is static, so this reads the name recorded by the last LoadScene in the
        // process.
        Assert.Equal("Settings", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void HitRootCutsTheBramblesResetRegrows()
    {
        door door = Add<door>();
        door.ronces = new GameObject();
        door.hit_root();
        Assert.False(door.ronces.activeSelf);
        door.reset();
        Assert.True(door.ronces.activeSelf);
    }

    [Fact]
    public void AnimationSetsTheAnimatorFloats()
    {
        Movement movement = Add<Movement>();
        Animator animator = movement.animator = Add<Animator>();
        movement.move_direction = new Vector2 { x = 1f, y = -1f };
        movement.move_speed = 3f;
        // GetFloat would throw for any of the three names Animation never set.
        movement.Animation();
        Assert.Equal(1f, animator.GetFloat("Horizontal"));
        Assert.Equal(-1f, animator.GetFloat("Vertical"));
        Assert.Equal(3f, animator.GetFloat("Speed"));
    }
}
