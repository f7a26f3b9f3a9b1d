/*
 * Clones the ufo prefab at a random spawn point's position and rotation every spawnDelay seconds,
 * starting on the first frame because the timer starts at zero.
 */
using UnityEngine;

public class UfoSpawner : MonoBehaviour {

    public float spawnDelay = 0.3f;

    private float nextTimeforSpawn = 0f;

    public GameObject ufo;


    public Transform[] spawnPoints;

    void Update() {
        if(nextTimeforSpawn <= Time.time) {
            SpawnUfo();
            nextTimeforSpawn = Time.time + spawnDelay;
        }
    }

    void SpawnUfo() {
        // The integer Range excludes its upper bound, so the index stays in range when there is at
        // least one spawn point.
        int randomIndex = Random.Range(0, spawnPoints.Length);
        Transform spawnPoint = spawnPoints[randomIndex];
        Instantiate(ufo, spawnPoint.position, spawnPoint.rotation);
    }

}
