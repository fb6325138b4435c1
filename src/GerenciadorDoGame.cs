/*
 * Keeps a static reference to the scene's manager so scripts such as the collision handler can end
 * the game by showing a hidden canvas; other methods load scenes or quit.
 */
using UnityEngine;
using UnityEngine.UI;

public class GerenciadorDoGame : MonoBehaviour
{
    public Image endGame;
    public GameObject canvasGo;
    public GameObject camera;
    public Colisao colisao;
    public static GerenciadorDoGame instancia;
    
    void Awake()
    {
        // Set in Awake, which runs before any Start in the scene.
        instancia = this;
    }
    void Start()
    {
        // Stays hidden until FinalizarJogo shows it.
        canvasGo.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void FinalizarJogo()
    {
        canvasGo.SetActive(true);
    }


    public void JogarNovamente()
    {
        Application.LoadLevel("ohLongjohnson");
    }

    public void AlterarCena(string cena)
    {
        Debug.Log("Aqui");
        Application.LoadLevel(cena);
    }
    public void FecharAplicativo()
    {
        Application.Quit();
    }
}
