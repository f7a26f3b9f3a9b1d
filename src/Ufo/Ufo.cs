/*
 * Moves along its local right axis at a random speed; for example, speed 10 with fixedDeltaTime
 * 0.02 moves 0.2 units per physics step.
 */
using UnityEngine;

public class Ufo : MonoBehaviour {

    public Rigidbody2D rb;

    private float speed = 1f;
    public float minSpeed = 8;
    public float maxSpeed = 12;


    void Start() {
        speed = Random.Range(minSpeed, maxSpeed);
    }


    void FixedUpdate(){  
        Vector2 move = new Vector2 (transform.right.x, transform.right.y);
        rb.MovePosition(rb.position + move * Time.fixedDeltaTime * speed);
    }



}
