/*
 * Logs a message whenever this object's 2D collider begins a collision.
 */
using UnityEngine;

public class TestScript : MonoBehaviour {
    void OnCollisionEnter2D(Collision2D other) {
        Debug.Log("OnCollisionEnter2D");
    }
}
