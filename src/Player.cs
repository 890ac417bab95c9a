using System.Collections;
using UnityEngine;

/// <summary>
/// Moves the player toward one of four fixed points when a UI button calls Button1 to Button4. Only
/// one move runs at a time.
/// </summary>
public class Player : MonoBehaviour
{
    public Transform destinationSp1; // Posición de destino para el botón 1
    public Transform destinationSp2; // Posición de destino para el botón 2
    public Transform destinationSp3; // Posición de destino para el botón 3
    public Transform destinationSp4; // Posición de destino para el botón 4
    /// <summary>
    /// Distance in world units per frame, not per second, because MoveTowards receives it without
    /// Time.deltaTime. A higher frame rate therefore moves the player faster.
    /// </summary>
    public float moveSpeed = 5f; // Velocidad de movimiento del player

    private Coroutine movementCoroutine;

    // Método asociado al botón 1
    public void Button1()
    {
        MoveToDestination1();
    }

    // Método asociado al botón 2
    public void Button2()
    {
        MoveToDestination2();
    }

    // Método asociado al botón 3
    public void Button3()
    {
        MoveToDestination3();
    }

    // Método asociado al botón 4
    public void Button4()
    {
        MoveToDestination4();
    }

    private void MoveToDestination1()
    {
        // Si ya hay una corrutina en ejecución, detenla para iniciar un nuevo movimiento suave
        if (movementCoroutine != null)
        {
            // Stopping the old move first keeps two coroutines from pulling the transform toward
            // different targets. The new move starts from wherever the player is now.
            StopCoroutine(movementCoroutine);
        }

        movementCoroutine = StartCoroutine(MoveToDestinationCoroutine1());
    }

    private void MoveToDestination2()
    {
        // Si ya hay una corrutina en ejecución, detenla para iniciar un nuevo movimiento suave
        if (movementCoroutine != null)
        {
            StopCoroutine(movementCoroutine);
        }

        movementCoroutine = StartCoroutine(MoveToDestinationCoroutine2());
    }

    private void MoveToDestination3()
    {
        // Si ya hay una corrutina en ejecución, detenla para iniciar un nuevo movimiento suave
        if (movementCoroutine != null)
        {
            StopCoroutine(movementCoroutine);
        }

        movementCoroutine = StartCoroutine(MoveToDestinationCoroutine3());
    }

    private void MoveToDestination4()
    {
        // Si ya hay una corrutina en ejecución, detenla para iniciar un nuevo movimiento suave
        if (movementCoroutine != null)
        {
            StopCoroutine(movementCoroutine);
        }

        movementCoroutine = StartCoroutine(MoveToDestinationCoroutine4());
    }

    private IEnumerator MoveToDestinationCoroutine1()
    {
        // Realiza el movimiento smooth continuamente mientras el player no haya alcanzado el destino
        while (transform.position != destinationSp1.position)
        {
            transform.position = Vector2.MoveTowards(transform.position, destinationSp1.position, moveSpeed);
            yield return null;
        }
    }

    private IEnumerator MoveToDestinationCoroutine2()
    {
        // Realiza el movimiento smooth continuamente mientras el player no haya alcanzado el destino
        while (transform.position != destinationSp2.position)
        {
            transform.position = Vector2.MoveTowards(transform.position, destinationSp2.position, moveSpeed);
            yield return null;
        }
    }

    private IEnumerator MoveToDestinationCoroutine3()
    {
        // Realiza el movimiento smooth continuamente mientras el player no haya alcanzado el destino
        while (transform.position != destinationSp3.position)
        {
            transform.position = Vector2.MoveTowards(transform.position, destinationSp3.position, moveSpeed);
            yield return null;
        }
    }

    private IEnumerator MoveToDestinationCoroutine4()
    {
        // Realiza el movimiento smooth continuamente mientras el player no haya alcanzado el destino
        while (transform.position != destinationSp4.position)
        {
            transform.position = Vector2.MoveTowards(transform.position, destinationSp4.position, moveSpeed);
            yield return null;
        }
    }
}
