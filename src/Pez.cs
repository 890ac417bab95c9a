using UnityEngine;

/// <summary>
/// Fish pickup. A player touch adds one fish and starts the fish animation, through the flags that
/// PlayerController reads, and removes the pickup.
/// </summary>
public class Pez : MonoBehaviour
{
    void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Player")
        {
            collision.gameObject.GetComponent<PlayerController>().sumasumasuma = true; // Sumamos un pez
            collision.gameObject.GetComponent<PlayerController>().animpez = true; // Animación del pez
            Destroy(this.gameObject); // Destruímos el objeto
        }
        // Checked apart from the player tag, so a NoEnemy-tagged object also removes the pickup.
        if (collision.gameObject.tag == "NoEnemy")
        {
            Destroy(this.gameObject);
        }
    }
}
