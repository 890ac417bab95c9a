// The scenes' part, as the Unity Editor would hold them: each builder creates the scene's objects,
// adds the game's own components and sets their public fields as the Inspector would. Sprites and
// clips are blank placeholders named after what they show or play. No game rule lives here.
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Registrar must run before the first SceneManager.LoadScene, because LoadScene accepts only names
/// added through AddScene and logs an error for any other name. Each builder makes new objects on
/// every call, so a scene that is loaded again starts from fresh objects and fresh field values.
/// </summary>
public static class Escenas
{
    /// <summary>
    /// AddScene writes into a dictionary by name, so registering a name twice keeps only the later
    /// builder.
    /// </summary>
    public static void Registrar()
    {
        SceneManager.AddScene("Logo", EscenaLogo);
        SceneManager.AddScene("Menu", EscenaMenu);
        SceneManager.AddScene("Mundo1", EscenaMundo1);
        SceneManager.AddScene("Tutorial", EscenaTutorial);
    }

    /// <summary>
    /// An object made with activo false gets no Awake, Start or Update until something activates
    /// it, since the player loop runs only live objects.
    /// </summary>
    static GameObject Objeto(string nombre, bool activo = true)
    {
        var o = new GameObject(nombre);
        o.SetActive(activo);
        return o;
    }

    /// <summary>
    /// The new object is named nombre and holds the one component T; callers reach the object
    /// through the returned component's gameObject.
    /// </summary>
    static T Con<T>(string nombre) where T : Component, new() => new GameObject(nombre).AddComponent<T>();

    /// <summary>
    /// The index is appended to each name: Objetos("TextoGato", 10) gives TextoGato0 through
    /// TextoGato9.
    /// </summary>
    static GameObject[] Objetos(string nombre, int cuantos, bool activo = true) => Enumerable.Range(0, cuantos).Select(i => Objeto(nombre + i, activo)).ToArray();

    static Text[] Textos(string nombre, int cuantos) => Enumerable.Range(0, cuantos).Select(i => Con<Text>(nombre + i)).ToArray();

    static Sprite Dibujo(string nombre) => new Sprite { name = nombre };

    static Sprite[] Gatos(string nombre) => Enumerable.Range(0, 10).Select(i => Dibujo(nombre + i)).ToArray();

    static AudioClip Sonido(string nombre) => new AudioClip { name = nombre };

    /// <summary>
    /// Each panel sits on its own object at (x, 0); a nonzero x keeps a menu beside MainMenu, which
    /// stays at 0.
    /// </summary>
    static RectTransform Panel(string nombre, float x)
    {
        var panel = Con<RectTransform>(nombre);
        panel.anchoredPosition = new Vector2(x, 0);
        return panel;
    }

    static void EscenaLogo()
    {
        Con<video>("video");
        Con<Logo>("Logo");
    }

    static void EscenaMenu()
    {
        // Compra reads ControladorDeJuego with GetComponent on its own object, so both must go on
        // this one Manager object.
        var manager = new GameObject("Manager");
        var controlador = manager.AddComponent<ControladorDeJuego>();
        manager.AddComponent<Logros>();
        manager.AddComponent<Compra>();
        manager.AddComponent<Ads>();
        var tienda = manager.AddComponent<Tienda>();
        controlador.Text = Con<Text>("TextoPeces");
        tienda.normal = Objeto("GatosNormales", false);
        tienda.fantastico = Objeto("GatosFantasticos", false);
        tienda.legendario = Objeto("GatosLegendarios", false);
        tienda.textoGato = Objetos("TextoGato", 10, false);
        // Ten prices match the ten-element arrays around them: for example, index 3 holds price 25
        // and pairs with TextoGato3, PrecioGato3, ComprarGato3, EquiparGato3 and GatoEquipado3.
        tienda.precios = new[] { 0, 2, 10, 25, 50, 100, 200, 300, 500, 1000 };
        tienda.Text = Textos("PrecioGato", 10);
        tienda.botonCompra = Objetos("ComprarGato", 10, false);
        tienda.botonEquipar = Objetos("EquiparGato", 10, false);
        tienda.botonEquipado = Objetos("GatoEquipado", 10, false);
        tienda.nohaypeces = Objeto("NoHayPeces", false);

        var ui = new GameObject("UIManager");
        ui.AddComponent<AudioSource>();
        var menuUI = ui.AddComponent<UIManager>();
        menuUI.mainMenu = Panel("MainMenu", 0);
        menuUI.catShopMenu = Panel("CatShopMenu", 1368);
        menuUI.catWorldsMenu = Panel("CatWorldsMenu", 1398);
        menuUI.catOptionsMenu = Panel("CatOptionsMenu", 1398);
        menuUI.catAnimationsMenu = Panel("CatAnimationsMenu", 1398);
        menuUI.press = Sonido("press");
        menuUI.meow = Sonido("meow");
        menuUI.boop = Sonido("boop");
        menuUI.boom = Sonido("boom");
        // Only the main panel starts active; every other panel starts hidden.
        menuUI.PanelPrincipal = Objeto("PanelPrincipal");
        menuUI.PanelMundos = Objeto("PanelMundos", false);
        menuUI.PanelTienda = Objeto("PanelTienda", false);
        menuUI.PanelOpciones = Objeto("PanelOpciones", false);
        menuUI.PanelAnimacion = Objeto("PanelAnimacion", false);
        menuUI.Animar = Objeto("Animar", false);
        menuUI.PanelComprarPeces = Objeto("PanelComprarPeces", false);
        menuUI.PanelMirarPublicidad = Objeto("PanelMirarPublicidad", false);

        var menu = Con<Menu>("Menu");
        // These are the same objects that UIManager holds, not copies, so showing or hiding one
        // through either script changes it for both.
        menu.panelMenu = menuUI.PanelPrincipal;
        menu.mundos = menuUI.PanelMundos;
        menu.mundo1P = Objeto("Mundo1P", false);
        menu.mundo2P = Objeto("Mundo2P", false);
        menu.mundo3P = Objeto("Mundo3P", false);
        menu.mundo4P = Objeto("Mundo4P", false);
        menu.jugador = Objeto("GatoDelMenu", false);
        menu.jugarPanel = Objeto("JugarPanel", false);
        menu.botonSalir = Con<Animator>("BotonSalir").gameObject;

        Con<BotonesRanking>("BotonesRanking");
        var volumen = Con<VolumenValue>("VolumenValue");
        volumen.Music = Objeto("Music");
        volumen.skin = new[] { Dibujo("musicaSi"), Dibujo("musicaNo") };
        volumen.boton = Con<Image>("BotonMusica").gameObject;
        var fondo = Con<Renderer>("MenuBackground").gameObject.AddComponent<MenuBackground>();
        fondo.xVelocity = 0.1f;

        var skinTienda = Con<Image>("SkinGatoTienda").gameObject.AddComponent<SkinGatoTienda>();
        // Cat 0 has a single sprite and cats 1 to 9 have a pair, giving 19 sprites: index 2i-1 is
        // gato i and index 2i is its Bloqueado version, so index 5 is gato3 and index 6 is
        // gato3Bloqueado.
        skinTienda.skin = new[] { Dibujo("gato0") }.Concat(Enumerable.Range(1, 9).SelectMany(i => new[] { Dibujo("gato" + i), Dibujo("gato" + i + "Bloqueado") })).ToArray();
        skinTienda.manager = manager;
        var cuadro = Con<Image>("SkinGatoCuadro").gameObject.AddComponent<SkinGatoCuadro>();
        // This array has one unlocked sprite per cat, gato0 to gato9, so here index i is cat i.
        cuadro.skin = Gatos("gato");
        cuadro.manager = manager;
        // Only cats 1, 3, 6, 7, 8 and 9 get a mark, and each uses its own class.
        Seleccion<GatoSeleccion>(1, manager);
        Seleccion<GatoSeleccion3>(3, manager);
        Seleccion<GatoSeleccion6>(6, manager);
        Seleccion<GatoSeleccion7>(7, manager);
        Seleccion<GatoSeleccion8>(8, manager);
        Seleccion<GatoSeleccion9>(9, manager);
    }

    // The shop's mark on a cat that is owned.
    static void Seleccion<T>(int gato, GameObject manager) where T : MonoBehaviour, new()
    {
        // The component is dynamic because T only promises MonoBehaviour; skin and manager are
        // looked up at run time, and a class without them throws a RuntimeBinderException. Index 0
        // is the plain frame and index 1 is the Tuyo frame.
        dynamic seleccion = Con<Image>("GatoSeleccion" + gato).gameObject.AddComponent<T>();
        seleccion.skin = new[] { Dibujo("marcoGato" + gato), Dibujo("marcoGato" + gato + "Tuyo") };
        seleccion.manager = manager;
    }

    static void EscenaMundo1()
    {
        var manager = new GameObject("Manager");
        manager.AddComponent<AudioSource>();
        var controlador = manager.AddComponent<ControladorDeJuego>();
        manager.AddComponent<Logros>();
        var lenguaje = manager.AddComponent<LenguajeMundos>();
        var pausa = manager.AddComponent<MenuPausa>();
        var score = manager.AddComponent<ScoreMundo1>();
        controlador.Text = Con<Text>("TextoPeces");
        lenguaje.TextoIngles = new[] { "Distance", "Fish", "Play again", "Menu" };
        lenguaje.TextoEspañol = new[] { "Distancia", "Peces", "Jugar de nuevo", "Menú" };
        lenguaje.Text = Textos("TextoMundo", 4);

        // Pez compares the touching object's tag with Player, so without this tag a fish pickup
        // would not count.
        var jugador = new GameObject("Jugador") { tag = "Player" };
        // All three movement components sit on the one player object, and Pez fetches
        // PlayerController from it.
        var vida = jugador.AddComponent<PlayerController>();
        var dosPuntos = jugador.AddComponent<PlayerControllerNew>();
        var cuatroPuntos = jugador.AddComponent<Player>();
        var destinos = Objetos("Destino", 4).Select(o => o.transform).ToArray();
        // With x = 2i - 3, the four destinations are at x = -3, -1, 1 and 3, two units apart.
        for (var i = 0; i < 4; i++) destinos[i].position = new Vector3(2 * i - 3, 0, 0);
        cuatroPuntos.destinationSp1 = destinos[0];
        cuatroPuntos.destinationSp2 = destinos[1];
        cuatroPuntos.destinationSp3 = destinos[2];
        cuatroPuntos.destinationSp4 = destinos[3];
        cuatroPuntos.moveSpeed = 0.25f;
        // The two-point controller uses only the outer points, in reverse: its first destination
        // is x 3 and its second is x -3.
        dosPuntos.destinationSp1 = destinos[3];
        dosPuntos.destinationSp2 = destinos[0];
        dosPuntos.moveSpeed = 0.25f;
        var boton = Con<UI_HoldButton>("BotonDerecha");
        // The event is created before AddListener, because calling AddListener on a null field
        // would throw a NullReferenceException.
        boton.OnHold = new UnityEvent();
        boton.OnHold.AddListener(dosPuntos.Derecha);

        var skin = Con<SpriteRenderer>("Skin").gameObject;
        skin.AddComponent<Animator>();
        var gato = skin.AddComponent<PlayerSkinGato>();
        gato.skin = Gatos("gato");
        gato.manager = manager;
        var distancia = Con<Distancia>("Distancia");
        distancia.jugador = jugador;
        distancia.TextDistancia = Con<Text>("TextoSegundos");
        // The spawner starts empty; vida.spawn refers to it, and its spawn components are added
        // further down.
        var spawn = new GameObject("Spawner");
        vida.Skin = skin;
        vida.Burbuja = Objeto("Burbuja", false);
        vida.Menu = Objeto("MenuMuerte", false);
        vida.Jugar = Objeto("PanelJugar");
        vida.burbujaNormal = Con<Animator>("BurbujaNormal").gameObject;
        vida.muerteSonido = Objeto("SonidoMuerte", false);
        vida.Distancia = distancia.gameObject;
        vida.animacionPeces = Objeto("AnimacionPeces", false);
        vida.manager = manager;
        vida.spawn = spawn;

        // The panel sits at x -1398, on the opposite side from the menu panels' positive offsets.
        pausa.jugarMenu = Panel("JugarMenu", -1398);
        // pausa.jugar and pausa.pausa are the very objects held in vida.Jugar and vida.Menu.
        pausa.jugar = vida.Jugar;
        pausa.pausa = vida.Menu;
        pausa.jugador = jugador;
        pausa.press = Sonido("press");
        pausa.distancia = distancia.gameObject;
        pausa.nueva = Objeto("NuevoRecord", false);

        score.fondo = Fondo<ChangeBackground>("Fondo");
        score.borde = Fondo<Bordes>("Borde");
        score.jugador = jugador;
        score.jefe = Con<Animator>("Jefe").gameObject;
        // Con creates objects active, so the boss is switched off here.
        score.jefe.SetActive(false);
        score.TextDistancia = Con<Text>("TextoDistancia");
        score.TextDistancia2 = Con<Text>("TextoDistanciaFinal");
        score.TextDistanciaMax = Con<Text>("TextoDistanciaMax");
        score.lineaScore = Objeto("LineaScore", false);
        score.TextoIngles = new[] { "Best" };
        score.TextoEspañol = new[] { "Mejor" };
        score.Text = Textos("TextoMejor", 2);

        // Pez destroys itself when it touches an object tagged NoEnemy, such as Limite.
        new GameObject("LadoDerecho") { tag = "SpawnD" };
        new GameObject("LadoIzquierdo") { tag = "SpawnI" };
        new GameObject("Limite") { tag = "NoEnemy" };
        var craneo = Prefab<Craneo>("Craneo");
        var volteado = Prefab<Craneo>("CraneoVolteado");
        // The flipped skull uses the same Craneo script, and only its sprite is mirrored.
        volteado.GetComponent<SpriteRenderer>().flipX = true;
        var poder = Prefab<Poder>("Poder");
        var pez = Prefab<Pez>("Pez");
        var puntos = Objetos("PuntoSpawn", 4).Select(o => o.transform).ToArray();
        // The spawn points share the destinations' x values (-3, -1, 1 and 3) and sit at y -10.
        for (var i = 0; i < 4; i++) puntos[i].position = new Vector3(2 * i - 3, -10, 0);
        // In each list the chances add up to 1: here 0.5 + 0.5, and in later lists 0.7 + 0.3 and
        // 0.8 + 0.2. Only the flipped skull in this first list has a nonzero delay (20).
        Enemigos(spawn.AddComponent<pruebaSpawn>(), puntos, jugador, (volteado, 0.5f, 20), (craneo, 0.5f, 0));
        Enemigos(spawn.AddComponent<SpawnUno>(), puntos, jugador, (craneo, 1, 0));
        Enemigos(spawn.AddComponent<SpawnDos>(), puntos, jugador, (volteado, 1, 0));
        Enemigos(spawn.AddComponent<SpawnTres>(), puntos, jugador, (craneo, 0.7f, 0), (volteado, 0.3f, 0));
        Enemigos(spawn.AddComponent<SpawnItems>(), puntos, jugador, (poder, 1, 0));
        Enemigos(spawn.AddComponent<SpawnItemsDos>(), puntos, jugador, (pez, 0.8f, 0), (poder, 0.2f, 0));
        var objetos = spawn.AddComponent<SpawnObject>();
        objetos.prefab1 = craneo;
        objetos.prefab2 = volteado;
        objetos.prefab3 = pez;
        // prefab3 and prefab4 are both the fish.
        objetos.prefab4 = pez;
        objetos.prefab5 = poder;
        objetos.jugador = jugador;
        objetos.manager = manager;
        var items = spawn.AddComponent<SpawnItem>();
        items.prefab1 = pez;
        items.prefab2 = poder;
        items.spawnRate = 2;
        items.jugador = jugador;
    }

    /// <summary>
    /// The background gets a sprite named after the object and a 6 by 20 box collider. It then
    /// receives its mover T, and after that RepeatingBackground.
    /// </summary>
    static GameObject Fondo<T>(string nombre) where T : MonoBehaviour, new()
    {
        var fondo = Con<SpriteRenderer>(nombre).gameObject;
        fondo.GetComponent<SpriteRenderer>().sprite = Dibujo(nombre);
        fondo.AddComponent<BoxCollider2D>().size = new Vector2(6, 20);
        fondo.AddComponent<T>();
        fondo.AddComponent<RepeatingBackground>();
        return fondo;
    }

    static GameObject Prefab<T>(string nombre) where T : MonoBehaviour, new()
    {
        var prefab = GameObject.Prefab(nombre);
        prefab.AddComponent<SpriteRenderer>().sprite = Dibujo(nombre);
        prefab.AddComponent<AudioSource>();
        // The prefab uses a 3D Rigidbody, which matches the OnCollisionEnter(Collision) handler in
        // Pez.
        prefab.AddComponent<Rigidbody>();
        dynamic script = prefab.AddComponent<T>();
        // Only Craneo scripts get the craneo flag and the two laugh sounds; other scripts keep
        // their defaults.
        if (script is Craneo)
        {
            script.craneo = true;
            script.risa1 = Sonido("risa1");
            script.risa2 = Sonido("risa2");
        }
        return prefab;
    }

    // A spawner's list of what it spawns: each spawner declares its own enemy class.
    public static void Enemigos(MonoBehaviour spawner, Transform[] puntos, GameObject jugador, params (GameObject prefab, float chance, float delayTime)[] lista)
    {
        var tipo = spawner.GetType();
        // The array has one element per tuple, so an empty list gives an empty enemies array.
        var enemigos = Array.CreateInstance(tipo.GetNestedType("enemy"), lista.Length);
        for (var i = 0; i < lista.Length; i++)
        {
            // Activator.CreateInstance needs the nested type to have a parameterless constructor.
            // Each entry's name is copied from its prefab, for example Craneo.
            dynamic enemigo = Activator.CreateInstance(enemigos.GetType().GetElementType());
            enemigo.name = lista[i].prefab.name;
            enemigo.prefab = lista[i].prefab;
            enemigo.chance = lista[i].chance;
            enemigo.delayTime = lista[i].delayTime;
            enemigos.SetValue(enemigo, i);
        }
        // The field's type must accept an array of the nested type, since the array is built from
        // that exact element type.
        tipo.GetField("enemies").SetValue(spawner, enemigos);
        tipo.GetField("spawnPoints").SetValue(spawner, puntos);
        tipo.GetField("jugador").SetValue(spawner, jugador);
    }

    static void EscenaTutorial()
    {
        var tutorial = Con<Tutorial>("Tutorial");
        // Fields C1B to C9B are set by name, so each must be a public field; each gets an inactive
        // object with the same name.
        for (var i = 1; i <= 9; i++) typeof(Tutorial).GetField("C" + i + "B").SetValue(tutorial, Objeto("C" + i + "B", false));
        tutorial.poder = Objeto("PoderTutorial");
        tutorial.enemigo1 = Objeto("CraneoTutorial");
        tutorial.enemigo2 = Objeto("CraneoVolteadoTutorial");
        tutorial.pez = Objeto("PezTutorial");
        tutorial.jugar = Objeto("Jugar", false);
        var lenguaje = Con<LenguageTutorial>("LenguageTutorial");
        // Each language has 11 placeholder cards, Tutorial card 1 to Tutorial card 11, one for
        // each of the 11 texts TextoTutorial0 to TextoTutorial10.
        lenguaje.TextoIngles = Enumerable.Range(1, 11).Select(i => "Tutorial card " + i).ToArray();
        lenguaje.TextoEspañol = Enumerable.Range(1, 11).Select(i => "Tarjeta del tutorial " + i).ToArray();
        lenguaje.Text = Textos("TextoTutorial", 11);
        var maquina = Con<Text>("TextoMaquina").gameObject.AddComponent<TypeWriter>();
        maquina.fullText = "Hola gatito";
    }
}
