/*
 * Holds slime movement settings and clears its right-move flag after a delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class slime : MonoBehaviour
{
    public GameObject player;
    public float speed;
    public bool move_rigth;

    IEnumerator reset_moveright()
    {
      // Five 0.3 s waits make a 1.5 s delay before move_rigth is cleared.
      for(int i = 0; i<5; i++)
      {
        yield return new WaitForSeconds(0.3f);
      }
      move_rigth =  false;
    }
}
