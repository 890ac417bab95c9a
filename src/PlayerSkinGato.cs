/*
 * Each frame, shows the sprite from skin picked by gatoEquipado on the manager's
 * ControladorDeJuego. Start caches the SpriteRenderer that Update rewrites; values 0 to 9 pick
 * skin[0] to skin[9], and other values keep the current sprite.
 */
using UnityEngine;

public class PlayerSkinGato : MonoBehaviour
{

    /// <summary>
    /// Indexed by gatoEquipado, so a value of 9 needs ten entries.
    /// </summary>
    public Sprite[] skin;

    /// <summary>
    /// Needs a ControladorDeJuego component, which is fetched again for each check in Update.
    /// </summary>
    public GameObject manager;


    SpriteRenderer spriteRenderer;

    // Start is called before the first frame update
    void Start()
    {
        spriteRenderer = GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {

        // Shows the first skin when none is set, so an unmatched value still displays something.
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = skin[0];
        }

        if (manager.GetComponent<ControladorDeJuego>().gatoEquipado == 0)
        {
            spriteRenderer.sprite = skin[0];
        }

        if (manager.GetComponent<ControladorDeJuego>().gatoEquipado == 1)
        {
            spriteRenderer.sprite = skin[1];
        }

        if (manager.GetComponent<ControladorDeJuego>().gatoEquipado == 2)
        {
            spriteRenderer.sprite = skin[2];
        }

        if (manager.GetComponent<ControladorDeJuego>().gatoEquipado == 3)
        {
            spriteRenderer.sprite = skin[3];
        }

        if (manager.GetComponent<ControladorDeJuego>().gatoEquipado == 4)
        {
            spriteRenderer.sprite = skin[4];
        }

        if (manager.GetComponent<ControladorDeJuego>().gatoEquipado == 5)
        {
            spriteRenderer.sprite = skin[5];
        }

        if (manager.GetComponent<ControladorDeJuego>().gatoEquipado == 6)
        {
            spriteRenderer.sprite = skin[6];
        }

        if (manager.GetComponent<ControladorDeJuego>().gatoEquipado == 7)
        {
            spriteRenderer.sprite = skin[7];
        }

        if (manager.GetComponent<ControladorDeJuego>().gatoEquipado == 8)
        {
            spriteRenderer.sprite = skin[8];
        }

        // Values above 9 or below 0 match no check.
        if (manager.GetComponent<ControladorDeJuego>().gatoEquipado == 9)
        {
            spriteRenderer.sprite = skin[9];
        }

    }
}
