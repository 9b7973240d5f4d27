/*
 * Controls the player. Holding Space pushes it upward, touching an Obstacle trigger restarts the
 * current scene, and touching a Point trigger adds to the score through the Scoreadd found in
 * Start.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class movement : MonoBehaviour
{
    public Rigidbody2D rb;
    public float jumpForce = 20f;
    public Scoreadd scoreadd;

    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
        scoreadd = FindObjectOfType<Scoreadd>();
    }
    void Update()
    {
        if (Input.GetKey(KeyCode.Space)){
            // This overwrites velocity on every frame Space is held, giving a steady climb at
            // jumpForce with zero horizontal speed.
            rb.velocity = new Vector2(0, jumpForce);
        }
        
    }
        void OnTriggerEnter2D(Collider2D collision){

         if (collision.CompareTag("Obstacle")){
            Debug.Log("Hit");
            SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        }
        if (collision.CompareTag("Point")) {
        scoreadd.AddToScore();
        }
        
    }

}
