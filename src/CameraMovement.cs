/*
 * Holds settings for a camera follow: target, speed and vertical offset.
 */
using UnityEngine;

public class CameraMovement : MonoBehaviour
{
    public Transform target;
    public float follow_speed;
    public float y_offset;
}
