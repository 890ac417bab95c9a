using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the equipped cat on a UI Image every frame, so a change to gatoEquipado appears on the
/// next frame.
/// </summary>
public class SkinGatoCuadro : MonoBehaviour
{
     public Sprite[] skin;
     public int gatoEquipado;
     public GameObject manager;
     private Image spriteRenderer;

    private void Start()
    {
        spriteRenderer = GetComponent<Image>();
    }

    void Update()
    {

        // Fills an empty Image; the checks below then override it whenever the equipped value is 0
        // to 9.
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = skin[0];
        }

        // Value n shows skin[n], so skin needs at least 10 sprites. A value outside 0 to 9 keeps
        // the last sprite shown.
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
        if (manager.GetComponent<ControladorDeJuego>().gatoEquipado == 9)
        {
            spriteRenderer.sprite = skin[9];
        }




    }
}
