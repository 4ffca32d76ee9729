/*
 * Holds camera stop state: left/right flags, position, death flag, static instance.
 */
using UnityEngine;

public class cam_stop : MonoBehaviour
{
    public Transform target;
    public Vector3 new_pos;
    public bool stop_right;
    public bool stop_left;
    public float perso;
    public bool death;
    public static cam_stop instance;
}
