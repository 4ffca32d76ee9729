/*
 * Holds player state and runs a timed invincibility window with a flashing sprite; the static
 * instance lets other code reach the player.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine;

public class movement_player : MonoBehaviour
{
    public int boss;
    public int dash;
    public int life;
    public int number_double_jumps;
    public float coord;
    public bool invincible;
    public bool is_grounded;
    public Animator animator;
    public GameObject sprite_player;
    public Rigidbody2D rb;
    public Text lifetxt;
    public static movement_player instance;

    /// <summary>
    /// Start with StartCoroutine; invincible stays true for about 1.8 s, three cycles of 0.1 s
    /// faded plus 0.5 s normal.
    /// </summary>
    public IEnumerator set_invincible()
    {
        invincible = true;
        // The color is captured once, so each cycle restores this value and overwrites any tint
        // set meanwhile.
        Color player_color = sprite_player.GetComponentInChildren<SpriteRenderer>().color;
        for (int i = 0; i < 3; i++)
        {
            // Lowers only alpha by 0.3, e.g. 1 becomes 0.7, leaving RGB unchanged.
            sprite_player.GetComponentInChildren<SpriteRenderer>().color = new Color(player_color.r, player_color.g, player_color.b, player_color.a-0.3f);
            yield return new WaitForSeconds(0.1f);
            sprite_player.GetComponentInChildren<SpriteRenderer>().color = player_color;
            yield return new WaitForSeconds(0.5f);
        }
        invincible = false;
    }
}
