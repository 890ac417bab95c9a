using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Weighted random spawner on a slow timer, with no player life check.
/// </summary>
public class SpawnItems : MonoBehaviour
{

    public Transform[] spawnPoints; // % Transforms donde se generarán los enemigos / Transforms of where the enemies will be generated

    public enemy[] enemies; // % Aquí se guardarán los enemigos / Where the enemies will be saved
    private enemy chosenEnemy; // % Este es el enemigo sacado de la "lista cumulativa" / This is the enemy taken from the "cumulative list"

    // % Función random y cumulativa, sirve para generar los enemigos
    // % Random and cumulative function, it is used to generate the enemies
    private float random;
    private float cumulative;


    public string selectedEnemy; // % Se mostrará en todo momento el nombre del enemigo elegido (Sólo para pruebas, el código funciona sin esta variable) 
    // % At all times the name of the enemy chosen will be shown (This is only for tests, the code works without this variable)

    public GameObject jugador;

    // % El speed de los enemigos puede ser modificado aquí / Here the speed of the enemies can be modified
    public float speed = 30f;
    public float spawnDelay = 1f;

    [Serializable]
    public class enemy
    {
        public string name;
        public GameObject prefab;
        public float chance;
        public float delayTime;
    }

    void Start()
    {

        // The first spawn comes after 22 seconds, then one every 30 seconds. It is called by name,
        // so the method name must stay SpawnRandom.
        InvokeRepeating("SpawnRandom", 22f, 30f); // % Invocando de manera aleatoria a los enemigos / Invoke the enemies randomly

    }

    void Update()
    {

    }

    void SpawnRandom()
    { // % Enemigos spawneando pseudoaleatoriamente (pero pesando más unos que otros) / Enemies respawning pseudo randomly (but weighing more some than others)

        // % Empezamos calculando el número random
        random = UnityEngine.Random.value;
        // The sum restarts each tick so the slices are measured from zero.
        cumulative = 0f;

        // % Ahora creamos un pseudo aleatorio, donde los que más pesan aparecerán más veces
        for (int i = 0; i < enemies.Length; i++)
        {
            // Chances form consecutive slices. With 0.6 and 0.4, a roll of 0.3 falls under 0.6 and
            // picks the first entry.
            cumulative += enemies[i].chance;

            // An entry is eligible only once Time.time reaches its delayTime. With no match, the
            // previous chosenEnemy is reused.
            if (random < cumulative && UnityEngine.Time.time >= enemies[i].delayTime)
            { // % Cuando la cadena simulada sea mayor a la random, el enemigo se escoge.
                // % Se añade an nuevo condicional para que aparezca sólos si ya pasó el tiempo dado
                selectedEnemy = enemies[i].name; // % Mostrar el enemigo escogido
                chosenEnemy = enemies[i]; // % Actualizar la variable del enemigo escogido
                Debug.Log("picked " + selectedEnemy); //* Mostrar en consola el enemigo escogido. Se puede omitir esto.
                // The first matching slice wins, so entry order decides ties.
                break;
            }
        }


        if (chosenEnemy == null) return; // % Sin enemigo escogido todavía no se genera nada / No enemy picked yet: nothing spawns
        // % Scapawn del enemigo
        int spawnIndex = UnityEngine.Random.Range(0, spawnPoints.Length);
        // The spawn point is random, and the position is pushed one unit along this object's
        // forward axis.
        GameObject spawnedEnemy = Instantiate(chosenEnemy.prefab, spawnPoints[spawnIndex].position + transform.forward, spawnPoints[spawnIndex].rotation);
        spawnedEnemy.GetComponent<Rigidbody>().AddForce(transform.forward * speed, ForceMode.Impulse);

    }
}
