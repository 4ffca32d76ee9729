// The host's part: builds what a scene would hold, starts what the game's scripts would, runs frames.
using System;
using System.Collections;
using UnityEngine;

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
        for (int frame = 0; frame <= 60; frame++, MonoBehaviour.Frame(0.05f))
        {
            if (frame == 20) boss.StopCoroutine(flash);
            if (frame % 10 == 0)
                Console.WriteLine($"{frame / 20f} s: boss {(boss_sprite.color.g < 1f ? "red" : "white")}, invincible {player.invincible} alpha {player_sprite.color.a:F1},"
                    + $" at {t.position.x} {t.position.y} scale {t.localScale.x} {t.localScale.y} {t.localScale.z}, blessure {boss.blessure}");
        }
    }
}
