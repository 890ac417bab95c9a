using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts in an empty scene, with its own save folder and a fresh Play Games player, and
// reads what the game prints.
public abstract class Juego : IDisposable
{
    readonly TextWriter consola = Console.Out;
    readonly StringWriter salida = new StringWriter();

    protected Juego()
    {
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "juego-" + Guid.NewGuid());
        Social.Active = null;
        Escenas.Registrar();
        SceneManager.AddScene("Vacia", () => { });
        Escena("Vacia");
        Console.SetOut(salida);
    }

    protected string Salida => salida.ToString();

    // The scene is built, then its first frame runs Awake, Start and Update.
    protected static void Escena(string nombre)
    {
        SceneManager.LoadScene(nombre);
        PlayerLoop.Frame();
        PlayerLoop.Frame();
    }

    protected static T En<T>(string objeto) => GameObject.Find(objeto).GetComponent<T>();
    protected static bool Activo(string objeto) => GameObject.Find(objeto) != null;
    protected static string Imagen(string objeto) => En<Image>(objeto).sprite.name;
    protected static string Texto(string objeto) => En<Text>(objeto).text;
    protected static void Llamar(object o, string metodo) => o.GetType().GetMethod(metodo).Invoke(o, null);
    protected static int Copias(string nombre) => SceneManager.GetActiveScene().GetRootGameObjects().Count(o => o.name == nombre);
    protected static GameObject Clon(GameObject prefab) => UnityEngine.Object.Instantiate(prefab, new Vector3(), Quaternion.identity);

    protected static GameObject Prefab(string nombre)
    {
        var prefab = GameObject.Prefab(nombre);
        prefab.AddComponent<Rigidbody>();
        return prefab;
    }

    // A player who takes no part but to be alive or dead.
    protected static PlayerController Jugador(bool vivo)
    {
        var jugador = new GameObject("Jugador");
        jugador.SetActive(false);
        var vida = jugador.AddComponent<PlayerController>();
        vida.tengoVida = vivo;
        return vida;
    }

    public void Dispose()
    {
        Console.SetOut(consola);
        Directory.Delete(Application.persistentDataPath, true);
    }
}
