/*
 * Gives the attached Rigidbody2D a fixed leftward velocity once, at start.
 */
using UnityEngine;

public class background : MonoBehaviour
{
    public Vector2 velocity2 = new Vector2(-2f, 0f);
    void Start()
    {
        this.GetComponent<Rigidbody2D>().velocity = velocity2;
    }
}
