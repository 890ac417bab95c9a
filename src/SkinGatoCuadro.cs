/*
 * Shows the equipped cat's sprite on a UI Image: each frame Update reads gatoEquipado from the
 * ControladorDeJuego component on manager and copies the matching skin entry into the Image. Start
 * must run first, because Update writes to the Image it caches.
 */
using UnityEngine;
using UnityEngine.UI;

public class SkinGatoCuadro : MonoBehaviour
{
     public Sprite[] skin;
     public int gatoEquipado;
     public GameObject manager;
     private Image image;

    private void Start()
    {
        image = GetComponent<Image>();
    }

    void Update()
    {

        // A null sprite falls back to skin[0]. An index outside 0 to 9 matches none of the checks
        // below, so the Image keeps its last sprite.
        if (image.sprite == null)
        {
            image.sprite = skin[0];
        }

        // The index maps straight to the array slot (for example, 3 shows skin[3]), so skin needs
        // at least ten entries.
        if (manager.GetComponent<ControladorDeJuego>().gatoEquipado == 0)
        {
            image.sprite = skin[0];           
        }
        if (manager.GetComponent<ControladorDeJuego>().gatoEquipado == 1)
        {
            image.sprite = skin[1];
        }
        if (manager.GetComponent<ControladorDeJuego>().gatoEquipado == 2)
        {
            image.sprite = skin[2];
        }
        if (manager.GetComponent<ControladorDeJuego>().gatoEquipado == 3)
        {
            image.sprite = skin[3];
        }
        if (manager.GetComponent<ControladorDeJuego>().gatoEquipado == 4)
        {
            image.sprite = skin[4];
        }
        if (manager.GetComponent<ControladorDeJuego>().gatoEquipado == 5)
        {
            image.sprite = skin[5];
        }
        if (manager.GetComponent<ControladorDeJuego>().gatoEquipado == 6)
        {
            image.sprite = skin[6];
        }
        if (manager.GetComponent<ControladorDeJuego>().gatoEquipado == 7)
        {
            image.sprite = skin[7];
        }
        if (manager.GetComponent<ControladorDeJuego>().gatoEquipado == 8)
        {
            image.sprite = skin[8];
        }
        if (manager.GetComponent<ControladorDeJuego>().gatoEquipado == 9)
        {
            image.sprite = skin[9];
        }




    }
}
