/*
 * Wires a boss and a player from bare game objects, starts three coroutines, then steps the stub
 * frame loop 0.05 s at a time for three seconds, printing state every half second, then loads
 * settings and quits.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

class Example
{
    static void Main()
    {
        Boss boss = new GameObject().AddComponent<Boss>();
        movement_player player = (boss.player = new GameObject()).AddComponent<movement_player>();
        SpriteRenderer boss_sprite = (boss.boss = new GameObject()).AddComponent<SpriteRenderer>();
        SpriteRenderer player_sprite = (player.sprite_player = new GameObject()).AddComponent<SpriteRenderer>();
        Transform t = boss.player.transform;
        boss.blessure = 1;
        IEnumerator flash = boss.hurt_Boss();
        boss.StartCoroutine(flash);
        boss.StartCoroutine(boss.test());
        player.StartCoroutine(player.set_invincible());
        // Frame runs after each pass, so at frame n the clock stands at n/20 s, which is what the
        // line prints; frame 60 is 3 s.
        for (int frame = 0; frame <= 60; frame++, MonoBehaviour.Frame(0.05f))
        {
            // Stopping needs the very enumerator that was started.
            if (frame == 20) boss.StopCoroutine(flash);
            if (frame % 10 == 0)
                Console.WriteLine($"{frame / 20f} s: boss green {boss_sprite.color.g:F2}, invincible {player.invincible} alpha {player_sprite.color.a:F1},"
                    + $" at {t.position.x} {t.position.y} scale {t.localScale.y} {t.localScale.z}, blessure {boss.blessure}");
        }
        Application.quitting += () => Console.WriteLine("the game quits");
        button menu = new GameObject().AddComponent<button>();
        menu.load_settings();
        Console.WriteLine(SceneManager.GetActiveScene().name);
        menu.QuitGame();
    }
}
