/*
 * Tests spawner components by running them through a stepped player loop. The helpers inherited
 * from Juego build the player, prefabs and spawn lists. Each spawn is counted through the number
 * of "(Clone)" objects that carry the prefab's name. Timings are checked by waiting up to a spawn
 * time and then one frame past it.
 */
using UnityEngine;
using Xunit;

public class SpawnTests : Juego
{
    [Fact]
    public void WeightedSpawnersSpawnOnTheirTimersAtASpawnPoint()
    {
        var jugador = Jugador(true).gameObject;
        var puntos = new[] { new GameObject("Punto").transform };
        puntos[0].position = new Vector3(2, -10, 0);
        // Each row holds a spawner type, the seconds before its first spawn and the seconds
        // between spawns.
        foreach (var (tipo, primera, cada) in new (Type, float, float)[] { (typeof(pruebaSpawn), 1.5f, 3), (typeof(SpawnUno), 1, 3), (typeof(SpawnDos), 0.5f, 2), (typeof(SpawnTres), 11, 16), (typeof(SpawnItems), 22, 30), (typeof(SpawnItemsDos), 8, 13) })
        {
            var objeto = new GameObject(tipo.Name);
            // The component type comes from the loop as a Type value, so the generic
            // AddComponent<T> is built and invoked through reflection.
            var spawner = (MonoBehaviour)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(tipo).Invoke(objeto, null);
            var prefab = Prefab(tipo.Name);
            Escenas.Enemigos(spawner, puntos, jugador, (prefab, 1, 0));
            // Waiting exactly the first delay spawns nothing, and one more frame spawns the first
            // copy, so a spawn lands on the first frame after its time has passed.
            PlayerLoop.Wait(primera);
            Assert.Equal(0, Copias(tipo.Name + "(Clone)"));
            PlayerLoop.Frame();
            Assert.Equal(1, Copias(tipo.Name + "(Clone)"));
            // The spawn point is at z 0, and the copy appears at z 1.
            Assert.Equal(new Vector3(2, -10, 1), GameObject.Find(tipo.Name + "(Clone)").transform.position);
            Assert.Equal(new Vector3(0, 0, 30), En<Rigidbody>(tipo.Name + "(Clone)").velocity);
            // Only the clone gets the 30 forward speed; the prefab asset keeps zero velocity.
            Assert.Equal(new Vector3(), prefab.GetComponent<Rigidbody>().velocity);
            PlayerLoop.Wait(cada);
            Assert.Equal(2, Copias(tipo.Name + "(Clone)"));
            // Destroying the spawner stops it from adding copies while later rows wait.
            UnityEngine.Object.Destroy(objeto);
        }
    }

    [Fact]
    public void AnEntryWaitsForItsDelayAndTheFirstMatchingSliceWins()
    {
        var spawner = new GameObject("Spawner").AddComponent<SpawnDos>();
        Escenas.Enemigos(spawner, new[] { spawner.transform }, null, (Prefab("Tarde"), 1, Time.time + 3), (Prefab("Siempre"), 1, 0));
        var solo = new GameObject("Solo").AddComponent<SpawnUno>();
        Escenas.Enemigos(solo, new[] { solo.transform }, null, (Prefab("Luego"), 1, Time.time + 3));
        // SpawnDos ticks at 0.5 and 2.5, before the delayed entry is due at 3, so both copies come
        // from the entry without a delay. SpawnUno ticks at 1, when its only entry is still
        // waiting, so it spawns nothing.
        PlayerLoop.Wait(2.5f + PlayerLoop.Step);
        Assert.Equal((0, 2, 0), (Copias("Tarde(Clone)"), Copias("Siempre(Clone)"), Copias("Luego(Clone)")));
        // At 4.5, SpawnDos picks the delayed entry because it is listed first and is now due.
        // SpawnUno's tick at 4 spawns its entry.
        PlayerLoop.Wait(2);
        Assert.Equal((1, 2, 1), (Copias("Tarde(Clone)"), Copias("Siempre(Clone)"), Copias("Luego(Clone)")));
        // A tick where no entry is due must not log an error.
        Assert.DoesNotContain("error: ", Salida);
    }

    [Fact]
    public void PruebaSpawnSpawnObjectAndSpawnItemSpawnOnlyWhileThePlayerLives()
    {
        var vida = Jugador(false);
        var spawner = new GameObject("Spawner");
        var prefab = Prefab("Objeto");
        Escenas.Enemigos(spawner.AddComponent<pruebaSpawn>(), new[] { spawner.transform }, vida.gameObject, (prefab, 1, 0));
        var objetos = spawner.AddComponent<SpawnObject>();
        objetos.prefab1 = objetos.prefab2 = objetos.prefab3 = objetos.prefab4 = objetos.prefab5 = prefab;
        objetos.jugador = vida.gameObject;
        objetos.manager = new GameObject("Manager");
        // The manager is inactive, so ScoreMundo1's own frame callbacks never run and its fields
        // stay as the test sets them.
        objetos.manager.SetActive(false);
        objetos.manager.AddComponent<ScoreMundo1>();
        var items = spawner.AddComponent<SpawnItem>();
        items.prefab1 = items.prefab2 = prefab;
        items.jugador = vida.gameObject;
        PlayerLoop.Wait(5);
        Assert.Equal(0, Copias("Objeto(Clone)"));
        vida.tengoVida = true;
        PlayerLoop.Frame();
        // SpawnItem's spawns are random, so the first frame after the player gains life may bring
        // one or two copies.
        Assert.InRange(Copias("Objeto(Clone)"), 1, 2);
    }

    [Fact]
    public void SpawnObjectWaitsLessTheFurtherTheRunHasGone()
    {
        var manager = new GameObject("Manager");
        manager.SetActive(false);
        manager.AddComponent<ScoreMundo1>().distancia = 200;
        var objetos = new GameObject("Spawner").AddComponent<SpawnObject>();
        objetos.prefab1 = objetos.prefab2 = objetos.prefab3 = objetos.prefab4 = objetos.prefab5 = Prefab("Objeto");
        objetos.jugador = Jugador(true).gameObject;
        objetos.manager = manager;
        PlayerLoop.Frame();
        // With distancia at 200, the second spawn falls between 2.375 and 2.425 seconds after the
        // first frame.
        PlayerLoop.Wait(2.375f);
        Assert.Equal(1, Copias("Objeto(Clone)"));
        PlayerLoop.Wait(0.05f);
        Assert.Equal(2, Copias("Objeto(Clone)"));
    }

    [Fact]
    public void SpawnItemSpawnsOnTwoRollsInFive()
    {
        var items = new GameObject("Spawner").AddComponent<SpawnItem>();
        items.prefab1 = Prefab("Uno");
        items.prefab2 = Prefab("Dos");
        items.jugador = Jugador(true).gameObject;
        PlayerLoop.Wait(10);
        // The wide range absorbs the randomness of each roll over ten seconds of frames.
        Assert.InRange(Copias("Uno(Clone)"), 80, 180);
        Assert.InRange(Copias("Dos(Clone)"), 80, 180);
    }
}
