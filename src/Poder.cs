using UnityEngine;

/// <summary>
/// Bubble pickup. It sets poder on the first touch and is removed on any player touch, even when
/// the bubble is already on.
/// </summary>
public class Poder : MonoBehaviour
{
    void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Player")
        {
            if (collision.gameObject.GetComponent<PlayerController>().poder == true) // Si ya tiene la burbuja
            {
                Destroy(this.gameObject); // Destruímos el objeto
            }
            else if (collision.gameObject.GetComponent<PlayerController>().poder == false) // Si no tiene la burbuja
            {
                collision.gameObject.GetComponent<PlayerController>().poder = true; // Activamos burbuja
                Destroy(this.gameObject); // Destruímos el objeto
            }
        }
        // Checked apart from the player tag, so a NoEnemy-tagged object also removes the pickup.
        if (collision.gameObject.tag == "NoEnemy")
        {
            Destroy(this.gameObject);
        }
    }
}
