/*
 * Drives the end-of-run menu. It slides the play panel in on start and shows the new-record marker
 * once supere is set. It lets the player replay the scene or return to Menu, saving through
 * ControladorDeJuego first.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;
using UnityEngine.UI;

public class MenuPausa : MonoBehaviour
{
    public RectTransform jugarMenu;
    public RectTransform pausaMenu;
    public GameObject jugar;
    public GameObject pausa;
    public GameObject jugador;

    public AudioClip press;
    private AudioSource audioSource;

    public string infomundo;
    public GameObject distancia;
    public GameObject nueva;
    public bool supere;

    void Start()
    {
        
        jugarMenu.DOAnchorPos(Vector2.zero, 0.25f);
        audioSource = GetComponent<AudioSource>();
    }

    void Update()
    {
        if(supere)
        {
            nueva.SetActive(true);
        }
    }

    /// <summary>
    /// Guardar is called before LoadScene so the current scores are stored before this scene is
    /// replaced.
    /// </summary>
    public void VolverJugar()
    {
        audioSource.PlayOneShot(press);
        GetComponent<ControladorDeJuego>().Guardar();
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);

    }
    public void Menu()
    {
        audioSource.PlayOneShot(press);
        GetComponent<ControladorDeJuego>().Guardar();
        SceneManager.LoadScene("Menu");

    }

}
