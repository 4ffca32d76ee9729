using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Dash : MonoBehaviour
{
    IEnumerator Ontap()
    {
        // Polls every 0.05 s, so a press of x that falls between checks can be missed.
        while (!Input.GetKeyDown("x"))
        {
            yield return new WaitForSeconds(0.05f);
        }
    }

}
