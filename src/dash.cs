/*
 * Waits frame by frame until the x key is pressed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Dash : MonoBehaviour
{
    IEnumerator Ontap()
    {
        while (!Input.GetKeyDown("x"))
        {
            // Yielding null resumes next frame, so the key is checked once per frame.
            yield return null;
        }
    }

}
