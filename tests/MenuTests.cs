/*
 * Drives the menu-side scenes through their buttons and reads the printed sounds, links, movies,
 * scene loads and board lines back as the results. Time is advanced with PlayerLoop.Wait so the
 * checks fall just before or just after each delay or slide. The sign-in tests build a fresh Play
 * Games player before each button. The music toggle test changes the save folder and changes it
 * back to make the stored choice be read again, as after a restart.
 */
using GooglePlayGames;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuTests : Juego
{
    [Fact]
    public void LogoPlaysTheMovieSignsInAndOpensTheMenuAfterThreeSeconds()
    {
        Escena("Logo");
        Assert.Contains("movie: LogoVertical.mp4", Salida);
        Assert.True(Social.localUser.authenticated);
        // At 2.9 s the Logo scene is still active and at 3.0 s the Menu is, so the switch happens
        // at the three-second mark and not earlier.
        PlayerLoop.Wait(2.9f);
        Assert.Equal("Logo", SceneManager.GetActiveScene().name);
        PlayerLoop.Wait(0.1f);
        Assert.Equal("Menu", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void MenuButtonsPlayTheirSoundSwapPanelsAndSlideOverAQuarterSecond()
    {
        Escena("Menu");
        var ui = En<UIManager>("UIManager");
        ui.CatShopButton();
        Assert.Contains("sound: press", Salida);
        Assert.True(Activo("PanelTienda"));
        Assert.False(Activo("PanelPrincipal"));
        // The slide moves MainMenu from 0 to -1368 in 0.25 s at an even pace, so at 0.125 s it
        // sits halfway, at -684.
        PlayerLoop.Wait(0.125f);
        Assert.Equal(-684f, En<RectTransform>("MainMenu").anchoredPosition.x);
        PlayerLoop.Wait(0.125f);
        // At 0.25 s both panels have moved one full width of 1368: the shop from 1368 to 0 and the
        // main menu from 0 to -1368.
        Assert.Equal((-1368f, 0f), (En<RectTransform>("MainMenu").anchoredPosition.x, En<RectTransform>("CatShopMenu").anchoredPosition.x));
        ui.CloseCatShopButton();
        PlayerLoop.Wait(0.25f);
        // Closing the shop runs the same slide in reverse over another 0.25 s, so each panel ends
        // where it started.
        Assert.Equal((0f, 1368f), (En<RectTransform>("MainMenu").anchoredPosition.x, En<RectTransform>("CatShopMenu").anchoredPosition.x));
        Assert.False(Activo("PanelTienda"));
        ui.CatWorldsButton();
        Assert.Contains("sound: meow", Salida);
        ui.comprarPeces();
        Assert.True(Activo("PanelComprarPeces"));
        var menu = En<Menu>("Menu");
        menu.mundo1();
        Assert.Equal((true, true, true, false), (Activo("Mundo1P"), Activo("GatoDelMenu"), Activo("JugarPanel"), Activo("PanelMundos")));
        menu.Atrasmundo1();
        Assert.Equal((false, false, true), (Activo("Mundo1P"), Activo("JugarPanel"), Activo("PanelMundos")));
        // The menu background's texture offset has grown past 0 by now, so it has been scrolling
        // during the frames run above.
        Assert.True(En<Renderer>("MenuBackground").material.mainTextureOffset.x > 0);
    }

    [Fact]
    public void WorldButtonBoopsBoomsShowsTheIntroAndLoadsTheWorld()
    {
        Escena("Menu");
        En<UIManager>("UIManager").Mundo1();
        // Timeline after Mundo1: the boop is heard by 0.5 s, the boom between 0.5 and 2.35 s, the
        // intro Animar appears between 2.35 and 2.55 s, and the world loads by 4.55 s.
        PlayerLoop.Wait(0.5f);
        Assert.Contains("sound: boop", Salida);
        Assert.DoesNotContain("sound: boom", Salida);
        PlayerLoop.Wait(1.85f);
        Assert.Contains("sound: boom", Salida);
        Assert.False(Activo("Animar"));
        PlayerLoop.Wait(0.2f);
        Assert.True(Activo("Animar"));
        PlayerLoop.Wait(2f);
        Assert.Equal("Mundo1", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void WorldThreeShowsTheIntroAndAsksForItsScene()
    {
        Escena("Menu");
        En<UIManager>("UIManager").Mundo3();
        // World three runs the same timeline: the intro shows by 2.55 s and the scene is requested
        // 2 s later. The test uses the load error line as proof that the request was made.
        PlayerLoop.Wait(2.55f);
        Assert.True(Activo("Animar"));
        PlayerLoop.Wait(2f);
        Assert.Contains("Scene 'Mundo3' couldn't be loaded", Salida);
    }

    [Fact]
    public void LinksOpenTheirPagesAndSalirQuits()
    {
        Escena("Menu");
        var ui = En<UIManager>("UIManager");
        var menu = En<Menu>("Menu");
        foreach (var boton in new Action[] { ui.Facebook, ui.Twitter, ui.Instagram, ui.Youtube, ui.SitioWeb, ui.Politica, menu.Facebook, menu.Twitter, menu.Instagram, menu.Youtube, menu.SitioWeb, menu.Politica })
        {
            boton();
        }
        // Twelve buttons are pressed and twelve lines start with "open: http", so each button
        // opens exactly one page.
        Assert.Equal(12, Salida.Split('\n').Count(l => l.StartsWith("open: http")));
        Assert.Contains("open: https://twitter.com/examplegames", Salida);
        ui.salir();
        menu.salir();
        // Both quit buttons print "quit". The test only counts these lines, because
        // Application.Quit here raises an event and does not stop the run.
        Assert.Equal(2, Salida.Split('\n').Count(l => l == "quit"));
        Assert.False(En<Animator>("BotonSalir").flags["pulse"]);
    }

    [Fact]
    public void BoardButtonsOnlySignInWhenSignedOutAndShowTheBoardWhenSignedIn()
    {
        Escena("Menu");
        var ranking = En<BotonesRanking>("BotonesRanking");
        var score = new GameObject("Score");
        score.SetActive(false);
        var botones = new (Action, string)[]
        {
            (ranking.BajoTierra, "BAJO_TIERRA"), (ranking.ViajeEspacial, "VIAJE_ESPACIAL"), (ranking.BajoAgua, "BAJO_AGUA"),
            (ranking.LocuraMedieval, "LOCURA_MEDIEVAL"), (ranking.JardinDeHuesos, "JARDIN_DE_HUESOS"), (ranking.DesastreNuclear, "DESASTRE_NUCLEAR"),
            (score.AddComponent<ScoreMundo1>().mostrarRanking, "leaderboard shown: LEADERBOARD_ID_WORLD_1"),
            (En<UIManager>("UIManager").botonLogros, "achievements shown"),
        };
        foreach (var (boton, tablero) in botones)
        {
            // Each button starts with no player and a freshly activated platform. The first press
            // must only sign in and show no board; the second press, made while signed in, shows
            // it.
            Social.Active = null;
            PlayGamesPlatform.Activate();
            boton();
            Assert.True(Social.localUser.authenticated);
            Assert.DoesNotContain(tablero, Salida);
            boton();
            Assert.Contains(tablero, Salida);
        }
    }

    [Fact]
    public void MusicToggleSwitchesMusicAndIconAndSurvivesARestart()
    {
        var carpeta = Application.persistentDataPath;
        Escena("Menu");
        En<VolumenValue>("VolumenValue").OnMusic();
        PlayerLoop.Frame();
        Assert.False(Activo("Music"));
        Assert.Equal("musicaNo", Imagen("BotonMusica"));
        // Pointing persistentDataPath elsewhere and back makes PlayerPrefs read its file again.
        // The music choice therefore survives only if it was written to disk, as after a restart.
        Application.persistentDataPath = carpeta + "/otro";
        Application.persistentDataPath = carpeta;
        Escena("Menu");
        Assert.False(Activo("Music"));
        En<VolumenValue>("VolumenValue").OnMusic();
        PlayerLoop.Frame();
        Assert.True(Activo("Music"));
        Assert.Equal("musicaSi", Imagen("BotonMusica"));
    }

    [Fact]
    public void LanguageButtonsSwitchTheWorldAndTutorialLabels()
    {
        Escena("Menu");
        // The language picked in the menu still applies after loading other scenes, both in the
        // world labels and on the tutorial card.
        En<UIManager>("UIManager").IdiomaEspañol();
        Escena("Mundo1");
        Assert.Equal(("Distancia", "Mejor"), (Texto("TextoMundo0"), Texto("TextoMejor0")));
        Escena("Tutorial");
        Assert.Equal("Tarjeta del tutorial 1", Texto("TextoTutorial0"));
        Escena("Menu");
        En<UIManager>("UIManager").IdiomaIngles();
        Escena("Mundo1");
        Assert.Equal(("Distance", "Best"), (Texto("TextoMundo0"), Texto("TextoMejor0")));
        Escena("Tutorial");
        Assert.Equal("Tutorial card 1", Texto("TextoTutorial0"));
    }

    [Fact]
    public void TutorialStepsThroughItsCardsAndTypesItsText()
    {
        Escena("Tutorial");
        var tutorial = En<Tutorial>("Tutorial");
        Assert.True(Activo("C1B"));
        // Cards C1B to C9B: pressing BC(n)B hides card n-1 and shows card n, so exactly one card
        // is active at each step.
        for (var n = 2; n <= 9; n++)
        {
            Llamar(tutorial, "BC" + n + "B");
            Assert.Equal((false, true), (Activo("C" + (n - 1) + "B"), Activo("C" + n + "B")));
        }
        tutorial.jugarSI();
        Assert.True(Activo("Jugar"));
        tutorial.jugarNO();
        Assert.False(Activo("Jugar"));
        PlayerLoop.Wait(0.5f);
        var escrito = Texto("TextoMaquina");
        // After 0.5 s the text "Hola gatito" (11 characters) is typed only in part, 3 to 6
        // characters. One second later it is complete.
        Assert.True(escrito.Length is > 2 and < 7 && "Hola gatito".StartsWith(escrito));
        PlayerLoop.Wait(1);
        Assert.Equal("Hola gatito", Texto("TextoMaquina"));
        tutorial.ReiniciarTutorial();
        PlayerLoop.Frame();
        // Two "scene: Tutorial" lines: one from loading the scene at the start of the test and one
        // from the restart.
        Assert.Equal(2, Salida.Split('\n').Count(l => l == "scene: Tutorial"));
        // The Tutorial is looked up again because the restart built a new scene with its own
        // object.
        En<Tutorial>("Tutorial").TerminarTutorial();
        PlayerLoop.Frame();
        Assert.Equal("Menu", SceneManager.GetActiveScene().name);
    }
}
