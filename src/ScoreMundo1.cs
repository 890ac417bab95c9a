/*
 * Runs world 1's distance counter, scroll speed, boss appearances and best-score handling, all
 * from Update. While PlayerController reports tengoVida, whole seconds of play are added to
 * distancia, the background and border speed up until distance 150, and bosses appear at set
 * distances. Once the player is dead, a better distance replaces ControladorDeJuego.scoreMax1 and
 * is sent to the world 1 leaderboard. The label language follows LenguajeMundos on the same
 * object.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Xml.Serialization;

public class ScoreMundo1 : MonoBehaviour
{
    public GameObject fondo;
    public GameObject borde;
    public GameObject jugador;
    public GameObject jefe;
    bool estoyconjefe;
    public Text TextDistancia;
    public Text TextDistancia2;
    public Text TextDistanciaMax;
    public string distanciaString = string.Empty;
    public string distancia2String = string.Empty;
    public string distanciaMaxString = string.Empty;
    float heldTime = 0f;
    int key;
    int _distancia;
    /// <summary>
    /// The value is stored XOR-ed with a fresh random key on every write. For example, writing 5
    /// with key 3 stores 6, and reading gives 6 ^ 3 = 5.
    /// </summary>
    public int distancia
    {
        get { return _distancia ^ key; }
        set
        {
            key = Random.Range(0, int.MaxValue);
            _distancia = value ^ key;
        }
    }
    public bool activarSistema;
    public bool helpvelocidad;
    public GameObject lineaScore;
    public string[] TextoIngles;
    public string[] TextoEspañol;
    public Text[] Text;
    public string guardarscore;

    void Start()
    {
        helpvelocidad = false;
        estoyconjefe = false;
        fondo.GetComponent<ChangeBackground>().speed = 0;
        borde.GetComponent<Bordes>().speed = 0;
    }

    void Update()
    {
        if (GetComponent<LenguajeMundos>().English == 0)
        {
            if (Text[0] != null)
            {   // Si se a Hecho Referencia al Primer Objeto con Texto
                Text[0].text = TextoIngles[0];
            }
        }
        else
        if (GetComponent<LenguajeMundos>().English == 1)
        {
            if (Text[0] != null)
            {   // Si se a Hecho Referencia al Primer Objeto con Texto
                Text[0].text = TextoEspañol[0];
            }
        }

        if (Text[1] != null)
        {   // Si se a Hecho Referencia al Segundo Objeto con Texto
            Text[1].text = GetComponent<ControladorDeJuego>().scoreMax1.ToString();
        }
        
        // This already holds on the first frame when scoreMax1 is 0, since 0 >= -10. While it
        // holds, a new ActivarTiempo coroutine starts on every frame.
        if (distancia >= GetComponent<ControladorDeJuego>().scoreMax1 - 10)
        {
            lineaScore.SetActive(true);
            StartCoroutine("ActivarTiempo"); //Activar la cuenta.1
        }

        if (activarSistema)
        {
            // helpvelocidad latches, so the speeds and distancia are zeroed only on the first
            // active frame. Because activarSistema is set further down, this happens on the frame
            // after tengoVida turns true.
            if (!helpvelocidad)
            {
                helpvelocidad = true;
                fondo.GetComponent<ChangeBackground>().speed = 0;
                borde.GetComponent<Bordes>().speed = 0;
                distancia = 0;
            }

            if (!estoyconjefe)
            {
                // Speeds climb a little on every frame from distance 2 to 150, so the ramp depends
                // on frame rate. Past 150 they are fixed, and while a boss is up they are left as
                // they are.
                if (distancia > 1 && distancia <= 150)
                {
                    fondo.GetComponent<ChangeBackground>().speed += 0.00003f;
                    borde.GetComponent<Bordes>().speed += 0.00005f;
                }
                else if (distancia > 150)
                {
                    fondo.GetComponent<ChangeBackground>().speed = 0.36f;
                    borde.GetComponent<Bordes>().speed = 0.42f;
                }
            }
        }
        else if (!activarSistema)
        {
            helpvelocidad = false;
            fondo.GetComponent<ChangeBackground>().speed = 0.05f;
            borde.GetComponent<Bordes>().speed = 0.1f;
        }

        if (jugador.GetComponent<PlayerController>().tengoVida)
        {
            activarSistema = true;
            // Only whole seconds move into distancia, and the fraction is kept; for example,
            // heldTime 1.3 adds 1 and leaves 0.3.
            heldTime += Time.deltaTime;
            if (heldTime >= 1)
            {
                distancia += (int)heldTime;
                heldTime -= (int)heldTime;
            }
        }
        else if (!jugador.GetComponent<PlayerController>().tengoVida)
        {
            activarSistema = false;
        }

        if (TextDistancia != null)
        {
            TextDistancia.text = distanciaString + distancia.ToString();
        }

        if (TextDistancia2 != null)
        {
            TextDistancia2.text = distancia2String + distancia.ToString();
        }
        if (TextDistanciaMax != null)
        {
            TextDistanciaMax.text = distanciaMaxString + GetComponent<ControladorDeJuego>().scoreMax1;
        }

        // This is reached again on every frame past 300, so Underground reports and saves each
        // time.
        if (distancia >= 300)
        {
            GetComponent<Logros>().Underground();
        }

        // This runs on every frame while the player is dead, but after the first call the distance
        // equals the stored best and nothing more changes.
        if (!jugador.GetComponent<PlayerController>().tengoVida)
        {
            EnviarDatos();
        }

        // distancia stays at one value for about a second of frames, so both boss coroutines start
        // on each of those frames. The first pair to finish hides the boss 14 seconds after the
        // value was reached.
        if (distancia == 150 || distancia == 250 || distancia == 350 || distancia == 450 || distancia == 550 || distancia == 650 || distancia == 750 || distancia == 850 || distancia == 950 || distancia == 1150 || distancia == 1250 || distancia == 1350)
        {
            estoyconjefe = true;
            jefe.SetActive(true);
            StartCoroutine("ActivarTiempoJefe");
            StartCoroutine("ActivarTiempoJefeA");
        }
    }

    System.Collections.IEnumerator ActivarTiempoJefeA()
    {
        yield return new WaitForSeconds(10f);
        jefe.GetComponent<Animator>().SetBool("fuera", true);
    }

    System.Collections.IEnumerator ActivarTiempoJefe()
    {
        yield return new WaitForSeconds(14f);
        jefe.SetActive(false);
        estoyconjefe = false;
    }

    private void EnviarDatos()
    {
        if (distancia > GetComponent<ControladorDeJuego>().scoreMax1)
        {
            GetComponent<MenuPausa>().supere = true;
            GetComponent<ControladorDeJuego>().scoreMax1 = distancia;
            Social.ReportScore(GetComponent<ControladorDeJuego>().scoreMax1, "LEADERBOARD_ID_WORLD_1", (bool success) =>{});
        }
    }

    /// <summary>
    /// If the player is not signed in, this only starts sign-in; the leaderboard opens on a later
    /// call once authenticated.
    /// </summary>
    public void mostrarRanking()
    {
        if (Social.localUser.authenticated)
        {
            ((GooglePlayGames.PlayGamesPlatform)Social.Active).ShowLeaderboardUI("LEADERBOARD_ID_WORLD_1");
        }
        else
        {
            Social.localUser.Authenticate((bool success) => { }); 
        }
    }

    System.Collections.IEnumerator ActivarTiempo()
    {
        yield return new WaitForSeconds(15f);
        lineaScore.SetActive(false);
    }

}
