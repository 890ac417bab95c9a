/*
 * Plays world one and checks distance, speed, boss, movement, pickups, death and the best score.
 * The tests either touch objects together with Physics.Touch or press the game's own buttons, then
 * run frames. PlayerLoop.Step fixes the length of each frame, so distances and waits can be
 * checked as exact numbers. Death is caused by setting tengoVida to false or by touching a skull,
 * and two more frames are run before what death records is checked. The Fondo helper builds a bare
 * background outside any scene, to check how it moves and how it jumps back up.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using Xunit;

public class MundoTests : Juego
{
    [Fact]
    public void WorldOneCountsSecondsReachesUndergroundAndADeathRecordsTheBest()
    {
        Escena("Mundo1");
        // Three seconds give a distance of 3, one per second, and both labels show the same
        // number.
        PlayerLoop.Wait(3);
        var score = En<ScoreMundo1>("Manager");
        Assert.Equal((3, "3", "3"), (score.distancia, Texto("TextoDistancia"), Texto("TextoSegundos")));
        Assert.True(En<ChangeBackground>("Fondo").speed > 0 && En<Bordes>("Borde").speed > 0);
        Assert.True(Activo("LineaScore"));
        // Setting the distance to 300 and running one frame unlocks the underground achievement in
        // full.
        score.distancia = 300;
        PlayerLoop.Frame();
        Assert.Contains("achievement: ACHIEVEMENT_ID_UNDERGROUND 100%", Salida);
        En<PlayerController>("Jugador").tengoVida = false;
        // Two steps after death: the best score of 300 is stored, posted to the world board and
        // marked as a new record.
        PlayerLoop.Wait(2 * PlayerLoop.Step);
        Assert.Equal(300, En<ControladorDeJuego>("Manager").scoreMax1);
        Assert.Contains("leaderboard: LEADERBOARD_ID_WORLD_1 300", Salida);
        Assert.True(Activo("NuevoRecord"));
    }

    [Fact]
    public void OnlyAStrictlyLongerRunReplacesTheBest()
    {
        Escena("Mundo1");
        // The stored best equals this run's 3. Since a run must be strictly longer, nothing is
        // stored, posted or shown.
        En<ControladorDeJuego>("Manager").scoreMax1 = 3;
        PlayerLoop.Wait(3);
        En<PlayerController>("Jugador").tengoVida = false;
        PlayerLoop.Wait(2 * PlayerLoop.Step);
        Assert.Equal(3, En<ControladorDeJuego>("Manager").scoreMax1);
        Assert.DoesNotContain("leaderboard: ", Salida);
        Assert.False(Activo("NuevoRecord"));
    }

    [Fact]
    public void SpeedsRampStopForABossAndHoldPast150()
    {
        Escena("Mundo1");
        var fondo = En<ChangeBackground>("Fondo");
        var borde = En<Bordes>("Borde");
        // After 2.5 s the speed is still going up from one frame to the next.
        PlayerLoop.Wait(2.5f);
        var antes = fondo.speed;
        PlayerLoop.Frame();
        Assert.True(fondo.speed > antes);
        // A distance of 150 brings in the boss. The speed then stays the same, the boss's "fuera"
        // flag is set by 10 s, the boss is gone by 14 s, and by 15 s both speeds have settled at
        // 0.36 and 0.42.
        En<ScoreMundo1>("Manager").distancia = 150;
        PlayerLoop.Frame();
        Assert.True(Activo("Jefe"));
        antes = fondo.speed;
        PlayerLoop.Wait(1);
        Assert.Equal(antes, fondo.speed);
        PlayerLoop.Wait(9);
        Assert.True(En<Animator>("Jefe").flags["fuera"]);
        PlayerLoop.Wait(4);
        Assert.False(Activo("Jefe"));
        PlayerLoop.Wait(1);
        Assert.Equal((0.36f, 0.42f), (fondo.speed, borde.speed));
    }

    [Fact]
    public void MovesGoByMoveSpeedAFrameAndANewPressReplacesTheOld()
    {
        Escena("Mundo1");
        var jugador = GameObject.Find("Jugador").transform;
        var dosPuntos = En<PlayerControllerNew>("Jugador");
        dosPuntos.Derecha();
        PlayerLoop.Frame();
        // One frame moves the player 0.5 to the right, and one frame of Izquierda brings x back to
        // 0.
        Assert.Equal(0.5f, jugador.position.x);
        dosPuntos.Izquierda();
        PlayerLoop.Frame();
        Assert.Equal(0f, jugador.position.x);
        PlayerLoop.Wait(0.25f);
        var cuatroPuntos = En<Player>("Jugador");
        cuatroPuntos.Button4();
        PlayerLoop.Frame();
        // Button1, pressed right after Button4, replaces its target, and the player stands at x =
        // -3 after the next frame.
        cuatroPuntos.Button1();
        PlayerLoop.Frame();
        Assert.Equal(-3f, jugador.position.x);
        var boton = En<UI_HoldButton>("BotonDerecha");
        var veces = 0;
        // The button is held for three steps and OnHold fires three times, once a frame. The two
        // steps after release add nothing.
        boton.OnHold.AddListener(() => veces++);
        boton.OnPointerDown(new PointerEventData());
        PlayerLoop.Wait(3 * PlayerLoop.Step);
        boton.OnPointerUp(new PointerEventData());
        PlayerLoop.Wait(2 * PlayerLoop.Step);
        Assert.Equal(3, veces);
    }

    [Fact]
    public void EatingAFishAddsOneAndShowsTheFishAnimationForThreeSeconds()
    {
        Escena("Mundo1");
        // The fish is a copy of SpawnItem's prefab1 and is placed in the scene like any spawned
        // item.
        var pez = Clon(En<SpawnItem>("Spawner").prefab1);
        Physics.Touch(GameObject.Find("Jugador"), pez);
        PlayerLoop.Frame();
        Assert.Equal(1, En<ControladorDeJuego>("Manager").peces);
        Assert.True(Activo("AnimacionPeces"));
        // Eating the fish adds one to peces, shows the fish animation for 3 s and removes the fish
        // from the scene.
        Assert.DoesNotContain(pez, SceneManager.GetActiveScene().GetRootGameObjects());
        PlayerLoop.Wait(3);
        Assert.False(Activo("AnimacionPeces"));
    }

    [Fact]
    public void ABubbleAbsorbsOneSkullAndTheNextSkullKills()
    {
        Escena("Mundo1");
        var jugador = GameObject.Find("Jugador");
        var vida = jugador.GetComponent<PlayerController>();
        var spawner = En<SpawnObject>("Spawner");
        // A copy of prefab5 gives the power, and the bubble is shown.
        Physics.Touch(jugador, Clon(spawner.prefab5));
        PlayerLoop.Frame();
        Assert.True(vida.poder && Activo("Burbuja"));
        // The next skull only takes the power and the bubble away: the player lives and no death
        // menu appears.
        Physics.Touch(jugador, Clon(spawner.prefab1));
        PlayerLoop.Frame();
        Assert.Equal((false, true, false, false), (vida.poder, vida.tengoVida, Activo("Burbuja"), Activo("MenuMuerte")));
        // A side touch is followed by a second skull. With no bubble left this one kills, and the
        // death menu replaces the play panel, distance and spawner.
        Physics.Touch(jugador, GameObject.Find("LadoDerecho"));
        Physics.Touch(jugador, Clon(spawner.prefab1));
        PlayerLoop.Frame();
        Assert.False(vida.tengoVida);
        Assert.Equal((true, false, false, true, false), (Activo("MenuMuerte"), Activo("PanelJugar"), Activo("Distancia"), Activo("SonidoMuerte"), Activo("Spawner")));
        Assert.True(En<Animator>("BurbujaNormal").flags["muerte"]);
        Assert.False(En<Animator>("Skin").flags.ContainsKey("derecha"));
        // After death, touching each side sets the skin's "derecha" and "izquierda" flags.
        Physics.Touch(jugador, GameObject.Find("LadoDerecho"));
        Physics.Touch(jugador, GameObject.Find("LadoIzquierdo"));
        Assert.True(En<Animator>("Skin").flags["derecha"] && En<Animator>("Skin").flags["izquierda"]);
        // Renacer brings the player back to life and starts the spawner again.
        vida.Renacer();
        PlayerLoop.Frame();
        Assert.True(vida.tengoVida && Activo("Spawner"));
    }

    [Fact]
    public void ASkullLaughsOnceAndAFlippedSkullLaughsTheOther()
    {
        Escena("Mundo1");
        var spawner = En<SpawnObject>("Spawner");
        // The spawner is destroyed first so nothing it spawns adds sounds. The two steps let the
        // loop remove it.
        UnityEngine.Object.Destroy(spawner.gameObject);
        PlayerLoop.Wait(2 * PlayerLoop.Step);
        var antes = Salida.Length;
        Clon(spawner.prefab1);
        PlayerLoop.Wait(0.5f);
        Clon(spawner.prefab2);
        PlayerLoop.Wait(0.5f);
        // The laughs are compared exactly: each skull laughs once, and the flipped prefab2 plays
        // risa2 instead of risa1.
        Assert.Equal("sound: risa1\nsound: risa2\n", Salida.Substring(antes).Replace("\r", ""));
    }

    [Fact]
    public void PickupsAreRemovedByANoEnemyTouch()
    {
        Escena("Mundo1");
        var spawner = En<SpawnObject>("Spawner");
        var pickups = new[] { Clon(spawner.prefab1), Clon(spawner.prefab3), Clon(spawner.prefab5) };
        // The touch with Limite removes all three pickups and does nothing to the player.
        foreach (var pickup in pickups) Physics.Touch(GameObject.Find("Limite"), pickup);
        PlayerLoop.Frame();
        Assert.Empty(pickups.Intersect(SceneManager.GetActiveScene().GetRootGameObjects()));
        Assert.Equal((true, false), (En<PlayerController>("Jugador").tengoVida, En<PlayerController>("Jugador").poder));
    }

    [Fact]
    public void AfterDeathVolverJugarSavesAndReloadsAndMenuGoesToTheMenu()
    {
        Escena("Mundo1");
        PlayerLoop.Wait(2);
        En<PlayerController>("Jugador").tengoVida = false;
        PlayerLoop.Frame();
        En<MenuPausa>("Manager").VolverJugar();
        Assert.Contains("sound: press", Salida);
        PlayerLoop.Wait(2 * PlayerLoop.Step);
        // Two "scene: Mundo1" lines: the first load and the reload that VolverJugar starts.
        Assert.Equal(2, Salida.Split('\n').Count(l => l == "scene: Mundo1"));
        // The reload keeps 2 as the best, the distance reached after 2 s, so VolverJugar saved
        // before reloading.
        Assert.Equal(2, En<ControladorDeJuego>("Manager").scoreMax1);
        En<MenuPausa>("Manager").Menu();
        PlayerLoop.Frame();
        Assert.Equal("Menu", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void BackgroundsMoveDownBySpeedAndJumpUpTwoHeights()
    {
        var fondos = new MonoBehaviour[] { Fondo<ChangeBackground>(), Fondo<Bordes>() };
        PlayerLoop.Frame();
        // With height 10 and speed 1, one frame moves each background from -8.5 to -9.5.
        Assert.All(fondos, f => Assert.Equal(-9.5f, f.transform.position.y));
        PlayerLoop.Frame();
        // The next frame would bring it to -10.5, past one height below, so it jumps up two
        // heights: -10.5 + 20 = 9.5.
        Assert.All(fondos, f => Assert.Equal(9.5f, f.transform.position.y));
    }

    static T Fondo<T>() where T : MonoBehaviour, new()
    {
        var fondo = new GameObject("Fondo");
        fondo.AddComponent<BoxCollider2D>().size = new Vector2(6, 10);
        var script = fondo.AddComponent<T>();
        // Both script types have a public field named speed, so one reflection call sets it on
        // either of them.
        typeof(T).GetField("speed").SetValue(script, 1f);
        fondo.AddComponent<RepeatingBackground>();
        fondo.transform.position = new Vector3(0, -8.5f, 0);
        return script;
    }
}
