/*
 * Spins the object about its local Y axis at speed degrees per second, independent of frame rate.
 */
using UnityEngine;

public class Rotator : MonoBehaviour {

    public float speed = 8f;

    void Update()
    {   
        transform.Rotate(0, speed * Time.deltaTime, 0);
    }
}
