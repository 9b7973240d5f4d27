using UnityEngine;

public class Spawner : MonoBehaviour
{
    public GameObject objectToSpawn;
    public float spawnRate = 2f;
    public Transform spawnPoint;
    public float height;
    private float nextSpawnTime;

    // Start is called before the first frame update
    void Start()
    {
        nextSpawnTime = Time.time + spawnRate;
    }

    // Update is called once per frame
    void Update()
    {
        if (Time.time >= nextSpawnTime) {
            SpawnObject();
            nextSpawnTime = Time.time + spawnRate;
        }
    }

    void SpawnObject() {
        GameObject spawned = Instantiate(objectToSpawn);
        // Spawns at a random y within ±height of this spawner; height 3 gives offsets from -3 to
        // 3.
        spawned.transform.position = transform.position + new Vector3(0, Random.Range(height, -height), 0);
    }
}
