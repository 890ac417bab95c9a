using System.Collections;
using UnityEngine;

/// <summary>
/// Two-point variant of Player: Derecha moves toward destinationSp1 and Izquierda toward
/// destinationSp2.
/// </summary>
public class PlayerControllerNew : MonoBehaviour
{
    public Transform destinationSp1; // Posición de destino para el botón 1
    public Transform destinationSp2; // Posición de destino para el botón 2
    /// <summary>
    /// Units per frame, not per second, since it is not scaled by Time.deltaTime.
    /// </summary>
    public float moveSpeed = 5f; // Velocidad de movimiento del player

    private Coroutine movementCoroutine;

    // Método asociado al botón de la derecha
    public void Derecha()
    {
        MoveToDestination1();
    }

    // Método asociado al botón de la izquierda
    public void Izquierda()
    {
        MoveToDestination2();
    }

    private void MoveToDestination1()
    {
        // Si ya hay una corrutina en ejecución, detenla para iniciar un nuevo movimiento suave
        if (movementCoroutine != null)
        {
            StopCoroutine(movementCoroutine);
        }

        movementCoroutine = StartCoroutine(MoveToDestinationCoroutine1());
    }

    private void MoveToDestination2()
    {
        // Si ya hay una corrutina en ejecución, detenla para iniciar un nuevo movimiento suave
        if (movementCoroutine != null)
        {
            // Cancelling the running move lets a press in the other direction reverse at once from
            // the current position, instead of finishing the first move.
            StopCoroutine(movementCoroutine);
        }

        movementCoroutine = StartCoroutine(MoveToDestinationCoroutine2());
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
}
