using UnityEngine;

public class congratsparticles : MonoBehaviour
{
    public GameObject Particlescongrats;
    // Start is called before the first frame update
    void Start()
    {
        // Spawns the particle prefab once, unrotated, at this object's position when the object
        // starts.
        Instantiate(Particlescongrats, transform.position, Quaternion.identity);

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
