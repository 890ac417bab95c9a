/*
 * Plays one laugh clip when the craneo flag is set, picking the clip by the sprite's flipX, and
 * destroys this object on hitting a "Player" or "NoEnemy" object; a player hit either uses up the
 * player's poder or clears tengoVida.
 */
using DG.Tweening;
using UnityEngine;

public class Craneo : MonoBehaviour
{
    public AudioClip risa1, risa2;
    AudioSource audioSource;
    public bool craneo;
    /// <summary>
    /// Cleared after the first laugh, so a craneo flag left true does not replay the clip every
    /// frame.
    /// </summary>
    bool active;

    // Start is called before the first frame update
    void Start()
    {
        audioSource = GetComponent<AudioSource>();
        active = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (craneo == true && active == true)
        {
            active = false;
            if (!GetComponent<SpriteRenderer>().flipX)
            {
                audioSource.PlayOneShot(risa1);
            }
            else if (GetComponent<SpriteRenderer>().flipX)
            {
                audioSource.PlayOneShot(risa2);
            }

        }
    }

    private void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Player")
        {
            // Either branch destroys this object, so it hits the player at most once.
            if (collision.gameObject.GetComponent<PlayerController>().poder == true)
            {
                collision.gameObject.GetComponent<PlayerController>().poder = false;
                Destroy(gameObject);
            }

            else if(collision.gameObject.GetComponent<PlayerController>().poder == false)
            {
                collision.gameObject.GetComponent<PlayerController>().tengoVida = false;
                Destroy(gameObject);
            }

        }

        // Checked separately from the player case, so a "NoEnemy" contact also destroys this
        // object.
        if (collision.gameObject.tag == "NoEnemy")
        {
            Destroy(gameObject);
        }
    }
}
