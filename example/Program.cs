// The example host: Unity's part of starting the game on a phone. It registers the scenes, loads
// "Logo" and takes typed commands from standard input. The save folder is the first argument,
// else a folder under the user's data folder.
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

Application.persistentDataPath = args.Length > 0 ? args[0] : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "gato-juego");
Escenas.Registrar();
Application.quitting += () => Environment.Exit(0);
SceneManager.LoadScene("Logo");
PlayerLoop.Frame();
string linea;
while ((linea = Console.ReadLine()) != null)
{
    var p = linea.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (p.Length == 1 && p[0] == "quit") break;
    if (p.Length == 1 && p[0] == "show") Show();
    else if (p.Length == 2 && p[0] == "wait" && float.TryParse(p[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var segundos)) PlayerLoop.Wait(segundos);
    else if (p.Length == 3 && p[0] == "press") Press(p[1], p[2]);
    else if (p.Length == 3 && p[0] == "touch") Touch(Find(p[1]), Find(p[2]));
    else if (p.Length > 0) Console.WriteLine("commands: press <object> <method>, wait <seconds>, touch <object> <object>, show, quit");
}

static GameObject Find(string nombre)
{
    var o = GameObject.Find(nombre);
    if (o == null) Console.WriteLine("no active object " + nombre);
    return o;
}

// Physics' part: the two objects touch.
static void Touch(GameObject a, GameObject b)
{
    if (a != null && b != null) Physics.Touch(a, b);
}

// A button or a pointer: the public method of that name on each of the object's scripts.
static void Press(string objeto, string metodo)
{
    var o = Find(objeto);
    if (o == null) return;
    var metodos = o.GetComponents<MonoBehaviour>().Select(c => (c, m: c.GetType().GetMethod(metodo, BindingFlags.Public | BindingFlags.Instance))).Where(x => x.m != null).ToList();
    if (metodos.Count == 0) Console.WriteLine("no method " + metodo + " on " + objeto);
    foreach (var (c, m) in metodos)
    {
        try
        {
            m.Invoke(c, m.GetParameters().Length == 1 ? new object[] { new PointerEventData() } : null);
        }
        catch (TargetInvocationException e)
        {
            Console.WriteLine("error: " + e.InnerException.Message);
        }
    }
}

// The active scene and its active objects; copies of one prefab are counted on one line.
static void Show()
{
    Console.WriteLine("scene " + SceneManager.GetActiveScene().name + " at " + Time.time + " s");
    foreach (var grupo in SceneManager.GetActiveScene().GetRootGameObjects().Where(o => o.activeSelf).GroupBy(o => o.name))
    {
        var o = grupo.First();
        var partes = new List<string> { grupo.Count() > 1 ? grupo.Count() + " x " + o.name : o.name };
        if (o.GetComponent<RectTransform>() is RectTransform r) partes.Add("at " + r.anchoredPosition);
        else if (o.transform.position != Vector2.zero) partes.Add("at " + o.transform.position);
        if (o.GetComponent<Renderer>()?.material.mainTextureOffset is Vector2 m && !m.Equals(Vector2.zero)) partes.Add("texture offset " + m);
        if (o.GetComponent<Text>() is Text t) partes.Add("text \"" + t.text + "\"");
        if (o.GetComponent<Image>()?.sprite is Sprite i) partes.Add("image " + i.name);
        if (o.GetComponent<SpriteRenderer>()?.sprite is Sprite s) partes.Add("sprite " + s.name);
        if (o.GetComponent<Animator>() is Animator an) partes.AddRange(an.flags.Select(f => f.Key + "=" + f.Value));
        Console.WriteLine("  " + string.Join(", ", partes));
    }
}
