/*
 * Holds movement values and copies the direction and speed into Animator parameters for blend
 * trees.
 */
using UnityEngine;

public class Movement : MonoBehaviour
{
    public float move_speed;
    public Vector2 move_direction;
    public float MOVEMENT_BASE_SPEED;
    public Rigidbody2D rb;
    public Animator animator;
    public LayerMask layer;
    /// <summary>
    /// Call after updating move_direction and move_speed, or the animator shows stale values.
    /// </summary>
    public void Animation()
    {
        animator.SetFloat("Horizontal", move_direction.x);
        animator.SetFloat("Vertical", move_direction.y);
        animator.SetFloat("Speed", move_speed);
    }
}
