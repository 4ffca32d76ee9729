/*
 * Drives the boss's hit flash and a timed player reposition through two coroutines, each needing
 * StartCoroutine; instance offers one shared reference.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boss : MonoBehaviour
{
    public GameObject boss;
    public GameObject player;
    public Collider2D left;
    public Collider2D right;
    public static Boss instance;
    public int life;
    public int blessure;

    public IEnumerator hurt_Boss()
    {
      // Loops forever, tinting red then white every 0.3 s (0.6 s per cycle), so it runs until
      // stopped.
      while(true)
      {
        boss.GetComponent<SpriteRenderer>().color = new Color(1f, 49f/255f, 49f/255f);
        yield return new WaitForSeconds(0.3f);
        boss.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
        yield return new WaitForSeconds(0.3f);
      }
    }

    public IEnumerator test()
    {
          Vector3 change_pos = new Vector3(15.61f,6.65f,0f);
          // Total run is 2.7 s: move at 0.7 s, rescale and clear blessure at 2.7 s.
          yield return new WaitForSeconds(0.7f);
          player.transform.position = change_pos;
          yield return new WaitForSeconds(2f);
          player.transform.localScale = new Vector3(1f, 1.148968f, 0f);
          blessure  = 0;
    }
}
