// The host's part: builds what a scene would hold, starts what the game's scripts would, runs frames.
using System;
using System.Collections;
using UnityEngine;

class Example
{
    static void Main()
    {
        GameObject player_object = new GameObject(), sprite = new GameObject();
        movement_player player = player_object.AddComponent<movement_player>();
        player.sprite_player = sprite;
        Boss boss = new GameObject().AddComponent<Boss>();
        boss.boss = new GameObject();
        boss.player = player_object;
        boss.blessure = 1;
        SpriteRenderer boss_color = boss.boss.AddComponent<SpriteRenderer>(), player_color = sprite.AddComponent<SpriteRenderer>();

        IEnumerator flash = boss.hurt_Boss();
        boss.StartCoroutine(flash);
        boss.StartCoroutine(boss.test());
        player.StartCoroutine(player.set_invincible());
        for (int frame = 0; frame <= 60; frame++)
        {
            if (frame == 20) boss.StopCoroutine(flash);
            Color c = boss_color.color;
            Transform t = player_object.transform;
            if (frame % 10 == 0)
                Console.WriteLine($"{frame / 20f} s: boss {c.r} {c.g:F2} {c.b:F2}, invincible {player.invincible} alpha {player_color.color.a:F1},"
                    + $" at {t.position.x} {t.position.y} scale {t.localScale.x} {t.localScale.y} {t.localScale.z}, blessure {boss.blessure}");
            MonoBehaviour.Frame(0.05f);
        }
    }
}
