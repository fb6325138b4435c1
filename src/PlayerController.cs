/*
 * Moves the player every frame along a direction vector and reacts to Jump, Run and Crouch presses
 * by playing animations, applying a jump force or stepping right, setting a matching flag for
 * each.
 */
using System;
using UnityEngine;

public class PlayerController : MonoBehaviour
{

    public bool jump, run, crouch;
    public float velocidadeMovimento;
    public Vector3 Direção;
    public Vector2 forceJump = new Vector2(0, 300f);


    // Start is called before the first frame update
    void Start()
    {
        // After normalizing, movement is one world unit per second; a zero vector stays zero and
        // the player does not move.
        Direção.Normalize();
    }

    private void Update()
    {
        //Movimentação
        transform.position += Direção * Time.deltaTime;

        //Pulo
        if (Input.GetButtonDown("Jump"))
        {
            Debug.Log("Jump");
            GetComponent<Animator>().Play("Jump");
            // Clearing the velocity first means each jump force starts from rest, whatever the
            // current fall speed.
            GetComponent<Rigidbody2D>().velocity = Vector2.zero * Time.deltaTime;
            GetComponent<Rigidbody2D>().AddForce(forceJump);
            jump = true;
        }

        if (Input.GetButtonDown("Run"))
        {
            Debug.Log("Run");
            // Each press moves the player one instant step of velocidadeMovimento units.
            GetComponent<Transform>().position += Vector3.right * velocidadeMovimento;
            run = true;
        }

        if(Input.GetButtonDown("Crouch")){
            Debug.Log("Crouch");
            GetComponent<Animator>().Play("Crouch");
            crouch = true;
        }
    }
}
