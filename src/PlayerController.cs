using System.Collections;
using UnityEngine;

/// <summary>
/// Per-frame handler for flags that other scripts set: one extra fish, the fish animation, death
/// and the protective bubble.
/// </summary>
public class PlayerController : MonoBehaviour
{
    public bool poder;
    public GameObject Skin;
    public bool tengoVida = true;
    public GameObject Burbuja;
    public GameObject Menu;
    public GameObject Jugar;
    public GameObject[] fondos;
    public GameObject burbujaNormal;
    public GameObject muerteSonido;
    public GameObject Distancia;
    public GameObject animacionPeces;
    public bool animpez;
    public GameObject manager;
    public int pez;
    public bool sumarAC;
    public int logroCantidadPez;
    public bool sumarAC2;
    public int obtenerinter;
    bool sumame;
    public GameObject spawn;
    public bool sumasumasuma;

    void Start()
    {
        // GetInt returns 0 when the key has never been saved, so a first run starts both counts at
        // zero.
        logroCantidadPez = PlayerPrefs.GetInt("logrocantidadPez"); // Guardo para logros = cantidad pez
        obtenerinter = PlayerPrefs.GetInt("inter"); // Dar 1 vida para continuar luego de un anuncio 
    }
    void Update()
    {
        if (sumasumasuma == true)
        {
            // Adds exactly one fish each time the flag is set, then clears it so the next frame
            // adds nothing.
            manager.GetComponent<ControladorDeJuego>().peces = manager.GetComponent<ControladorDeJuego>().peces + 1;
            sumasumasuma = false;
        }
        //--- Animacion y sonido cuando se come un pez
        if (animpez == true)
        {
            // Started by name, so the string must match ActivarTiempoPez. A second fish within 3
            // seconds starts another timer, and the earlier timer hides the animation first.
            StartCoroutine("ActivarTiempoPez");
            animacionPeces.SetActive(true);
            animpez = false;
        }
        //--- Cada vez que el personaje se muere --->
        if (tengoVida == false)
        {
            spawn.SetActive(false);
            manager.GetComponent<ControladorDeJuego>().activameinter = false; // Desactivar contador para que no se muestre un interstitial luego de la muerte del personaje
            Distancia.SetActive(false); // Detener contador de distancia en la escena
            burbujaNormal.GetComponent<Animator>().SetBool("muerte", true);
            muerteSonido.SetActive(true);
            Menu.SetActive(true);
            Jugar.SetActive(false);
        }
        //--- Si el jugador agarraba burbuja sin estar muerto ---->
        if (poder == true)
        {
            Burbuja.SetActive(true);
            tengoVida = true;
        }
        //--- Si el jugador no agarraba burbuja ---->
        else if (poder == false)
        {
            Burbuja.SetActive(false);
        }
    }

    public void Renacer()
    {
        tengoVida = true;
        spawn.SetActive(true);
    }

    void OnTriggerStay(Collider other)
    {
        if (other.gameObject.tag == "SpawnD")
        {
            //--- Si el jugador esta muerto y cae a la derecha, el jugador rota hacia la izquierda
            if (tengoVida == false)
            {
                // Sets the animator flag only while dead; nothing here clears it.
                Skin.GetComponent<Animator>().SetBool("derecha", true);
            }
        }
        //--- Si el jugador esta muerto y cae a la izquierda, el jugador rota hacia la derecha
        else if (other.gameObject.tag == "SpawnI")
        {
            if (tengoVida == false)
            {
                Skin.GetComponent<Animator>().SetBool("izquierda", true);
            }
        }
    }

    IEnumerator ActivarTiempoPez()
    {
        yield return new WaitForSeconds(3f);
        animacionPeces.SetActive(false);
    }
}
