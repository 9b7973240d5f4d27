/*
 * Moves this object left at a constant speed every frame and destroys the assigned object once x
 * drops below -6.
 */
using UnityEngine;

public class ContinuousMovement : MonoBehaviour
{
    public float speed = 5.0f;
    public GameObject gameobject;

    void Update(){
        // Multiplying by Time.deltaTime makes speed units per second, so 5 moves five units left
        // each second at any frame rate.
        Vector3 targetPosition = transform.position + Vector3.left * speed * Time.deltaTime;
        transform.position = targetPosition;
         if (transform.position.x < -6f) {
            Destroy(gameobject);
         }
    }
}
