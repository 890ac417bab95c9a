using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class ProgresoTests : Juego
{
    static GameObject Manager()
    {
        var manager = new GameObject("Manager");
        manager.AddComponent<ControladorDeJuego>();
        manager.AddComponent<Logros>();
        return manager;
    }

    [Fact]
    public void GuardarKeepsFishAndCatsForTheNextScene()
    {
        SceneManager.AddScene("Progreso", () => Manager());
        Cargar("Progreso");
        PlayerLoop.Frame();
        var controlador = GameObject.Find("Manager").GetComponent<ControladorDeJuego>();
        controlador.peces = 42;
        controlador.gato3 = 1;
        controlador.gatoEquipado = 3;
        controlador.Guardar();

        Cargar("Progreso");
        PlayerLoop.Frame();
        var nuevo = GameObject.Find("Manager").GetComponent<ControladorDeJuego>();
        Assert.NotSame(controlador, nuevo);
        Assert.Equal((42, 1, 3, 1), (nuevo.peces, nuevo.gato3, nuevo.gatoEquipado, nuevo.gato0));
    }
}
