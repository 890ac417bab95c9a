using System.Collections;
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Main menu controller. Panels slide with DOTween over 0.25 s, and world buttons play a timed
/// sound and animation sequence before loading a scene.
/// </summary>
public class UIManager : MonoBehaviour
{
    public RectTransform mainMenu;
    public RectTransform catShopMenu;
    public RectTransform catWorldsMenu;
    public RectTransform catOptionsMenu;
    public RectTransform catAnimationsMenu;
    public AudioClip press;
    public AudioClip meow;
    public AudioClip boop;
    public AudioClip boom;
    public GameObject PanelMundos;
    public GameObject PanelTienda;
    public GameObject PanelOpciones;
    public GameObject PanelPrincipal;
    public GameObject PanelAnimacion;
    public GameObject Animar;
    public GameObject PanelComprarPeces;
    public GameObject PanelMirarPublicidad;
    public GameObject burbujita;
    AudioSource audioSource;
    static System.Action<bool> ui;

    // Start is called before the first frame update
    void Start()
    {
        // Slides the main menu to the centre of its anchor when the scene starts.
        mainMenu.DOAnchorPos(Vector2.zero, 0.25f); //Animacion
        audioSource = GetComponent<AudioSource>();
    }
    public void comprarPeces()
    {
        PanelComprarPeces.SetActive(true);
    }
    public void AtrascomprarPeces()
    {
        PanelComprarPeces.SetActive(false);
    }
    public void mirarPublicidad()
    {
        PanelMirarPublicidad.SetActive(true);
    }
    public void AtrasmirarPublicidad()
    {
        PanelMirarPublicidad.SetActive(false);
    }
    public void CatShopButton()
    {
        PanelTienda.SetActive(true);
        audioSource.PlayOneShot(press);
        // The shop uses 1368 px offsets, while the worlds and options menus use 1398 px. Each
        // close handler mirrors its open handler with the opposite sign.
        mainMenu.DOAnchorPos(new Vector2(-1368, 0), 0.25f); //Animacion
        catShopMenu.DOAnchorPos(new Vector2(0, 0), 0.25f); //Animacion
        PanelPrincipal.SetActive(false);
    }
    public void CloseCatShopButton()
    {
        PanelPrincipal.SetActive(true);
        audioSource.PlayOneShot(press);
        mainMenu.DOAnchorPos(new Vector2(0, 0), 0.25f); //Animacion
        catShopMenu.DOAnchorPos(new Vector2(1368, 0), 0.25f); //Animacion
        PanelTienda.SetActive(false);
    }
    public void CatWorldsButton()
    {
        PanelMundos.SetActive(true);
        audioSource.PlayOneShot(meow);
        mainMenu.DOAnchorPos(new Vector2(-1398, 0), 0.25f); //Animacion
        catWorldsMenu.DOAnchorPos(new Vector2(0, 0), 0.25f); //Animacion
        PanelPrincipal.SetActive(false);
    }
    public void CloseCatWorldsButton()
    {
        PanelPrincipal.SetActive(true);
        audioSource.PlayOneShot(press);
        mainMenu.DOAnchorPos(new Vector2(0, 0), 0.25f); //Animacion
        catWorldsMenu.DOAnchorPos(new Vector2(1398, 0), 0.25f); //Animacion
        PanelMundos.SetActive(false);
    }
    public void CatOptionsButton()
    {
        PanelOpciones.SetActive(true);
        audioSource.PlayOneShot(press);
        mainMenu.DOAnchorPos(new Vector2(-1398, 0), 0.25f); //Animacion
        catOptionsMenu.DOAnchorPos(new Vector2(0, 0), 0.25f); //Animacion
        PanelPrincipal.SetActive(false);
    }
    public void CloseCatOptionsButton()
    {
        PanelPrincipal.SetActive(true);
        audioSource.PlayOneShot(press);
        mainMenu.DOAnchorPos(new Vector2(0, 0), 0.25f); //Animacion
        catOptionsMenu.DOAnchorPos(new Vector2(1398, 0), 0.25f); //Animacion
        PanelOpciones.SetActive(false);
    }
    public void CatAnimationsButton()
    {
        PanelAnimacion.SetActive(true);
        audioSource.PlayOneShot(press);
        // Slides the worlds menu out, not the main menu, because this panel is opened from the
        // worlds menu.
        catWorldsMenu.DOAnchorPos(new Vector2(-1398, 0), 0.25f); //Animacion
        catAnimationsMenu.DOAnchorPos(new Vector2(0, 0), 0.25f); //Animacion
        PanelMundos.SetActive(false);
    }
    public void Mundo1()
    {
        audioSource.PlayOneShot(press);
        // Timeline from the press: boop at 0.5 s, boom at 2.3 s, Animar shown at 2.5 s, and the
        // scene load at 4.5 s (2.5 + 2).
        StartCoroutine("ActivarTiempo"); // Espera para animacion
        // Coroutines here are started by name, so renaming a method breaks the call at run time,
        // not at compile time. They also stop if this object is disabled before they finish.
        StartCoroutine("Sonido1"); // Boop
        StartCoroutine("Sonido2"); // Boom
    }
    public void Mundo2()
    {
        audioSource.PlayOneShot(press);
        StartCoroutine("ActivarTiempo2"); // Espera para animacion
        StartCoroutine("Sonido1"); // Boop
        StartCoroutine("Sonido2"); // Boom
    }
    public void Mundo3()
    {
        audioSource.PlayOneShot(press);
        StartCoroutine("ActivarTiempo3");
        StartCoroutine("Sonido1"); // Boop
        StartCoroutine("Sonido2"); // Boom
    }
    public void Mundo4()
    {
        audioSource.PlayOneShot(press);
        StartCoroutine("ActivarTiempo4");
        StartCoroutine("Sonido1"); // Boop
        StartCoroutine("Sonido2"); // Boom
    }
    public void Mundo5()
    {
        audioSource.PlayOneShot(press);
        StartCoroutine("ActivarTiempo5");
        StartCoroutine("Sonido1"); // Boop
        StartCoroutine("Sonido2"); // Boom
    }
    public void Mundo6()
    {
        audioSource.PlayOneShot(press);
        StartCoroutine("ActivarTiempo6");
        StartCoroutine("Sonido1"); // Boop
        StartCoroutine("Sonido2"); // Boom
    }
    public void Tutorial()
    {
        audioSource.PlayOneShot(press);
        StartCoroutine("ActivarTiempo7");
        StartCoroutine("Sonido1"); // Boop
        StartCoroutine("Sonido2"); // Boom
    }
    public void salir()
    {
        // Has no effect when running in the editor.
        Application.Quit();
    }
    public void Facebook()
    {
        // Opens the link outside the game while the game keeps running.
        Application.OpenURL("https://www.facebook.com/examplegames/");
    }
    public void Twitter()
    {
        Application.OpenURL("https://twitter.com/examplegames");
    }
    public void Instagram()
    {
        Application.OpenURL("https://www.instagram.com/examplegames/");
    }
    public void Youtube()
    {
        Application.OpenURL("https://www.youtube.com/channel/YOUR_CHANNEL_ID?view_as=subscriber");
    }
    public void SitioWeb()
    {
        Application.OpenURL("http://games.example/");
    }
    public void Politica()
    {
        Application.OpenURL("http://games.example/policy.html");
    }
    // Botones de idioma del panel de opciones: 0 inglés, 1 español
    public void IdiomaIngles()
    {
        PlayerPrefs.SetInt("Idioma", 0);
        PlayerPrefs.Save();
    }
    public void IdiomaEspañol()
    {
        PlayerPrefs.SetInt("Idioma", 1);
        PlayerPrefs.Save();
    }
    //Google Play Services
    public void botonLogros() // Boton de logros: verificamos la conexiòn GPS
    {
        // Shows achievements only when the player is already signed in. Otherwise it starts
        // sign-in and ignores the result, so the player must press again to see them.
        if (Social.localUser.authenticated)
        {
            // Si nos logueamos exitosamente, mostramos logros
            Social.Active.ShowAchievementsUI(); //<----- MUESTRAME LOS LOGROS
        }
        else
        {
            // Si no nos logueamos, reintentamos la conexiòn a GPS
            Social.localUser.Authenticate(success => { });
        }
    }

    // ---- Boton Mundo 1 ---- //
    IEnumerator ActivarTiempo()
    {
        yield return new WaitForSeconds(2.5f); // Tiempo de videos para cargar --> Luego activamos video
        // The intro wait starts in the same frame that Animar appears, so the scene loads 2 s
        // after the animation is shown.
        StartCoroutine("ActivarTiempoIntro1"); // Espera para introduccion de cada mundo
        Animar.SetActive(true);
    }
    // ---- Boton Mundo 2 ---- //
    IEnumerator ActivarTiempo2()
    {
        yield return new WaitForSeconds(2.5f); // Tiempo de videos para cargar --> Luego activamos video
        StartCoroutine("ActivarTiempoIntro2"); // Espera para introduccion de cada mundo
        Animar.SetActive(true);
    }
    // ---- Boton Mundo 3 ---- //
    IEnumerator ActivarTiempo3()
    {
        yield return new WaitForSeconds(2.5f); // Tiempo de videos para cargar --> Luego activamos video
        StartCoroutine("ActivarTiempoIntro3"); // Espera para introduccion de cada mundo
        Animar.SetActive(true);
    }
    // ---- Boton Mundo 4 ---- //
    IEnumerator ActivarTiempo4()
    {
        yield return new WaitForSeconds(2.5f); // Tiempo de videos para cargar --> Luego activamos video
        StartCoroutine("ActivarTiempoIntro4"); // Espera para introduccion de cada mundo
        Animar.SetActive(true);
    }
    // ---- Boton Mundo 5 ---- //
    IEnumerator ActivarTiempo5()
    {
        yield return new WaitForSeconds(2.5f); // Tiempo de videos para cargar --> Luego activamos video
        StartCoroutine("ActivarTiempoIntro5"); // Espera para introduccion de cada mundo
        Animar.SetActive(true);
    }
    // ---- Boton Mundo 6 ---- //
    IEnumerator ActivarTiempo6()
    {
        yield return new WaitForSeconds(2.5f); // Tiempo de videos para cargar --> Luego activamos video
        StartCoroutine("ActivarTiempoIntro6"); // Espera para introduccion de cada mundo
        Animar.SetActive(true);
    }
    // ---- Boton Tutorial ---- //
    IEnumerator ActivarTiempo7()
    {
        yield return new WaitForSeconds(2.5f); // Tiempo de videos para cargar --> Luego activamos video
        StartCoroutine("ActivarTiempoIntro7"); // Espera para introduccion de cada mundo
        Animar.SetActive(true);
    }
    IEnumerator Sonido1()
    {
        yield return new WaitForSeconds(0.5f);
        // Shared by every world button and the tutorial button.
        audioSource.PlayOneShot(boop);
    }
    IEnumerator Sonido2()
    {
        yield return new WaitForSeconds(2.3f);
        audioSource.PlayOneShot(boom);
    }
    // ---- Boton Mundo 1 ---- //
    IEnumerator ActivarTiempoIntro1()
    {
        yield return new WaitForSeconds(2f);
        // The scene name must be in the build settings for LoadScene to find it.
        SceneManager.LoadScene("Mundo1");
    }
    // ---- Boton Mundo 2 ---- //
    IEnumerator ActivarTiempoIntro2()
    {
        yield return new WaitForSeconds(2f);
        SceneManager.LoadScene("Mundo2");
    }
    // ---- Boton Mundo 3 ---- //
    IEnumerator ActivarTiempoIntro3()
    {
        yield return new WaitForSeconds(2f);
        SceneManager.LoadScene("Mundo3");
    }
    // ---- Boton Mundo 4 ---- //
    IEnumerator ActivarTiempoIntro4()
    {
        yield return new WaitForSeconds(2f);
        SceneManager.LoadScene("Mundo4");
    }
    // ---- Boton Mundo 5 ---- //
    IEnumerator ActivarTiempoIntro5()
    {
        yield return new WaitForSeconds(2f);
        SceneManager.LoadScene("Mundo5");
    }
    // ---- Boton Mundo 6 ---- //
    IEnumerator ActivarTiempoIntro6()
    {
        yield return new WaitForSeconds(2f);
        SceneManager.LoadScene("Mundo6");
    }
    // ---- Boton Tutorial ---- //
    IEnumerator ActivarTiempoIntro7()
    {
        yield return new WaitForSeconds(2f);
        SceneManager.LoadScene("Tutorial");
    }
}
