using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts with its own save folder and a fresh Play Games player, and reads what the
// game prints.
public abstract class Juego : IDisposable
{
    readonly StringWriter salida = new StringWriter();

    protected Juego()
    {
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "juego-" + Guid.NewGuid());
        Social.Active = null;
        Console.SetOut(salida);
    }

    protected string Salida => salida.ToString();

    protected static void Cargar(string escena)
    {
        SceneManager.LoadScene(escena);
        PlayerLoop.Frame();
    }

    public void Dispose()
    {
        Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });
        Directory.Delete(Application.persistentDataPath, true);
    }
}
