/*
 * Holds an attack collider and a short timed wait.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class attack_player : MonoBehaviour
{
	public BoxCollider2D collider_attack;

	IEnumerator wait()
	{
		// Runs eight iterations (0 to 7 inclusive), about 0.4 s in total.
		for (int i = 0; i <= 7; i++)
        {
            yield return new WaitForSeconds(0.05f);
        }
    }
}
