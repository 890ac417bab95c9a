using System;
using System.Runtime.CompilerServices;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Spawns one weighted-random enemy from enemies on a fixed timer, and only while the player's
/// PlayerController reports tengoVida.
/// </summary>
public class pruebaSpawn : MonoBehaviour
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

        // The first spawn comes after 1.5 seconds, then one every 3 seconds. The method is called
        // by name, so renaming SpawnRandom silently stops spawning.
        InvokeRepeating("SpawnRandom", 1.5f, 3f); // % Invocando de manera aleatoria a los enemigos / Invoke the enemies randomly

    }

    void Update()
    {

    }

    void SpawnRandom()
    { // % Enemigos spawneando pseudoaleatoriamente (pero pesando más unos que otros) / Enemies respawning pseudo randomly (but weighing more some than others)
        // Each tick is skipped once the player has no life, but the timer keeps running.
        if (jugador.GetComponent<PlayerController>().tengoVida)
        {
            // % Empezamos calculando el número random
            random = UnityEngine.Random.value;
            // The sum is reset every tick, so each pick starts from the first entry.
            cumulative = 0f;

            // % Ahora creamos un pseudo aleatorio, donde los que más pesan aparecerán más veces
            for (int i = 0; i < enemies.Length; i++)
            {
                // Chances are read as consecutive slices of 0..1. For example, with 0.5, 0.3 and
                // 0.2, a random value of 0.6 passes 0.5 and then stops at 0.8, so the second entry
                // is picked.
                cumulative += enemies[i].chance;

                // An entry whose delayTime is still ahead of Time.time is skipped even if the roll
                // lands in its slice. If no entry matches, chosenEnemy keeps the previous pick.
                if (random < cumulative && UnityEngine.Time.time >= enemies[i].delayTime)
                { // % Cuando la cadena simulada sea mayor a la random, el enemigo se escoge.
                    // % Se añade an nuevo condicional para que aparezca sólos si ya pasó el tiempo dado
                    selectedEnemy = enemies[i].name; // % Mostrar el enemigo escogido
                    chosenEnemy = enemies[i]; // % Actualizar la variable del enemigo escogido
                    Debug.Log("picked " + selectedEnemy); //* Mostrar en consola el enemigo escogido. Se puede omitir esto.
                    // Stops at the first match so that later slices cannot override it.
                    break;
                }
            }


            if (chosenEnemy == null) return; // % Sin enemigo escogido todavía no se genera nada / No enemy picked yet: nothing spawns
            // % Scapawn del enemigo
            int spawnIndex = UnityEngine.Random.Range(0, spawnPoints.Length);
            // The enemy appears at a random spawn point, offset one unit along this object's
            // forward axis, and uses that point's rotation.
            GameObject spawnedEnemy = Instantiate(chosenEnemy.prefab, spawnPoints[spawnIndex].position + transform.forward, spawnPoints[spawnIndex].rotation);
            spawnedEnemy.GetComponent<Rigidbody>().AddForce(transform.forward * speed, ForceMode.Impulse);
        }

    }
}
