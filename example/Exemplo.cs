// Plays Unity's part for the scene "ohLongjohnson": builds it and sends its messages, one argument a frame.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

GameObject[] cena = null;
bool colidiu = false, fechado = false;
Application.quitting += () => fechado = true;
// Every frame counts as one unit of time, so anything that scales by deltaTime moves by its full
// per-second amount in each Update sent below.
Time.deltaTime = 1;

// Rebuilds the whole scene and replaces cena, so later frames act on the new objects. Every object
// gets Awake before any gets Start.
void Carregar()
{
    Camera.main = new GameObject("Main Camera", typeof(Camera)).GetComponent<Camera>();
    var jogador = new GameObject("Player", typeof(Rigidbody2D), typeof(Animator), typeof(PlayerController));
    var controle = jogador.GetComponent<PlayerController>();
    controle.Direção = new(2, 0, 0);
    controle.velocidadeMovimento = 3;
    var obstaculo = new GameObject("Obstaculo", typeof(Colisao));
    obstaculo.transform.position = new(8, 0, 0);
    var canvas = new GameObject("Canvas", typeof(Image));
    var gerenciador = new GameObject("Gerenciador", typeof(GerenciadorDoGame));
    gerenciador.GetComponent<GerenciadorDoGame>().canvasGo = canvas;
    // The loop reads cena by index: 0 player, 1 obstacle, 2 canvas, 3 manager, 4 background, 5
    // edges.
    cena = [jogador, obstaculo, canvas, gerenciador,
        new GameObject("Background", typeof(Rigidbody2D), typeof(background)),
        new GameObject("Arestas", typeof(EdgeCollider2D), typeof(GeradorDeArestas))];
    // Cleared so the obstacle collision can fire again after a reload.
    colidiu = false;
    Enviar("Awake");
    Enviar("Start");
}

void Enviar(string mensagem)
{
    foreach (var objeto in cena)
        objeto.SendMessage(mensagem);
}

Carregar();
Console.WriteLine($"Background {cena[4].GetComponent<Rigidbody2D>().velocity}, arestas {string.Join(" ", cena[5].GetComponent<EdgeCollider2D>().points)}");
foreach (var argumento in args)
{
    var palavras = argumento.Split(' ');
    // The first word is the button that reads as pressed during this frame only.
    Input.buttonDown = palavras[0];
    // Cleared so that a LoadLevel call during this frame is the only thing that can trigger the
    // reload below.
    Application.loadedLevelName = null;
    Enviar("Update");
    // A public method of GerenciadorDoGame is a canvas button, clicked by name.
    if (typeof(GerenciadorDoGame).GetMethod(palavras[0]) != null)
        cena[3].SendMessage(palavras[0], palavras.ElementAtOrDefault(1));
    // Fires once per load, as soon as the player's x reaches the obstacle's x.
    if (!colidiu && cena[0].transform.position.x >= cena[1].transform.position.x)
    {
        colidiu = true;
        cena[1].SendMessage("OnCollisionEnter2D", new Collision2D { transform = cena[0].transform });
    }
    // The stub's LoadLevel only records the name, so the scene is rebuilt here.
    if (Application.loadedLevelName == "ohLongjohnson")
        Carregar();
    var jogador = cena[0];
    Console.WriteLine($"{argumento}: {(Vector2)jogador.transform.position} {jogador.GetComponent<Rigidbody2D>().velocity} {jogador.GetComponent<Animator>().played}, fim {cena[2].activeSelf}, cena {Application.loadedLevelName}");
    if (fechado)
        break;
}
