/*
 * Holds the level's Dino object and publishes itself as Instance on Awake.
 */
using UnityEngine;

public class LevelController : MonoBehaviour
{
    public static LevelController Instance;
    public GameObject Dino;

    void Awake()
    {
        Instance = this;
    }
}
