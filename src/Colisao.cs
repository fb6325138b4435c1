/*
 * Ends the game through the shared manager when an object named Player collides.
 */
using UnityEngine;

public class Colisao : MonoBehaviour
{
   
    public Colisao() {
      
    }
    void  OnCollisionEnter2D(Collision2D colisor)
    {
        if(colisor.transform.name == "Player") {
            Debug.Log("oi");
            GerenciadorDoGame.instancia.FinalizarJogo();
        }
    }
}
