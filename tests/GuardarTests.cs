/*
 * Checks how progress is saved and loaded. ControladorDeJuego's Guardar and Cargar carry the fish
 * count and cat flags from one scene to the next. Guardar's static SaveGame and LoadGame write and
 * read back Game.current. A Serialize/Deserialize pair turns a Game into text and back. Each test
 * gets an empty save folder from Juego, so any file a test reads was written by that same test.
 */
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using Xunit;

public class GuardarTests : Juego
{
    [Fact]
    public void GuardarKeepsFishAndCatsForTheNextScene()
    {
        Escena("Menu");
        var controlador = En<ControladorDeJuego>("Manager");
        controlador.peces = 42;
        controlador.gato3 = 1;
        controlador.gatoEquipado = 3;
        controlador.gato0 = 0;
        controlador.Guardar();
        // One frame runs after Guardar before the fish label is read, so the label is checked as
        // it stands after an update.
        PlayerLoop.Frame();
        Assert.Equal("42", Texto("TextoPeces"));
        Escena("Mundo1");
        var nuevo = En<ControladorDeJuego>("Manager");
        Assert.Equal((42, 1, 3, 1), (nuevo.peces, nuevo.gato3, nuevo.gatoEquipado, nuevo.gato0));
    }

    [Fact]
    public void SaveGameWritesGameCurrentAndLoadGameCopiesItBack()
    {
        // The round trip runs twice, with 7 and then 8, so the second LoadGame has to return 8 and
        // not the 7 saved first.
        foreach (var peces in new[] { 7, 8 })
        {
            Game.current.peces = peces;
            Game.current.gato15 = 1;
            Guardar.SaveGame();
            Game.current.peces = 0;
            Game.current.gato15 = 0;
            Guardar.LoadGame();
            Assert.Equal((peces, 1), (Game.current.peces, Game.current.gato15));
        }
    }

    [Fact]
    public void MissingSaveFilesKeepTheValuesAndForeignTypesAreRefused()
    {
        var controlador = new GameObject("Manager").AddComponent<ControladorDeJuego>();
        // This frame runs the new script's Awake and Start before peces is set, so they can't
        // overwrite the 5.
        PlayerLoop.Frame();
        controlador.peces = 5;
        // The folder is new and holds no save file yet, so Cargar leaves peces at 5 and LoadGame
        // leaves Game.current at 6.
        controlador.Cargar();
        Game.current.peces = 6;
        Guardar.LoadGame();
        Assert.Equal((5, 6), (controlador.peces, Game.current.peces));
        // Each loader is given the other's kind of data: a Game where Cargar reads and an
        // ArrayList where LoadGame reads. Both throw SerializationException.
        Escribir("/DCSuno.dat", new Game());
        Assert.Throws<SerializationException>(controlador.Cargar);
        Escribir("/DCSave.dat", new ArrayList());
        Assert.Throws<SerializationException>(Guardar.LoadGame);
    }

    static void Escribir(string archivo, object datos)
    {
        using var file = File.Create(Application.persistentDataPath + archivo);
        new BinaryFormatter().Serialize(file, datos);
    }

    [Fact]
    public void HelperRoundTripsAnObjectAndRejectsOtherText()
    {
        var copia = new Game { peces = 3, gato2 = 1 }.Serialize().Deserialize<Game>();
        Assert.Equal((3, 1), (copia.peces, copia.gato2));
        // Text that is not a serialized Game throws InvalidOperationException instead of giving
        // back null or an empty Game.
        Assert.Throws<InvalidOperationException>(() => "<otro />".Deserialize<Game>());
    }
}
