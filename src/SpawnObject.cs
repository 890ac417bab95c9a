/*
 * While the jugador is alive, it spawns one of five prefabs at this object's position on a timer
 * whose interval shrinks as the manager's ScoreMundo1 distancia grows. Each frame the interval is
 * first recomputed from distancia. Then, once Time.time passes nextSpawn, a roll picks the prefab
 * and nextSpawn moves spawnRate seconds ahead.
 */
using UnityEngine;

public class SpawnObject : MonoBehaviour
{
    public GameObject prefab1;
    public GameObject prefab2;
    public GameObject prefab3;
    public GameObject prefab4;
    public GameObject prefab5;
    /// <summary>
    /// Seconds between spawns; it starts at 4 and keeps its last value while distancia is below 1,
    /// since then no check matches.
    /// </summary>
    private float spawnRate = 4f;
    private float nextSpawn;
    private int whatToSpawn;
    public GameObject jugador;
    public GameObject manager;
    void Update()
    {
        // When tengoVida is false, both the interval update and spawning stop, and nextSpawn keeps
        // its old value.
        if (jugador.GetComponent<PlayerController>().tengoVida) {
            
            // Every true condition sets spawnRate in turn, so the highest threshold reached wins.
            if (manager.GetComponent<ScoreMundo1>().distancia >=1){
                spawnRate = 4f;
            } 
            if(manager.GetComponent<ScoreMundo1>().distancia >= 25){
                spawnRate = 3.8f;
            }
            if(manager.GetComponent<ScoreMundo1>().distancia >= 50){
                spawnRate = 3.6f;
            }
            if(manager.GetComponent<ScoreMundo1>().distancia >= 75){
                spawnRate = 3.4f;
            }
            // This step cuts 0.1 seconds and the next cuts 0.3; every other 25 units of distancia
            // removes 0.2 seconds.
            if(manager.GetComponent<ScoreMundo1>().distancia >= 100){
                spawnRate = 3.3f;
            }
            if(manager.GetComponent<ScoreMundo1>().distancia >= 125){
                spawnRate = 3f;
            }
            
            if(manager.GetComponent<ScoreMundo1>().distancia >= 150){
                spawnRate = 2.8f;
            }
            if(manager.GetComponent<ScoreMundo1>().distancia >= 175){
                spawnRate = 2.6f;
            }
            if(manager.GetComponent<ScoreMundo1>().distancia >= 200){
                spawnRate = 2.4f;
            }
            if(manager.GetComponent<ScoreMundo1>().distancia >= 225){
                spawnRate = 2.2f;
            }
            if(manager.GetComponent<ScoreMundo1>().distancia >= 250){
                spawnRate = 2f;
            }
            if(manager.GetComponent<ScoreMundo1>().distancia >= 275){
                spawnRate = 1.8f;
            }
            if(manager.GetComponent<ScoreMundo1>().distancia >= 300){
                spawnRate = 1.6f;
            }
            if(manager.GetComponent<ScoreMundo1>().distancia >= 325){
                spawnRate = 1.4f;
            }
            if(manager.GetComponent<ScoreMundo1>().distancia >= 350){
                spawnRate = 1.2f;
            }
            if(manager.GetComponent<ScoreMundo1>().distancia >= 375){
                spawnRate = 1.0f;
            }
            if(manager.GetComponent<ScoreMundo1>().distancia >= 400){
                spawnRate = 0.8f;
            }
            if(manager.GetComponent<ScoreMundo1>().distancia >= 425){
                spawnRate = 0.6f;
            }
            if(manager.GetComponent<ScoreMundo1>().distancia >= 450){
                // At 450 and above the interval bottoms out at 0.4 seconds; for example, distancia
                // 260 passes the checks up to 250 and ends at 2 seconds.
                spawnRate = 0.4f;
            }
            if (Time.time > nextSpawn)
            {
                // The integer Range(1, 6) returns 1 to 5, so each of the five cases has a one in
                // five chance.
                whatToSpawn = UnityEngine.Random.Range(1, 6);
                switch (whatToSpawn)
                {
                    case 1:

                        Instantiate(prefab1, transform.position, Quaternion.identity);
                        break;
                    case 2:

                        Instantiate(prefab2, transform.position, Quaternion.identity);
                        break;
                    case 3:

                        Instantiate(prefab3, transform.position, Quaternion.identity);
                        break;
                    case 4:

                        Instantiate(prefab4, transform.position, Quaternion.identity);
                        break;
                    case 5:

                        Instantiate(prefab5, transform.position, Quaternion.identity);
                        break;


                }
                // The wait is set by the interval in force at this spawn, so a later rise in
                // distancia only shortens the gap after the next spawn.
                nextSpawn = Time.time + spawnRate;

            }
        }
    }
}
