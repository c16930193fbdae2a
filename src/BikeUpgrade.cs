/*
 * Start publishes the newest instance in Instance, so other code can reach its Bike without a
 * reference.
 */
using UnityEngine;

public class BikeUpgrade : MonoBehaviour
{
    public static BikeUpgrade Instance;
    public GameObject Bike;

    void Start()
    {
        Instance = this;
    }
}
