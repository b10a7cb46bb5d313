using UnityEngine;

/* This class serves as interface for spawning and killing enemies. */
public class SpawnManager : MonoBehaviour
{
    /* The amount of enemies alive. */
    private static int _aliveZombies = 0;

    /* The amount of enemies that are allowed to be alive at the same time. */
    public static int maxAlive = 0;

    /* The set maxAlive value for the current level. */
    public int maxAliveGlobally = 0;

    /* Sets the current value of aliveZombies and enforces sanity. */
    public static int aliveZombies
    {
        set
        {
            _aliveZombies = value;

            // A negative count is logged and reset to zero, so reads never go below zero; setting
            // -1 stores 0.
            if (_aliveZombies < 0)
            {
                Debug.LogError("There are now less that zero zombies alive! This is an issue!");

                _aliveZombies = 0;
            }
        }

        get
        {
            return _aliveZombies;
        }
    }

    void OnEnable()
    {
        // Both fields are static and shared, so enabling any manager resets the count and
        // overwrites the limit for every instance.
        aliveZombies = 0;
        maxAlive = maxAliveGlobally;
    }

    // Use this for initialization
    void Start()
    {
        maxAlive = maxAliveGlobally;
    }
}
