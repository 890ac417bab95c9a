using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GatoSeleccion6 : MonoBehaviour
{
    /// <summary>
    /// needs at least two sprites: index 0 is the normal picture, index 1 the highlighted one
    /// </summary>
    public Sprite[] skin; //referencia al sprite
    public int gatoEquipado; //información del gato equipado
    public GameObject manager;
    private Image image; //referencia al sprite

    // Start is called before the first frame update
    void Start()
    {
        image = GetComponent<Image>();   
    }

    // Update is called once per frame
    void Update()
    {
        
        // only gato6 equal to exactly 1 highlights; any other value shows skin[0]
        if (manager.GetComponent<ControladorDeJuego>().gato6 == 1) //si tienes este gato equipado
        {
            image.sprite = skin[1]; //cambia el skin por el que lleva el gato
        }
        else
        {
            image.sprite = skin[0];
        }
    }
}
