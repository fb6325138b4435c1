/*
 * Fits this object's EdgeCollider2D to the main camera's visible area once at start, so the screen
 * edges act as walls.
 */
using UnityEngine;

public class GeradorDeArestas : MonoBehaviour
{
    private void Start()
    {
        Camera cam1 = Camera.main;
        EdgeCollider2D edgeCollider = GetComponent<EdgeCollider2D>();

        Vector2 pt1 = cam1.ScreenToWorldPoint(new Vector3(0, 0, 0));
        Vector2 pt2 = cam1.ScreenToWorldPoint(new Vector3(0, Screen.height, 0));
        Vector2 pt3 = cam1.ScreenToWorldPoint(new Vector3(Screen.width, Screen.height, 0));
        Vector2 pt4 = cam1.ScreenToWorldPoint(new Vector3(Screen.width, 0, 0));

        // With no repeated first point, the edge forms left, top and right walls and leaves the
        // bottom open.
        edgeCollider.points = new Vector2[] {pt1, pt2, pt3, pt4}; 
    }
}
