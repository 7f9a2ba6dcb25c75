/*
 * Moves this object every frame from the horizontal and vertical input axes, passes those axis
 * values to the animator, and on touching a collider with a matching tag loads a scene offset from
 * the current build index.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class TopDownMove : MonoBehaviour
{
    public float speed = 5.0f;
    public Transform character;

    private float moveHorizontal = 0.0f;
    private float moveVertical = 0.0f;

    public Rigidbody2D rb;

    public Animator animator;

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        moveHorizontal = Input.GetAxis("Horizontal");
        moveVertical = Input.GetAxis("Vertical");

        animator.SetFloat("Horizontal", moveHorizontal);
        animator.SetFloat("Vertical", moveVertical);

        // Scaling by deltaTime makes speed units per second, so full right input at speed 5 moves
        // 5 units each second.
        Vector2 movement = new Vector2(moveHorizontal, moveVertical) * Time.deltaTime * speed; 

        transform.Translate(movement);
    }

   
    private void OnCollisionEnter2D(Collision2D collision)
    {
        // Tags are checked in order, and a collider with any other tag does nothing.
        if (collision.gameObject.tag.Equals("Enemy"))
            {
                SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 2);
            }
        else if (collision.gameObject.tag.Equals("Enemy2"))
            {
                SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 3);
            }
        else if (collision.gameObject.tag.Equals("Exit"))
             {
                SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
            }
    }

}
