using UnityEngine;

public class Movement : MonoBehaviour
{
    public float move_speed;
    public Vector2 move_direction;
    public float MOVEMENT_BASE_SPEED;
    public Rigidbody2D rb;
    public Animator animator;
    public LayerMask layer;
    public void Animation()
    {
    }
}
