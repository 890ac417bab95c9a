/*
 * While the jugador's PlayerController reports tengoVida, it rolls once every spawnRate seconds
 * and may create prefab1 or prefab2 at this object's position.
 */
using UnityEngine;

public class SpawnItem : MonoBehaviour
{
    public GameObject prefab1;
    public GameObject prefab2;

    public float spawnRate;
    private float nextSpawn;
    private int whatToSpawn;
    public GameObject jugador;

    void Update()
    {
        if (jugador.GetComponent<PlayerController>().tengoVida) {
            if (Time.time > nextSpawn)
            {
                // The integer Range(1, 6) excludes 6 and gives 1 to 5; only 1 and 2 spawn, so each
                // roll spawns something 2 times in 5.
                whatToSpawn = UnityEngine.Random.Range(1, 6);
                switch (whatToSpawn)
                {
                    case 1:

                        Instantiate(prefab1, transform.position, Quaternion.identity);
                        break;
                    case 2:

                        Instantiate(prefab2, transform.position, Quaternion.identity);
                        break;

                }
                nextSpawn = Time.time + spawnRate;

            }
        }

    }
}
