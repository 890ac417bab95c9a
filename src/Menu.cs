/*
 * Button handlers for the main menu that switch between the menu and the play view by toggling
 * GameObjects, plus handlers that open external pages. Each world handler hides the world list and
 * the menu panel and shows its own world object, the player and the play panel. The matching Atras
 * handler does the exact reverse, so the two must be used in pairs to restore the same state.
 */
using UnityEngine;

public class Menu : MonoBehaviour {

    public GameObject panelMenu,principal,opciones,tienda,mundos;
    public GameObject botonPlay,botonTienda,botonSalir,botonOpciones,botonAtras;
    public GameObject jugador,jugarPanel,mundo1P,mundo2P,mundo3P,mundo4P;

    /// <summary>
    /// mundo1 to mundo4 differ only in which world object they show; the other GameObjects they
    /// toggle are shared by all four.
    /// </summary>
    public void mundo1()
    {
        mundos.SetActive(false);
        panelMenu.SetActive(false);
        mundo1P.SetActive(true);
        jugador.SetActive(true);
        jugarPanel.SetActive(true);
    }

    public void mundo2()
    {
        mundos.SetActive(false);
        panelMenu.SetActive(false);
        mundo2P.SetActive(true);
        jugador.SetActive(true);
        jugarPanel.SetActive(true);
    }

    public void mundo3()
    {
        mundos.SetActive(false);
        panelMenu.SetActive(false);
        mundo3P.SetActive(true);
        jugador.SetActive(true);
        jugarPanel.SetActive(true);
    }

    public void mundo4()
    {
        mundos.SetActive(false);
        panelMenu.SetActive(false);
        mundo4P.SetActive(true);
        jugador.SetActive(true);
        jugarPanel.SetActive(true);
    }

    /// <summary>
    /// Hides only mundo1P, so leaving through an Atras handler other than the one matching the
    /// world entered keeps that world's object active.
    /// </summary>
    public void Atrasmundo1()
    {
        mundos.SetActive(true);
        panelMenu.SetActive(true);
        mundo1P.SetActive(false);
        jugador.SetActive(false);
        jugarPanel.SetActive(false);
    }

    public void Atrasmundo2()
    {
        mundos.SetActive(true);
        panelMenu.SetActive(true);
        mundo2P.SetActive(false);
        jugador.SetActive(false);
        jugarPanel.SetActive(false);
    }

    public void Atrasmundo3()
    {
        mundos.SetActive(true);
        panelMenu.SetActive(true);
        mundo3P.SetActive(false);
        jugador.SetActive(false);
        jugarPanel.SetActive(false);
    }

    public void Atrasmundo4()
    {
        mundos.SetActive(true);
        panelMenu.SetActive(true);
        mundo4P.SetActive(false);
        jugador.SetActive(false);
        jugarPanel.SetActive(false);
    }

    public void salir()
    {
        // Application.Quit has no effect inside the editor, so there the pulse flag is set and
        // then cleared within the same call.
        botonSalir.GetComponent<Animator>().SetBool("pulse",true);
        Application.Quit();
        botonSalir.GetComponent<Animator>().SetBool("pulse",false);
    }

    /// <summary>
    /// Each of these handlers opens a fixed address through Application.OpenURL.
    /// </summary>
    public void Facebook()
    {
        Application.OpenURL("https://www.facebook.com/ExampleGamesOfficial/");
    }

   public void Twitter()
    {
        Application.OpenURL("https://twitter.com/ExampleGames");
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
        Application.OpenURL("http://examplegames.example/");
    }
    public void Politica()
    {
        Application.OpenURL("http://examplegames.example/policy.html"); 
    }
}
