/*
 * Holds a keep-alive flag, true by default, and a static instance.
 */
using UnityEngine;

public class Instance : MonoBehaviour
{
    public bool Dontdestroy = true;
    public static Instance instance;
}
