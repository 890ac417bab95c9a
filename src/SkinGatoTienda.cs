/*
 * Shows the cat currently browsed in the shop on a UI Image, choosing between two sprites per cat
 * by that cat's flag. Each frame Update reads mostrarGatos from the Tienda component on manager
 * and the matching gatoN flag from the ControladorDeJuego component on the same object, so manager
 * must carry both components. Start caches the Image that Update writes to.
 */
using UnityEngine;
using UnityEngine.UI;

public class SkinGatoTienda : MonoBehaviour
{
     public Sprite[] skin;
     public int gatoEquipado;
     public GameObject manager;
     private Image image;
    // Start is called before the first frame update
    private void Start()
    {
        image = GetComponent<Image>();
    }

    // Update is called once per frame
    void Update()
    {

        // An Image with no sprite falls back to skin[0]. Values of mostrarGatos outside 0 to 9
        // match none of the checks below and leave the sprite unchanged.
        if (image.sprite == null)
        {
            image.sprite = skin[0];
        }

        // Cat 0 has a single sprite, skin[0], and no flag check.
        if (manager.GetComponent<Tienda>().mostrarGatos == 0)
        {
            image.sprite = skin[0];           
        }
        // For cats 1 to 9, the flag picks between a pair of slots: a flag of 1 gives skin[2n-1],
        // and any other value gives skin[2n]. For example, mostrarGatos 4 with gato4 == 1 shows
        // skin[7], otherwise skin[8].
        if (manager.GetComponent<Tienda>().mostrarGatos == 1)
        {
            if (manager.GetComponent<ControladorDeJuego>().gato1 == 1)
            {
                image.sprite = skin[1];
            }
            else 
            {
                image.sprite = skin[2];
            }
            
        }
        if (manager.GetComponent<Tienda>().mostrarGatos == 2)
        {
            if (manager.GetComponent<ControladorDeJuego>().gato2 == 1)
            {
                image.sprite = skin[3];
            }
            else
            {
                image.sprite = skin[4];
            }
        }
        if (manager.GetComponent<Tienda>().mostrarGatos == 3)
        {
            if (manager.GetComponent<ControladorDeJuego>().gato3 == 1)
            {
                image.sprite = skin[5];
            }
            else
            {
                image.sprite = skin[6];
            }
           
        }
        if (manager.GetComponent<Tienda>().mostrarGatos == 4)
        {
            if (manager.GetComponent<ControladorDeJuego>().gato4 == 1)
            {
                image.sprite = skin[7];
            }
            else
            {
                image.sprite = skin[8];
            }    
        }
        if (manager.GetComponent<Tienda>().mostrarGatos == 5)
        {
            if (manager.GetComponent<ControladorDeJuego>().gato5 == 1)
            {
                image.sprite = skin[9];
            }
            else
            {
                image.sprite = skin[10];
            }
        }
        if (manager.GetComponent<Tienda>().mostrarGatos == 6)
        {
            if (manager.GetComponent<ControladorDeJuego>().gato6 == 1)
            {
                image.sprite = skin[11];
            }
            else
            {
                image.sprite = skin[12];
            }
        }
        if (manager.GetComponent<Tienda>().mostrarGatos == 7)
        {
            if (manager.GetComponent<ControladorDeJuego>().gato7 == 1)
            {
                image.sprite = skin[13];
            }
            else
            {
                image.sprite = skin[14];
            }
        }
        if (manager.GetComponent<Tienda>().mostrarGatos == 8)
        {
            if (manager.GetComponent<ControladorDeJuego>().gato8 == 1)
            {
                image.sprite = skin[15];
            }
            else
            {
                image.sprite = skin[16];
            }
        }
        // The last pair uses skin[17] and skin[18], so skin needs at least nineteen entries.
        if (manager.GetComponent<Tienda>().mostrarGatos == 9)
        {
            if (manager.GetComponent<ControladorDeJuego>().gato9 == 1)
            {
                image.sprite = skin[17];
            }
            else
            {
                image.sprite = skin[18];
            }
        }




    }
}
