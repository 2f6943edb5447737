/*
 * Moves a 2D character through its Rigidbody2D from horizontal and Jump input, with a jump counter
 * that collisions refill. Update spends a jump and sets a flag; FixedUpdate consumes it when
 * applying velocity. Ground contact refills jumps; Water contact also returns the player to its
 * start position.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
    public float moveSpeed = 5f;
    public float jumpUpSpeed = 5f;

    private float _inputHorizontal;
    private bool _jumpPressed;
    private Rigidbody2D _rb;

    public int jumpNum = 1;
    public int jumpMax = 1;
    public bool jump2;
    public Vector3 RespawnPosition;


    private void Start()
    {
        RespawnPosition = transform.position;
        
        _rb = GetComponent<Rigidbody2D>();
    }

    private void Update()
    {
        _inputHorizontal = Input.GetAxisRaw("Horizontal");
        if (Input.GetButtonDown("Jump") && jumpNum > 0)
        {
            jumpNum--;
            _jumpPressed = true;
        }
    }

    public void ChangeJump2(bool flag) {
        GUI.FocusControl(null);
        if (jump2 != flag) {
            jump2 = flag;
            // Double jump allows two jumps per refill; the counter refills only when the setting
            // actually changes.
            jumpMax = jump2 ? 2 : 1;
            jumpNum = jumpMax;
        }
    }
    private void FixedUpdate()
    {
        Flip();
        Move();
        Jump();
    }

    private void Flip()
    {
        if (_inputHorizontal != 0)
        {
            // Negative input mirrors the sprite horizontally; with no input the previous facing is
            // kept.
            transform.localScale = new Vector3(_inputHorizontal, 1, 1);
        }
    }

    private void Move()
    {
        _rb.velocity = new Vector2(_inputHorizontal * moveSpeed, _rb.velocity.y);
    }

    private void Jump()
    {
        if (_jumpPressed)
        {
            _jumpPressed = false;
            _rb.velocity = new Vector2(_rb.velocity.x, jumpUpSpeed);
        }
    }

    private void OnCollisionEnter2D(Collision2D other)
    {
        //Tag
        if (other.gameObject.CompareTag("Ground"))
        {
            jumpNum = jumpMax;
        }
        else if (other.gameObject.CompareTag("Water"))
        {
            jumpNum = jumpMax;
            transform.position = RespawnPosition;
        }
    }

    private void OnCollisionExit2D(Collision2D other)
    {
        if (other.gameObject.CompareTag("Ground") && jumpNum > 1)
        {
            // Leaving ground without jumping while double jump is on, e.g. 2 becomes 1, keeps a
            // single air jump.
            jumpNum--;
        }
    }
    
}
